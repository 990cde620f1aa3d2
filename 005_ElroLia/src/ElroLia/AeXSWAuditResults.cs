/*
 * Exposes one row of a fixed data-class type through typed getters. Each getter calls the
 * inherited GetValue with a type tag ("string", "int" or "DateTime") and a column key, then casts.
 * Both constructors assign the same type GUID, the row constructor doing so after base(data) has
 * run.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXSWAuditResults : BaseDataClass
    {
        public AeXSWAuditResults()
        {
            _dataClassTypeGuid = new Guid("986fa1db-628f-412a-9ed9-bf105816a3af");
        }
        /// <summary>
        /// The GUID is set after the base constructor has processed the row. Keep this literal
        /// identical to the one in the default constructor.
        /// </summary>
        public AeXSWAuditResults(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("986fa1db-628f-412a-9ed9-bf105816a3af");
        }
        
        public String AgentVersion
        {
            get
            {
                return (String) GetValue("string", "Agent Version");
            }
            set
            {
            }
        }
        
        public Int32 FilesExamined
        {
            get
            {
                // An Int32 unboxing cast throws on null or on another boxed numeric type.
                return (Int32) GetValue("int", "Files Examined");
            }
            set
            {
            }
        }
        
        public String ProductType
        {
            get
            {
                return (String) GetValue("string", "Product Type");
            }
            set
            {
            }
        }
        
        public Int32 ScanDuration
        {
            get
            {
                return (Int32) GetValue("int", "Scan Duration");
            }
            set
            {
            }
        }
        
        public DateTime ScanTime
        {
            get
            {
                // An unboxing cast to DateTime has no null path, so a missing value surfaces as an
                // exception here.
                return (DateTime) GetValue("DateTime", "Scan Time");
            }
            set
            {
            }
        }
        
        public Int32 TotalProductsReported
        {
            get
            {
                return (Int32) GetValue("int", "Total Products Reported");
            }
            set
            {
            }
        }
    }
}
