/*
 * Exposes one row of a fixed data-class type describing an installed package through fourteen
 * typed getters. Each getter calls the inherited GetValue with a type tag ("string", "DateTime" or
 * "int") and a column key, then casts. String properties return null when the stored value is
 * null. The two DateTime properties and the Int32 Size unbox, so they throw on null or on a
 * mismatched type. Both constructors stamp the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class RPMInfo : BaseDataClass
    {
        public RPMInfo()
        {
            _dataClassTypeGuid = new Guid("d54b6d02-6ff7-478a-9543-f188b895da75");
        }
        /// <summary>
        /// The base constructor runs with the row first, and the GUID assignment follows.
        /// </summary>
        public RPMInfo(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("d54b6d02-6ff7-478a-9543-f188b895da75");
        }
        
        public String BuildHost
        {
            get
            {
                // The key "Build Host" has a space that the property name drops. Keys must match
                // stored columns exactly.
                return (String) GetValue("string", "Build Host");
            }
            set
            {
            }
        }
        
        public DateTime BuildTime
        {
            get
            {
                // DateTime unboxing: null or a non-DateTime object throws instead of giving a
                // default.
                return (DateTime) GetValue("DateTime", "Build Time");
            }
            set
            {
            }
        }
        
        public String Distribution
        {
            get
            {
                return (String) GetValue("string", "Distribution");
            }
            set
            {
            }
        }
        
        public String Group
        {
            get
            {
                return (String) GetValue("string", "Group");
            }
            set
            {
            }
        }
        
        public DateTime InstallTime
        {
            get
            {
                // Same DateTime unboxing rule as BuildTime.
                return (DateTime) GetValue("DateTime", "Install Time");
            }
            set
            {
            }
        }
        
        public String License
        {
            get
            {
                return (String) GetValue("string", "License");
            }
            set
            {
            }
        }
        
        public String Name
        {
            get
            {
                return (String) GetValue("string", "Name");
            }
            set
            {
            }
        }
        
        public String Packager
        {
            get
            {
                return (String) GetValue("string", "Packager");
            }
            set
            {
            }
        }
        
        public String Release
        {
            get
            {
                return (String) GetValue("string", "Release");
            }
            set
            {
            }
        }
        
        public Int32 Size
        {
            get
            {
                // Int32 unboxing throws on null or on a boxed long. Values above 2147483647 cannot
                // be represented.
                return (Int32) GetValue("int", "Size");
            }
            set
            {
            }
        }
        
        public String SourceRPM
        {
            get
            {
                // The key "Source RPM" contains a space, and the property SourceRPM does not.
                return (String) GetValue("string", "Source RPM");
            }
            set
            {
            }
        }
        
        public String Summary
        {
            get
            {
                return (String) GetValue("string", "Summary");
            }
            set
            {
            }
        }
        
        public String Vendor
        {
            get
            {
                return (String) GetValue("string", "Vendor");
            }
            set
            {
            }
        }
        
        public String Version
        {
            get
            {
                return (String) GetValue("string", "Version");
            }
            set
            {
            }
        }
    }
}
