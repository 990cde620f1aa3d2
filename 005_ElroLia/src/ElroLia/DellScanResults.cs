/*
 * Exposes one row of a fixed data-class type through two string getters and one DateTime getter.
 * Each getter reads the inherited GetValue by type tag and column key. Both constructors stamp the
 * same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class DellScanResults : BaseDataClass
    {
        public DellScanResults()
        {
            _dataClassTypeGuid = new Guid("91a42473-98ea-b0ba-7221-0b737ff904bc");
        }
        /// <summary>
        /// The base constructor processes the row before the GUID assignment runs.
        /// </summary>
        public DellScanResults(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("91a42473-98ea-b0ba-7221-0b737ff904bc");
        }
        
        public String Message
        {
            get
            {
                return (String) GetValue("string", "Message");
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
        
        public DateTime Time
        {
            get
            {
                // An unboxing cast to DateTime throws on null or on a non-DateTime value, while
                // Message and Status pass null through.
                return (DateTime) GetValue("DateTime", "Time");
            }
            set
            {
            }
        }
    }
}
