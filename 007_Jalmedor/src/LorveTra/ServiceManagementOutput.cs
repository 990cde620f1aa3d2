/*
 * Serializable result carrying a return code, a success flag, a notPrivilege string and a Guid
 * array; every property reads or writes its field unchanged, and references start null.
 */
using System;

namespace LorveTra
{
    [Serializable]
    public class ServiceManagementOutput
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
        /// The setter assigns the caller's array itself rather than a copy, so the caller and this
        /// object share one array.
        /// </summary>
        public System.Guid[] AssignedResources
        {
            get { return _AssignedResources; }
            set { _AssignedResources = value; }
        }
    }
}
