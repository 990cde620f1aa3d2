/*
 * Holds what one run returned: an integer code, a success flag, and the captured output and error
 * text, each in a field reached only through its property.
 */
using System;
namespace LorveTra
{
    /// <summary>
    /// Marked serializable, so runtime serializers copy all four private fields; renaming one
    /// changes the stored form.
    /// </summary>
    [System.Serializable()]
    public class QueryUserVBScriptOutput
    {
        private int _ReturnValue;
        
        /// <summary>
        /// Defaults to false until a caller sets it.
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
