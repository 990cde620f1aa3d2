/*
 * Serializable result with an int ReturnValue and a bool Success, whose fields read 0 and false
 * unless set.
 */
using System;

namespace LorveTra
{
    [Serializable]
    public class InventoryCleanUpOutput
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
