/*
 * Exposes one row of a fixed data-class type with an Int32 getter and a string getter over the
 * inherited GetValue. Both constructors stamp the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class Video : BaseDataClass
    {
        public Video()
        {
            _dataClassTypeGuid = new Guid("8e914127-a9dc-451d-bf6b-7c9426c9d830");
        }
        /// <summary>
        /// base(data) runs before this GUID assignment.
        /// </summary>
        public Video(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("8e914127-a9dc-451d-bf6b-7c9426c9d830");
        }
        
        public Int32 Quantity
        {
            get
            {
                // The Int32 unboxing cast throws on null or a non-int value, while Type passes
                // null through.
                return (Int32) GetValue("int", "Quantity");
            }
            set
            {
            }
        }
        
        public String Type
        {
            get
            {
                return (String) GetValue("string", "Type");
            }
            set
            {
            }
        }
    }
}
