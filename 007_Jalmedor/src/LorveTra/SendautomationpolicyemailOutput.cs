/*
 * Serializable result with an int ReturnValue and a bool Success; it has no logic beyond the
 * fields, which start at 0 and false.
 */
using System;

namespace LorveTra
{
    [Serializable]
    public class SendautomationpolicyemailOutput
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
