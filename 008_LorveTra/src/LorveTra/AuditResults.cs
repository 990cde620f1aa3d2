/*
 * Gives a typed view of a scan result row with three integer columns and one DateTime. Each is
 * read through GetValue with a type tag and the exact column caption, spaces and parentheses
 * included.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class AuditResults : BaseDataClass
    {
        public AuditResults()
        {
            _dataClassTypeGuid = new Guid("88077be9-9f64-41ad-98df-c7ac7e0fa8f3");
        }

        public AuditResults(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("88077be9-9f64-41ad-98df-c7ac7e0fa8f3");
        }

        public Int32 FilesExamined
        {
            get
            {
                // An Int32 cast on a boxed value of any other numeric type throws
                // InvalidCastException.
                return (Int32)GetValue("int", "Files Examined");
            }
            set
            {

            }
        }

        public Int32 ScanDurationMinutes
        {
            get
            {
                // The key "Scan Duration (Minutes)" must match the column name character for
                // character; the property name is only the C# identifier for it.
                return (Int32)GetValue("int", "Scan Duration (Minutes)");
            }
            set
            {

            }
        }

        public DateTime ScanTime
        {
            get
            {
                return (DateTime)GetValue("DateTime", "Scan Time");
            }
            set
            {

            }
        }

        public Int32 TotalProductsReported
        {
            get
            {
                return (Int32)GetValue("int", "Total Products Reported");
            }
            set
            {

            }
        }
    }
}
