using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Management board row. All of its properties write back through SetValue.
    /// </summary>
    [global::System.Serializable()]
    public class ILO : BaseDataClass
    {
        public ILO()
        {
            _dataClassTypeGuid = new global::System.Guid("ff320a9d-9a70-44fb-bc70-dcd4b22711ee");
        }

        public ILO(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("ff320a9d-9a70-44fb-bc70-dcd4b22711ee");
        }

        public global::System.Guid CredentialGuid
        {
            get
            {
                // Only the credential's GUID is held here, not the credential itself.
                return (global::System.Guid)GetValue("Guid", "CredentialGuid");
            }

            set
            {
                SetValue("Guid", "CredentialGuid", value);
            }
        }

        public string DNSIP
        {
            get
            {
                return (string)GetValue("string", "DNSIP");
            }

            set
            {
                SetValue("string", "DNSIP", value);
            }
        }

        public string DNSName
        {
            get
            {
                return (string)GetValue("string", "DNSName");
            }

            set
            {
                SetValue("string", "DNSName", value);
            }
        }

        public global::System.DateTime FirmwareDate
        {
            get
            {
                return (global::System.DateTime)GetValue("DateTime", "FirmwareDate");
            }

            set
            {
                SetValue("DateTime", "FirmwareDate", value);
            }
        }

        public string FirmwareVersion
        {
            get
            {
                return (string)GetValue("string", "FirmwareVersion");
            }

            set
            {
                SetValue("string", "FirmwareVersion", value);
            }
        }

        public string GatewayIP
        {
            get
            {
                return (string)GetValue("string", "GatewayIP");
            }

            set
            {
                SetValue("string", "GatewayIP", value);
            }
        }

        public global::System.Guid Guid
        {
            get
            {
                // The property is named Guid, which hides System.Guid inside this class. That is
                // why the type is written fully qualified.
                return (global::System.Guid)GetValue("Guid", "Guid");
            }

            set
            {
                SetValue("Guid", "Guid", value);
            }
        }

        public int HTTPPort
        {
            get
            {
                // Each port is an int. Writing one stores it under the same key the getter reads.
                return (int)GetValue("int", "HTTPPort");
            }

            set
            {
                SetValue("int", "HTTPPort", value);
            }
        }

        public int HTTPSPort
        {
            get
            {
                return (int)GetValue("int", "HTTPSPort");
            }

            set
            {
                SetValue("int", "HTTPSPort", value);
            }
        }

        public string IPAddress
        {
            get
            {
                return (string)GetValue("string", "IPAddress");
            }

            set
            {
                SetValue("string", "IPAddress", value);
            }
        }

        public string MacAddress
        {
            get
            {
                // Network values such as the MAC, IP, gateway and mask are kept as strings, and
                // nothing here checks their format.
                return (string)GetValue("string", "MacAddress");
            }

            set
            {
                SetValue("string", "MacAddress", value);
            }
        }

        public string Model
        {
            get
            {
                return (string)GetValue("string", "Model");
            }

            set
            {
                SetValue("string", "Model", value);
            }
        }

        public string SerialNumber
        {
            get
            {
                return (string)GetValue("string", "SerialNumber");
            }

            set
            {
                SetValue("string", "SerialNumber", value);
            }
        }

        public int SSHPort
        {
            get
            {
                return (int)GetValue("int", "SSHPort");
            }

            set
            {
                SetValue("int", "SSHPort", value);
            }
        }

        public string SubnetMask
        {
            get
            {
                return (string)GetValue("string", "SubnetMask");
            }

            set
            {
                SetValue("string", "SubnetMask", value);
            }
        }

        public int TelnetPort
        {
            get
            {
                return (int)GetValue("int", "TelnetPort");
            }

            set
            {
                SetValue("int", "TelnetPort", value);
            }
        }
    }
}
