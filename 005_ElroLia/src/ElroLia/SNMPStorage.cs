/*
 * Exposes one row of a fixed data-class type through four Int32 getters and one string getter.
 * Each getter reads the inherited GetValue by type tag and key. Both constructors stamp the same
 * type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class SNMPStorage : BaseDataClass
    {
        public SNMPStorage()
        {
            _dataClassTypeGuid = new Guid("22e551c9-283b-474a-b6ff-3e0862fc1cfe");
        }
        /// <summary>
        /// base(data) completes before the GUID is set.
        /// </summary>
        public SNMPStorage(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("22e551c9-283b-474a-b6ff-3e0862fc1cfe");
        }
        
        public Int32 AllocUnits
        {
            get
            {
                // The key "Alloc Units" has a space. The Int32 unboxing cast throws on null.
                return (Int32) GetValue("int", "Alloc Units");
            }
            set
            {
            }
        }
        
        public String Description
        {
            get
            {
                return (String) GetValue("string", "Description");
            }
            set
            {
            }
        }
        
        public Int32 Index
        {
            get
            {
                return (Int32) GetValue("int", "Index");
            }
            set
            {
            }
        }
        
        public Int32 Size
        {
            get
            {
                // Size and Used are returned as raw Int32 values with no scaling by AllocUnits in
                // this class. Any scaling is left to callers, and a null makes the cast throw.
                return (Int32) GetValue("int", "Size");
            }
            set
            {
            }
        }
        
        public Int32 Used
        {
            get
            {
                return (Int32) GetValue("int", "Used");
            }
            set
            {
            }
        }
    }
}
