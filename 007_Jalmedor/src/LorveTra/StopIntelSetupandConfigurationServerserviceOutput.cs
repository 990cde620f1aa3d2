/*
 * Records a run's return code and success flag together with an integer service state; all three
 * are set and read through properties that do nothing else.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class StopIntelSetupandConfigurationServerserviceOutput
    {
        private int _ReturnValue;
        
        private bool _Success;
        
        /// <summary>
        /// No range or enum applies, so any int can be stored; an unset instance reports 0.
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
