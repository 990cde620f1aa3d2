/*
 * Serializable result holding a return code, a success flag, a notPrivilege string and a Guid
 * array; no property validates its value, and unset references are null.
 */
using System;

namespace LorveTra
{
    [Serializable]
    public class ProcessManagementOutput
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
        /// The array is stored by reference, so later edits through the caller's variable change
        /// what this property returns.
        /// </summary>
        public System.Guid[] AssignedResources
        {
            get { return _AssignedResources; }
            set { _AssignedResources = value; }
        }
    }
}
