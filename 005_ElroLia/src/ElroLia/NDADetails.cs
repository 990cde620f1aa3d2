/*
 * Exposes one row of a fixed data-class type as three read-write string properties. Each getter
 * uses GetValue and each setter uses SetValue with the same "string" tag and the same key, so
 * writes and reads address one column. Both constructors stamp the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class NDADetails : BaseDataClass
    {
        public NDADetails()
        {
            _dataClassTypeGuid = new Guid("4a2b5e18-6cc6-4ace-906b-807022151d1e");
        }
        /// <summary>
        /// base(data) runs before the GUID is assigned.
        /// </summary>
        public NDADetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("4a2b5e18-6cc6-4ace-906b-807022151d1e");
        }
        
        public String Property
        {
            get
            {
                return (String) GetValue("string", "Property");
            }
            set
            {
                SetValue("string", "Property", value);
            }
        }
        
        public String Restrictions
        {
            get
            {
                return (String) GetValue("string", "Restrictions");
            }
            set
            {
                SetValue("string", "Restrictions", value);
            }
        }
        
        public String Return
        {
            get
            {
                return (String) GetValue("string", "Return");
            }
            set
            {
                // The tag and key must stay equal to the getter's "Return", or a stored value
                // would not read back.
                SetValue("string", "Return", value);
            }
        }
    }
}
