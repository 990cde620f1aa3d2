/*
 * Holds the return code and success flag from one run; both are simple fields behind get/set
 * properties and default to 0 and false.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class SendBasicInventory1Output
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
