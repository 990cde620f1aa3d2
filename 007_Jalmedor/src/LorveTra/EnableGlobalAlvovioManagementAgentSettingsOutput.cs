/*
 * Records the return code and success flag of one run in two independent fields; no member derives
 * one from the other, and both start at their defaults of 0 and false.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class EnableGlobalAlvovioManagementAgentSettingsOutput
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
