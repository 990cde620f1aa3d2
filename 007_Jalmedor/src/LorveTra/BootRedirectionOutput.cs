/*
 * Serializable result holding an int ReturnValue, a bool Success, a notPrivilege string and an
 * array of Guids; every property stores values unchecked, and the reference fields start null.
 */
using System;

namespace LorveTra
{
    [Serializable]
    public class BootRedirectionOutput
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
        /// The setter keeps the caller's array reference without copying, so later changes to that
        /// array show through this property.
        /// </summary>
        public System.Guid[] AssignedResources
        {
            get { return _AssignedResources; }
            set { _AssignedResources = value; }
        }
    }
}
