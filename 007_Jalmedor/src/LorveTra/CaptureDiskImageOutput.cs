/*
 * Holds the result of one run as an integer return code, a success flag and an error message
 * string, each kept in a private field and exposed through a plain get/set property with no
 * checks.
 */
using System;
namespace LorveTra
{
    
    
    [System.SerializableAttribute()]
    public class CaptureDiskImageOutput
    {
        
        private int _ReturnValue;
        
        private bool _Success;
        
        /// <summary>
        /// Stays null until set, and the setter stores whatever it is given, null included.
        /// </summary>
        private string _errorMessage;
        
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
        
        public string errorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }
    }
}
