/*
 * Packages a run's result as an int code, a bool flag and two strings for captured output and
 * errors; properties are straight field accessors with no side effects.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class PythonScriptSampleOutput
    {
        private int _ReturnValue;
        
        private bool _Success;
        
        /// <summary>
        /// Strings are held by reference and are immutable, so reading ScriptOutput gives back
        /// exactly the text last assigned, or null.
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
