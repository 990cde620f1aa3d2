/*
 * Carries the outcome of one run: an integer return code, a success flag, and the captured output
 * and error text, each read and written straight through its backing field with no checks.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class CollectHardwareSummaryOutput
    {
        private int _ReturnValue;
        
        private bool _Success;
        
        /// <summary>
        /// Both text fields start as null and stay null unless a caller sets them, so readers must
        /// handle null as well as empty.
        /// </summary>
        private string _ScriptOutput;
        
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
