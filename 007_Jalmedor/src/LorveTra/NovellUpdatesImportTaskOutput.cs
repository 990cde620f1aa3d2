/*
 * Carries a return code, a success flag and a failure reason string, each a plain get/set property
 * over a private field with no validation.
 */
using System;
namespace LorveTra
{
    
    
    [System.SerializableAttribute()]
    public class NovellUpdatesImportTaskOutput
    {
        
        private int _ReturnValue;
        
        private bool _Success;
        
        private string _failureReason;
        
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
        
        /// <summary>
        /// Null until assigned; nothing here ties it to Success, so a caller may set either one
        /// alone.
        /// </summary>
        public string failureReason
        {
            get
            {
                return this._failureReason;
            }
            set
            {
                this._failureReason = value;
            }
        }
    }
}
