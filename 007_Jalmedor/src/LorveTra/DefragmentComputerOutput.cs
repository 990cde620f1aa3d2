/*
 * Holds the result of one run as a return code, a success flag, and the captured output and error
 * text; all four properties pass straight through to private fields without validation.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class DefragmentComputerOutput
    {
        private int _ReturnValue;
        
        /// <summary>
        /// Success defaults to false and ReturnValue to 0, so an instance nobody has filled in
        /// reports false and 0.
        /// </summary>
        private bool _Success;
        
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
