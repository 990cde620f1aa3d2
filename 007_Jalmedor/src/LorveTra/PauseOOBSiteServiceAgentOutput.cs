/*
 * Stores one run's result as a return code and a success flag, each behind a property with no
 * logic; a new instance holds 0 and false until the caller fills it.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class PauseOOBSiteServiceAgentOutput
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
