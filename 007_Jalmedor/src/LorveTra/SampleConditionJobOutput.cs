/*
 * Carries the return code and success flag of one run as plain serializable data; nothing in the
 * class sets either value, so both stay at 0 and false until a caller does.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class SampleConditionJobOutput
    {
        private int _ReturnValue;
        
        private bool _Success;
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
    }
}
