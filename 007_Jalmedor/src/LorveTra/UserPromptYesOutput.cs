/*
 * Holds one run's integer return code and success flag behind get/set properties that neither
 * check nor alter the values they store.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class UserPromptYesOutput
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
