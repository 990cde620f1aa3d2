/*
 * Reports a run's outcome with just a return code and a success flag; it keeps no other data, and
 * both properties store and return values without any checks.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class PurgetheComputersReportOutput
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
