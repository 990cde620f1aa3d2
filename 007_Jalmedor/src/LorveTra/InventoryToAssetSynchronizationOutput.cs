/*
 * Serializable holder of an int ReturnValue and a bool Success; both are unchecked field wrappers
 * that start at 0 and false.
 */
using System;

namespace LorveTra
{
    [Serializable]
    public class InventoryToAssetSynchronizationOutput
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
