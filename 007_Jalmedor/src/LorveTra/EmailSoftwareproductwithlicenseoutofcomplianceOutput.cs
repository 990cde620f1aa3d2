/*
 * Serializable holder of an int ReturnValue and a bool Success; no validation is done, and unset
 * values are 0 and false.
 */
using System;

namespace LorveTra
{
    [Serializable]
    public class EmailSoftwareproductwithlicenseoutofcomplianceOutput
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
