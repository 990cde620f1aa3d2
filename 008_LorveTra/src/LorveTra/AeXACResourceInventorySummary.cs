/*
 * Exposes one row of a data class as typed properties on top of BaseDataClass. Both constructors
 * stamp the same fixed type identifier: one builds an empty instance, and the other passes a
 * DataClassRowData to the base constructor. Each getter hands GetValue a type name and a column
 * key, then casts the object it returns, so reads go through the base class rather than through
 * fields held here.
 */
#pragma warning disable 1591

namespace LorveTra
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class AeXACResourceInventorySummary : BaseDataClass
    {
        public AeXACResourceInventorySummary()
        {
            // Fixed identifier for this data class; keep it identical to the literal in the other
            // constructor so both construction paths report the same type.
            _dataClassTypeGuid = new Guid("1143249f-c128-4572-9804-42fd8407affa");
        }

        public AeXACResourceInventorySummary(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            // Assigned after base(data) has run, so it replaces any identifier the base
            // constructor may have set for this instance.
            _dataClassTypeGuid = new Guid("1143249f-c128-4572-9804-42fd8407affa");
        }

        public global::System.Guid DataClassGuid
        {
            get
            {
                // This is an unboxing cast: a null from GetValue throws NullReferenceException,
                // and a value boxed as another type throws InvalidCastException.
                return ((global::System.Guid)(this.GetValue("Guid", "DataClassGuid")));
            }
            set
            {
            }
        }

        public string DataClassName
        {
            get
            {
                // A string cast passes null through, so a missing value reads as null rather than
                // throwing.
                return ((string)(this.GetValue("string", "DataClassName")));
            }
            set
            {
            }
        }

        public global::System.DateTime FirstCreated
        {
            get
            {
                return ((global::System.DateTime)(this.GetValue("DateTime", "FirstCreated")));
            }
            set
            {
            }
        }

        public global::System.DateTime LastUpdated
        {
            get
            {
                return ((global::System.DateTime)(this.GetValue("DateTime", "LastUpdated")));
            }
            set
            {
            }
        }

        public global::System.Guid LocalServerGuid
        {
            get
            {
                return ((global::System.Guid)(this.GetValue("Guid", "LocalServerGuid")));
            }
            set
            {
            }
        }

        public string LocalServerName
        {
            get
            {
                return ((string)(this.GetValue("string", "LocalServerName")));
            }
            set
            {
            }
        }

        public int ResourceCount
        {
            get
            {
                // The key string, not the property name, selects the column, so renaming the
                // property leaves the lookup unchanged.
                return ((int)(this.GetValue("int", "ResourceCount")));
            }
            set
            {
            }
        }

        public global::System.Guid ResourceTypeGuid
        {
            get
            {
                return ((global::System.Guid)(this.GetValue("Guid", "ResourceTypeGuid")));
            }
            set
            {
            }
        }

        public string ResourceTypeName
        {
            get
            {
                return ((string)(this.GetValue("string", "ResourceTypeName")));
            }
            set
            {
            }
        }

        public global::System.Guid ServerGuid
        {
            get
            {
                return ((global::System.Guid)(this.GetValue("Guid", "ServerGuid")));
            }
            set
            {
            }
        }

        public string ServerName
        {
            get
            {
                return ((string)(this.GetValue("string", "ServerName")));
            }
            set
            {
            }
        }

        public int TotalRows
        {
            get
            {
                return ((int)(this.GetValue("int", "TotalRows")));
            }
            set
            {
            }
        }
    }
}

#pragma warning restore 1591
