/*
 * Exposes one row of a fixed data-class type through typed getters that read the inherited
 * GetValue by type tag and column key. The type GUID is assigned in both constructors with the
 * same literal. Integer and DateTime properties unbox and so throw on null, while string
 * properties pass null through.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXOSUserProfiles : BaseDataClass
    {
        public AeXOSUserProfiles()
        {
            _dataClassTypeGuid = new Guid("1adadc1c-0afc-4857-b88b-8bb1759ecb0d");
        }
        /// <summary>
        /// The base constructor consumes the row first, then this body assigns the GUID.
        /// </summary>
        public AeXOSUserProfiles(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("1adadc1c-0afc-4857-b88b-8bb1759ecb0d");
        }
        
        public Int32 AdminAccess
        {
            get
            {
                // The key "Admin Access" contains a space, and the property type is Int32, not
                // bool. Non-int stored values make this unboxing cast throw.
                return (Int32) GetValue("int", "Admin Access");
            }
            set
            {
            }
        }
        
        public String Domain
        {
            get
            {
                return (String) GetValue("string", "Domain");
            }
            set
            {
            }
        }
        
        public DateTime LastModified
        {
            get
            {
                // The "DateTime" tag and the "Last Modified" key must match the stored column. An
                // unboxing cast of null here throws.
                return (DateTime) GetValue("DateTime", "Last Modified");
            }
            set
            {
            }
        }
        
        public String Profile
        {
            get
            {
                return (String) GetValue("string", "Profile");
            }
            set
            {
            }
        }
        
        public String ProfileType
        {
            get
            {
                return (String) GetValue("string", "Profile Type");
            }
            set
            {
            }
        }
        
        public String Size
        {
            get
            {
                // Size is read as a string under the "string" tag, so no numeric parsing happens
                // here.
                return (String) GetValue("string", "Size");
            }
            set
            {
            }
        }
        
        public String User
        {
            get
            {
                return (String) GetValue("string", "User");
            }
            set
            {
            }
        }
    }
}
