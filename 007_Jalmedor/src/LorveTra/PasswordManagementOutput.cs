/*
 * Serializable result carrying an int ReturnValue, a bool Success, a notPrivilege string and an
 * AssignedResources Guid array, all as unchecked field accessors.
 */
using System;

namespace LorveTra
{
    [Serializable]
    public class PasswordManagementOutput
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
        /// AssignedResources is null until set, and its setter keeps the passed array reference
        /// rather than a copy.
        /// </summary>
        public System.Guid[] AssignedResources
        {
            get { return _AssignedResources; }
            set { _AssignedResources = value; }
        }
    }
}
