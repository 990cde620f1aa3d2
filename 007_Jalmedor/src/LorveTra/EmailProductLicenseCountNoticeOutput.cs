/*
 * Serializable holder for an int ReturnValue and a bool Success, which hold 0 and false until
 * assigned.
 */
using System;

namespace LorveTra
{
    [Serializable]
    public class EmailProductLicenseCountNoticeOutput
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
