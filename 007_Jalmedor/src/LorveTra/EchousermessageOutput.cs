/*
 * Holds a return code and a success flag for one run, with no logic beyond getting and setting; a
 * new instance starts with 0 and false.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class EchousermessageOutput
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
