/*
 * Records one run's outcome as a return code, a success flag, and captured output and error
 * strings; each property simply gets or sets its own private field.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class GetIPConfigurationOutput
    {
        private int _ReturnValue;
        
        private bool _Success;
        
        /// <summary>
        /// These strings are stored by reference as given; no trimming, length limit or null check
        /// is applied, so a reader may receive null.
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
