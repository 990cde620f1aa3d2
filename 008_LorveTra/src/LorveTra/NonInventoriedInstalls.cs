/*
 * Reads and writes an assigned Guid, a count, a description and a type. Every setter passes its
 * value to SetValue with the same tag and key that its getter passes to GetValue.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class NonInventoriedInstalls : BaseDataClass
    {
        public NonInventoriedInstalls()
        {
            _dataClassTypeGuid = new Guid("96d67988-194b-45df-a2ea-1616d4cd0fdf");
        }

        public NonInventoriedInstalls(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("96d67988-194b-45df-a2ea-1616d4cd0fdf");
        }

        public Guid Assigned
        {
            get
            {
                return (Guid)GetValue("Guid", "Assigned");
            }
            set
            {
                SetValue("Guid", "Assigned", value);
            }
        }

        public Int32 Count
        {
            get
            {
                // Count is an Int32, so reading throws if the column holds null or a boxed long
                // instead of an int.
                return (Int32)GetValue("int", "Count");
            }
            set
            {
                SetValue("int", "Count", value);
            }
        }

        public String Description
        {
            get
            {
                return (String)GetValue("string", "Description");
            }
            set
            {
                SetValue("string", "Description", value);
            }
        }

        public String Type
        {
            get
            {
                return (String)GetValue("string", "Type");
            }
            set
            {
                // Type is a string column, not System.Type. Inside this class the simple name Type
                // refers to this property.
                SetValue("string", "Type", value);
            }
        }
    }
}
