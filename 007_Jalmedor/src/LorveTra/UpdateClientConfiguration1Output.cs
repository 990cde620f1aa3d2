/*
 * Keeps the return code and success flag from one run in two independent fields; no member here
 * derives one from the other or raises any event when either changes.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class UpdateClientConfiguration1Output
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
