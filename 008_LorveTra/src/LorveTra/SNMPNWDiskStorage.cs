using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// SNMP-discovered Netware server disk storage resource for read-only representation of the Netware server disk storage information.
    /// </summary>
    [Serializable]
    public class SNMPNWDiskStorage : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID. The assignment follows the base constructor.
        /// </summary>
        public SNMPNWDiskStorage() => _dataClassTypeGuid = new Guid("890a8271-ac9c-425b-a0d6-da8800e1d4ff");
        public SNMPNWDiskStorage(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("890a8271-ac9c-425b-a0d6-da8800e1d4ff");

        /// <summary>
        /// Retrieves information about the storage available on the remote SNMP Novell NetWare server.
        /// </summary>        
        public int BlockSize
        {
            // BlockSize and SectorSize are separate fields and need not be equal.
            get { return (int)GetValue("int", "Block Size"); }
            set {  }
        }

        /// <summary>
        /// Retrieves information about the storage available on the remote SNMP Novell NetWare server.
        /// </summary>        
        public int Cyls
        {
            // Capacity is not stored. Computing it from geometry must use long. For example, 1024
            // × 255 × 63 × 512 = 8,422,686,720 bytes, which exceeds int.MaxValue.
            get { return (int)GetValue("int", "Cyls"); }
            set {  }
        }

        /// <summary>
        /// Retrieves information about the storage available on the remote SNMP Novell NetWare server.
        /// </summary>        
        public int Heads
        {
            get { return (int)GetValue("int", "Heads"); }
            set {  }
        }

        /// <summary>
        /// Retrieves information about the storage available on the remote SNMP Novell NetWare server.
        /// </summary>        
        public int Sectors
        {
            get { return (int)GetValue("int", "Sectors"); }
            set {  }
        }

        /// <summary>
        /// Retrieves information about the storage available on the remote SNMP Novell NetWare server.
        /// </summary>        
        public int SectorSize
        {
            get { return (int)GetValue("int", "Sector Size"); }
            set {  }
        }


    }
}
