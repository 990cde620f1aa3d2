/*
 * Holds a single run's integer return code and success flag; both properties are plain field
 * accessors, and the type is marked serializable so its fields can be persisted or sent as they
 * are.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class InstallOutofBandManagementSiteServiceAgentandIntelSetupandConfigurationServerOutput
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
