/*
 * Serializable result with an int ReturnValue and a bool Success; each property maps directly to
 * its private field, defaulting to 0 and false.
 */
using System;

namespace LorveTra
{
    [Serializable]
    public class EmailProductLicenseTerminationDateNoticeOutput
    {
        private int _ReturnValue;

        private bool _Success;

        public int ReturnValue
        {
            get { return _ReturnValue; }
            set { _ReturnValue = value; }
        }

        public bool Success {
            get => _Success;
            set => _Success = value;
        }
    }
}
