/*
 * Carries the return code and success flag of a single run in two serializable private fields;
 * properties pass values straight through, and an untouched instance reads 0 and false.
 */
using System;
namespace LorveTra
{
    [System.Serializable()]
    public class WriteEntryToServerLogOutput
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
