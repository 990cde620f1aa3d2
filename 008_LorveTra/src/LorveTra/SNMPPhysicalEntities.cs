using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// SNMP-discovered Netware physical entities resource for read-only representation of the Netware server physical entity information.
    /// </summary>
    [Serializable]
    public class SNMPPhysicalEntities : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID. Keep the two literals equal.
        /// </summary>
        public SNMPPhysicalEntities() => _dataClassTypeGuid = new Guid("8a05c915-bed5-492c-96b2-30ce62aa3aa3");
        public SNMPPhysicalEntities(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("8a05c915-bed5-492c-96b2-30ce62aa3aa3");

        /// <summary>
        /// The physical class of the Novell NetWare server hardware device.
        /// </summary>        
        public string Class
        {
            get { return (string)GetValue("string", "Class"); }
            set {  }
        }

        /// <summary>
        /// The MIB-II physical index of the Novell NetWare server hardware object that encloses this device.
        /// </summary>        
        public int ContainedIn
        {
            // Holds an index, not an object reference. Finding the enclosing entity needs a lookup
            // by that index.
            get { return (int)GetValue("int", "ContainedIn"); }
            set {  }
        }

        /// <summary>
        /// A textual description of the physical entity.
        /// </summary>        
        public string Description
        {
            get { return (string)GetValue("string", "Description"); }
            set {  }
        }

        /// <summary>
        /// The flag that indicates whether or not this physical entity is considered a 'field replaceable unit' by the vendor.
        /// </summary>        
        public string IsFRU
        {
            // A string, not a bool. The stored text is returned as is.
            get { return (string)GetValue("string", "IsFRU"); }
            set {  }
        }

        /// <summary>
        /// The relative position among all Novell NetWare server hardware objects that are contained by the same physical entity.
        /// </summary>        
        public int ParentRelPos
        {
            // Read as an int position. Null throws on the cast.
            get { return (int)GetValue("int", "ParentRelPos"); }
            set {  }
        }


    }
}
