/*
 * Exposes one row of a fixed data-class type with a single read-write string property. Its getter
 * and setter use the same type tag and key through GetValue and SetValue. Both constructors stamp
 * the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class CoveredHardware : BaseDataClass
    {
        public CoveredHardware()
        {
            _dataClassTypeGuid = new Guid("0b0045ed-2cfd-4940-99fa-80b2cde3d4b9");
        }
        /// <summary>
        /// base(data) runs first, then the GUID is set.
        /// </summary>
        public CoveredHardware(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("0b0045ed-2cfd-4940-99fa-80b2cde3d4b9");
        }
        
        public String SerialNumber
        {
            get
            {
                return (String) GetValue("string", "Serial Number");
            }
            set
            {
                // Keeps the "Serial Number" key in step with the getter so that a written value
                // reads back.
                SetValue("string", "Serial Number", value);
            }
        }
    }
}
