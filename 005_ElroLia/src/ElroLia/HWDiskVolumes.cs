/*
 * Exposes one row of a fixed data-class type with two string and two Int32 getters over the
 * inherited GetValue. Each getter passes a type tag and column key. Both constructors stamp the
 * same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class HWDiskVolumes : BaseDataClass
    {
        public HWDiskVolumes()
        {
            _dataClassTypeGuid = new Guid("f1920287-4505-f636-b533-45009d8b1dd7");
        }
        /// <summary>
        /// base(data) completes before this GUID assignment.
        /// </summary>
        public HWDiskVolumes(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("f1920287-4505-f636-b533-45009d8b1dd7");
        }
        
        public String FileSystem
        {
            get
            {
                return (String) GetValue("string", "File System");
            }
            set
            {
            }
        }
        
        public Int32 FreeMB
        {
            get
            {
                // The key "Free (MB)" includes a space and parentheses, and the property name
                // drops them. Int32 unboxing throws on null or a non-int value.
                return (Int32) GetValue("int", "Free (MB)");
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
        
        public Int32 SizeMB
        {
            get
            {
                // Same key form as FreeMB: "Size (MB)" must match exactly, and a null makes the
                // cast throw.
                return (Int32) GetValue("int", "Size (MB)");
            }
            set
            {
            }
        }
    }
}
