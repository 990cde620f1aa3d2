/*
 * Stores a run's integer return code and its success flag behind two get/set properties, with no
 * checks and no relationship enforced between them.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class SampleTargetUserJobOutput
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
