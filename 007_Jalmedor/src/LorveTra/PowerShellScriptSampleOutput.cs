/*
 * Holds the outcome of one run in four fields: an integer code, a flag, and the captured output
 * and error text, all set and read through plain properties.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class PowerShellScriptSampleOutput
    {
        private int _ReturnValue;
        
        /// <summary>
        /// Independent of ReturnValue: the class does no cross-check, so each value reads back
        /// exactly as set.
        /// </summary>
        private bool _Success;
        
        private string _ScriptOutput;
        
        /// <summary>
        /// Null until assigned, which differs from an empty string.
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
