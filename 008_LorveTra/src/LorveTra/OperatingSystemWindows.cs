using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Windows OS row. Both constructors repeat one type GUID.
    /// </summary>
    [global::System.Serializable()]
    public class OperatingSystemWindows : BaseDataClass
    {
        public OperatingSystemWindows()
        {
            _dataClassTypeGuid = new global::System.Guid("de1154ed-32fe-4b78-ad7e-7bf27a3de431");
        }

        public OperatingSystemWindows(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("de1154ed-32fe-4b78-ad7e-7bf27a3de431");
        }

        public int EncryptionLevelBits
        {
            get
            {
                // The key includes the parentheses exactly: "Encryption Level (Bits)".
                return (int)GetValue("int", "Encryption Level (Bits)");
            }

            set
            {}
        }

        public string Locale
        {
            get
            {
                return (string)GetValue("string", "Locale");
            }

            set
            {}
        }

        public string Name
        {
            get
            {
                return (string)GetValue("string", "Name");
            }

            set
            {}
        }

        public int OSProductSuite
        {
            get
            {
                // The product suite is read as a raw int. The key "OS Product Suite" has spaces.
                return (int)GetValue("int", "OS Product Suite");
            }

            set
            {}
        }

        public string SystemDirectory
        {
            get
            {
                return (string)GetValue("string", "System Directory");
            }

            set
            {}
        }

        public string SystemDrive
        {
            get
            {
                return (string)GetValue("string", "System Drive");
            }

            set
            {}
        }

        public string WindowsDirectory
        {
            get
            {
                return (string)GetValue("string", "Windows Directory");
            }

            set
            {}
        }
    }
}
