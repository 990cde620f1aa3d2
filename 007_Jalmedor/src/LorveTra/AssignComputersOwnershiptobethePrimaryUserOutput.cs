/*
 * Serializable holder for an int ReturnValue and a bool Success; each property reads and writes
 * its private field with no checks.
 */
using System;

namespace LorveTra
{
    [Serializable]
    public class AssignComputersOwnershiptobethePrimaryUserOutput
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
