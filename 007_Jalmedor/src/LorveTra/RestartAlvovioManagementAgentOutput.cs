/*
 * Holds a run's return code, success flag and an integer service state, each kept in a private
 * field behind a get/set property with no validation.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class RestartAlvovioManagementAgentOutput
    {
        private int _ReturnValue;
        
        private bool _Success;
        
        /// <summary>
        /// An int with no enum or range check, so any value, including 0 before it is set, can
        /// appear here.
        /// </summary>
        private int _ServiceState;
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
        public int ServiceState
        {
            get
            {
                return this._ServiceState;
            }
            set
            {
                this._ServiceState = value;
            }
        }
    }
}
