using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// SNMP-discovered Netware server resource for read-only representation of the Netware server information.
    /// </summary>
    [Serializable]
    public class SNMPNWServer : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID. Keep the two literals equal.
        /// </summary>
        public SNMPNWServer() => _dataClassTypeGuid = new Guid("b61783c9-87b8-4055-bfb5-64f0331baa1e");
        public SNMPNWServer(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("b61783c9-87b8-4055-bfb5-64f0331baa1e");

        /// <summary>
        /// Retrieves information about this Novell NetWare server.
        /// </summary>        
        public string Description
        {
            get { return (string)GetValue("string", "Description"); }
            set {  }
        }

        /// <summary>
        /// Retrieves information about this Novell NetWare server.
        /// </summary>        
        public string InternalNetNumber
        {
            // Kept as text. It is not parsed into a number here.
            get { return (string)GetValue("string", "Internal Net Number"); }
            set {  }
        }

        /// <summary>
        /// Retrieves information about this Novell NetWare server.
        /// </summary>        
        public int MajorVersion
        {
            // Major and minor are separate ints, so compare them as a pair. Version 5.10 has minor
            // 10 > 9 and is newer than 5.9, although "5.10" sorts below "5.9" as text.
            get { return (int)GetValue("int", "Major Version"); }
            set {  }
        }

        /// <summary>
        /// Retrieves information about this Novell NetWare server.
        /// </summary>        
        public int MinorVersion
        {
            get { return (int)GetValue("int", "Minor Version"); }
            set {  }
        }

        /// <summary>
        /// Retrieves information about this Novell NetWare server.
        /// </summary>        
        public string NDSName
        {
            get { return (string)GetValue("string", "NDS Name"); }
            set {  }
        }

        /// <summary>
        /// Retrieves information about this Novell NetWare server.
        /// </summary>        
        public string NDSTree
        {
            get { return (string)GetValue("string", "NDS Tree"); }
            set {  }
        }

        /// <summary>
        /// Retrieves information about this Novell NetWare server.
        /// </summary>        
        public string ReleaseDate
        {
            // A string, not a DateTime. No parsing happens here, so comparing two values compares
            // their text.
            get { return (string)GetValue("string", "Release Date"); }
            set {  }
        }

        /// <summary>
        /// Retrieves information about this Novell NetWare server.
        /// </summary>        
        public string SerialNumber
        {
            // A string, so leading zeros and letters are kept as stored.
            get { return (string)GetValue("string", "Serial Number"); }
            set {  }
        }

        /// <summary>
        /// Retrieves information about this Novell NetWare server.
        /// </summary>        
        public string ServerName
        {
            get { return (string)GetValue("string", "Server Name"); }
            set {  }
        }

        /// <summary>
        /// Retrieves information about this Novell NetWare server.
        /// </summary>        
        public string SFTLevel
        {
            get { return (string)GetValue("string", "SFT Level"); }
            set {  }
        }


    }
}
