/*
 * Keeps one run's return code, success flag and an integer service state, each stored in a private
 * field with a plain property.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class StartIntelSetupandConfigurationServerserviceOutput
    {
        private int _ReturnValue;
        
        private bool _Success;
        
        /// <summary>
        /// A raw int: the class does not map it to names, so callers interpret the number
        /// themselves; it reads 0 until set.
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
