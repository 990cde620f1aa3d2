/*
 * Holds a return code, a success flag and an array of Guid values, each through a get/set property
 * that stores and returns its value unchanged.
 */
using System;
namespace LorveTra
{
    
    
    [System.SerializableAttribute()]
    public class CreateListofComputersthatReceivedCriticalSNMPTrapsOutput
    {
        
        private int _ReturnValue;
        
        private bool _Success;
        
        private System.Guid[] _SQLQueryResults;
        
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
        /// Returns the same array reference it was given, so callers share and can change its
        /// contents; it is null until set.
        /// </summary>
        public System.Guid[] SQLQueryResults
        {
            get
            {
                return this._SQLQueryResults;
            }
            set
            {
                this._SQLQueryResults = value;
            }
        }
    }
}
