/*
 * Exposes one row of a fixed data-class type as typed properties on top of BaseDataClass. Each
 * constructor stamps the type GUID into _dataClassTypeGuid. Each getter calls the inherited
 * GetValue with a type tag and the stored column key, then casts the returned object to the
 * property type.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXHWLogicalDiskChanges : BaseDataClass
    {
        public AeXHWLogicalDiskChanges()
        {
            _dataClassTypeGuid = new Guid("97397855-3ab5-464c-86af-730f5920cc24");
        }
        /// <summary>
        /// C# runs the base constructor with the row data before this body, so the GUID is assigned
        /// only after BaseDataClass is done. Both GUID literals must stay identical so that both
        /// ways of constructing tag the same type.
        /// </summary>
        public AeXHWLogicalDiskChanges(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("97397855-3ab5-464c-86af-730f5920cc24");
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
        
        public String DeviceID
        {
            get
            {
                return (String) GetValue("string", "Device ID");
            }
            set
            {
            }
        }
        
        public DateTime LastModified
        {
            get
            {
                // This is an unboxing cast. If GetValue yields null or an object that is not a
                // DateTime, the getter throws instead of returning a default.
                return (DateTime) GetValue("DateTime", "Last Modified");
            }
            set
            {
            }
        }
        
        public Int32 SizeInMBytes
        {
            get
            {
                // The stored key "Size in MBytes" differs from the property name. Renaming the
                // property must not change this string.
                return (Int32) GetValue("int", "Size in MBytes");
            }
            set
            {
            }
        }
        
        public String Status
        {
            get
            {
                return (String) GetValue("string", "Status");
            }
            set
            {
            }
        }
        
        public String VolumeSerialNumber
        {
            get
            {
                return (String) GetValue("string", "Volume SerialNumber");
            }
            set
            {
            }
        }
    }
}
