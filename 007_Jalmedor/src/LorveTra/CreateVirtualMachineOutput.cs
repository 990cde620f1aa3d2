/*
 * Serializable result holding a return code, a success flag, a returned MAC address, an identifier
 * string and error details. All properties are plain field accessors, and the string fields stay
 * null until assigned.
 */
using System;

namespace LorveTra
{
    [Serializable]
    public class CreateVirtualMachineOutput
    {
        private string _ErrorCodes;

        private string _ErrorMessage;
        private int _ReturnValue;

        private string _ReturnedMACAddress;

        private bool _Success;

        private string _UniqueGuid;

        public int ReturnValue
        {
            get { return _ReturnValue; }
            set { _ReturnValue = value; }
        }

        public bool Success {
            get => _Success;
            set => _Success = value;
        }

        public string ReturnedMACAddress {
            get => _ReturnedMACAddress;
            set => _ReturnedMACAddress = value;
        }

        /// <summary>
        /// UniqueGuid is a string rather than a System.Guid, so any text is accepted and no format
        /// check is done.
        /// </summary>
        public string UniqueGuid {
            get => _UniqueGuid;
            set => _UniqueGuid = value;
        }

        /// <summary>
        /// ErrorMessage and ErrorCodes are null unless set, so readers should allow for null.
        /// </summary>
        public string ErrorMessage {
            get => _ErrorMessage;
            set => _ErrorMessage = value;
        }

        public string ErrorCodes {
            get => _ErrorCodes;
            set => _ErrorCodes = value;
        }
    }
}
