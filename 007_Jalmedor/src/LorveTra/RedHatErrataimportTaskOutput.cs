/*
 * Carries a return code, a success flag and three strings: one named as a failure reason and two
 * named for imported items. Each property stores and returns its private field unchanged, with no
 * parsing or checks.
 */
using System;
namespace LorveTra
{
    
    
    [System.SerializableAttribute()]
    public class RedHatErrataimportTaskOutput
    {
        
        private int _ReturnValue;
        
        private bool _Success;
        
        private string _failureReason;
        
        /// <summary>
        /// Kept as a string rather than a number, so any formatting of these values is left to
        /// whoever sets and reads them.
        /// </summary>
        private string _PackagesImported;
        
        private string _ErrataImported;
        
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
        /// Nothing here sets or clears this from Success; the two are independent, and both start
        /// unset.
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
        
        public string PackagesImported
        {
            get
            {
                return this._PackagesImported;
            }
            set
            {
                this._PackagesImported = value;
            }
        }
        
        public string ErrataImported
        {
            get
            {
                return this._ErrataImported;
            }
            set
            {
                this._ErrataImported = value;
            }
        }
    }
}
