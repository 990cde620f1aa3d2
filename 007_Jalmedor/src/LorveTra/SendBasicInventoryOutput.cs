/*
 * Represents the result of one run as a return code plus a success flag, with no behaviour beyond
 * storing and returning the two values.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class SendBasicInventoryOutput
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
