/*
 * Keeps the integer return code and success flag from one run; the pair is plain data, with no
 * methods beyond field access and no link between the two values.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class RestartComputerOutput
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
