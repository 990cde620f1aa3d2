/*
 * Holds the result of one run: a return code, a success flag, and two strings for the captured
 * normal and error output. Every property is a bare pass-through to its field.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class EndaProcessOutput
    {
        private int _ReturnValue;
        
        private bool _Success;
        
        /// <summary>
        /// ScriptOutput and ScriptErrorOutput are filled separately; either can be null, empty or
        /// set whatever Success holds, since no member links them.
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
