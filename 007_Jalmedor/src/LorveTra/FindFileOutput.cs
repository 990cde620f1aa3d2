/*
 * Bundles what one run produced: an integer code, a success flag, and the captured output and
 * error text, stored as set and returned unchanged.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class FindFileOutput
    {
        private int _ReturnValue;
        
        /// <summary>
        /// The flag is not computed from ReturnValue or from the error text; whoever fills the
        /// object sets it directly.
        /// </summary>
        private bool _Success;
        
        private string _ScriptOutput;
        
        /// <summary>
        /// Defaults to null until assigned.
        /// </summary>
        private string _ScriptErrorOutput;
        public int ReturnValue
        {
            get
            {
                return this._ReturnValue;
            }
            set
            {
                this._ReturnValue = value;
            }
        }
        public bool Success
        {
            get
            {
                return this._Success;
            }
            set
            {
                this._Success = value;
            }
        }
        public string ScriptOutput
        {
            get
            {
                return this._ScriptOutput;
            }
            set
            {
                this._ScriptOutput = value;
            }
        }
        public string ScriptErrorOutput
        {
            get
            {
                return this._ScriptErrorOutput;
            }
            set
            {
                this._ScriptErrorOutput = value;
            }
        }
    }
}
