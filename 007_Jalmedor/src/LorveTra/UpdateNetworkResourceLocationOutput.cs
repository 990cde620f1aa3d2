/*
 * Serializable holder of an int ReturnValue and a bool Success, which read 0 and false until set.
 */
using System;

namespace LorveTra
{
    [Serializable]
    public class UpdateNetworkResourceLocationOutput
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
