/*
 * Serializable result with a return code, a success flag, a notPrivilege string and a Guid array;
 * the properties wrap fields directly, and the reference fields start null.
 */
using System;

namespace LorveTra
{
    [Serializable]
    public class NetworkFilteringOutput
    {
        private System.Guid[] _AssignedResources;
        private int _ReturnValue;

        private bool _Success;

        private string _notPrivilege;

        public int ReturnValue
        {
            get { return _ReturnValue; }
            set { _ReturnValue = value; }
        }

        public bool Success {
            get => _Success;
            set => _Success = value;
        }

        public string notPrivilege {
            get => _notPrivilege;
            set => _notPrivilege = value;
        }

        /// <summary>
        /// The stored array is the caller's own reference rather than a copy, so changes made to it
        /// elsewhere are visible here.
        /// </summary>
        public System.Guid[] AssignedResources
        {
            get { return _AssignedResources; }
            set { _AssignedResources = value; }
        }
    }
}
