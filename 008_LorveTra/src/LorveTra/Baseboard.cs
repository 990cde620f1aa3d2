using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Baseboard row. Keep the GUID the same in both constructors.
    /// </summary>
    [global::System.Serializable()]
    public class Baseboard : BaseDataClass
    {
        public Baseboard()
        {
            _dataClassTypeGuid = new global::System.Guid("2b286551-32dd-46a1-a7fd-4f7ebc1244e5");
        }

        public Baseboard(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("2b286551-32dd-46a1-a7fd-4f7ebc1244e5");
        }

        public string DeviceID
        {
            get
            {
                // The stored names "Device ID", "Part Number" and "Serial Number" contain spaces.
                return (string)GetValue("string", "Device ID");
            }

            set
            {}
        }

        public string PartNumber
        {
            get
            {
                return (string)GetValue("string", "Part Number");
            }

            set
            {}
        }

        public string SerialNumber
        {
            get
            {
                return (string)GetValue("string", "Serial Number");
            }

            set
            {}
        }

        public string Version
        {
            get
            {
                return (string)GetValue("string", "Version");
            }

            set
            {}
        }
    }
}
