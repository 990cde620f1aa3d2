/*
 * Stores a run's return code and success flag in two private fields behind plain properties; the
 * class is marked serializable, so those fields, named as they are, make up its stored form.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class DisablePowerShellSigningPolicyOutput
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
