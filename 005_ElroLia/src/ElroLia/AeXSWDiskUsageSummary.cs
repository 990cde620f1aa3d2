/*
 * Exposes a two-column row of a fixed data-class type: a total size read as a string and a file
 * count read as an Int32. Both go through the inherited GetValue by type tag and key. Both
 * constructors assign the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXSWDiskUsageSummary : BaseDataClass
    {
        public AeXSWDiskUsageSummary()
        {
            _dataClassTypeGuid = new Guid("dac1518b-f77d-485c-951f-ea4592e34158");
        }
        public AeXSWDiskUsageSummary(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("dac1518b-f77d-485c-951f-ea4592e34158");
        }
        
        public String TotalFileSizesKb
        {
            get
            {
                // Returned as text under the "string" tag. Any numeric use needs parsing by the
                // caller, and null passes through.
                return (String) GetValue("string", "Total FileSizes Kb");
            }
            set
            {
            }
        }
        
        public Int32 TotalFilesReported
        {
            get
            {
                // An unboxing cast throws on null or a non-Int32 boxed value.
                return (Int32) GetValue("int", "Total Files Reported");
            }
            set
            {
            }
        }
    }
}
