/*
 * Stores a run's integer return code and boolean success flag with no other state; the properties
 * neither validate nor transform what is assigned, and defaults are 0 and false.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class UpdateASFConfigurationSettingsOutput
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
