using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// SNMP-discovered NetWare volume information resource for read-only representation of the data retrieved. Samples the NetWare Volume information data.
    /// </summary>
    [Serializable]
    public class SNMPNWVolume : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID, after base construction.
        /// </summary>
        public SNMPNWVolume() => _dataClassTypeGuid = new Guid("cc64743b-3712-43ff-8679-8c17576f84a3");
        public SNMPNWVolume(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("cc64743b-3712-43ff-8679-8c17576f84a3");

        /// <summary>
        /// Contains information about the volume that is/was present on the Novell NetWare device.
        /// </summary>        
        public int BlockSize
        {
            // The key "Block Size" also appears in SNMPNWDiskStorage. The type GUID keeps the two
            // separate.
            get { return (int)GetValue("int", "Block Size"); }
            set {  }
        }

        /// <summary>
        /// Contains information about the volume that is/was present on the Novell NetWare device.
        /// </summary>        
        public string DSName
        {
            get { return (string)GetValue("string", "DS Name"); }
            set {  }
        }

        /// <summary>
        /// Contains information about the volume that is/was present on the Novell NetWare device.
        /// </summary>        
        public string Filesystem
        {
            get { return (string)GetValue("string", "Filesystem"); }
            set {  }
        }

        /// <summary>
        /// Contains information about the volume that is/was present on the Novell NetWare device.
        /// </summary>        
        public int FreeableSpace
        {
            // These are ints in an unstated unit. Compute ratios in double, because 250 / 1000 is
            // 0 in int division but 0.25 in double.
            get { return (int)GetValue("int", "Freeable Space"); }
            set {  }
        }

        /// <summary>
        /// Contains information about the volume that is/was present on the Novell NetWare device.
        /// </summary>        
        public int FreeSpace
        {
            get { return (int)GetValue("int", "Free Space"); }
            set {  }
        }

        /// <summary>
        /// Contains information about the volume that is/was present on the Novell NetWare device.
        /// </summary>        
        public int ID
        {
            // Read as a boxed Int32. Null throws on the cast.
            get { return (int)GetValue("int", "ID"); }
            set {  }
        }

        /// <summary>
        /// Contains information about the volume that is/was present on the Novell NetWare device.
        /// </summary>        
        public string Mounted
        {
            // A string, not a bool. Callers get the stored text and must compare it as text.
            get { return (string)GetValue("string", "Mounted"); }
            set {  }
        }

        /// <summary>
        /// Contains information about the volume that is/was present on the Novell NetWare device.
        /// </summary>        
        public int Namespaces
        {
            // Read as an int count.
            get { return (int)GetValue("int", "Namespaces"); }
            set {  }
        }

        /// <summary>
        /// Contains information about the volume that is/was present on the Novell NetWare device.
        /// </summary>        
        public string PhysicalName
        {
            get { return (string)GetValue("string", "Physical Name"); }
            set {  }
        }

        /// <summary>
        /// Contains information about the volume that is/was present on the Novell NetWare device.
        /// </summary>        
        public int Size
        {
            get { return (int)GetValue("int", "Size"); }
            set {  }
        }


    }
}
