/*
 * Carries a return code, a success flag and an integer service state, each a get/set property over
 * its own private field.
 */
using System;
namespace LorveTra
{
    
    
    [System.SerializableAttribute()]
    public class RestartBrarezaAgentOutput
    {
        
        private int _ReturnValue;
        
        private bool _Success;
        
        /// <summary>
        /// A plain int with no range check; it is 0 until set, and this class gives no meaning to
        /// any particular value.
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
