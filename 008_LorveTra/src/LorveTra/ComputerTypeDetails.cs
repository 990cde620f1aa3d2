/*
 * Wraps a row with one boolean column, read through GetValue and written through SetValue under
 * the "bool" tag and the key "Display Server Fields".
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class ComputerTypeDetails : BaseDataClass
    {
        public ComputerTypeDetails()
        {
            _dataClassTypeGuid = new Guid("b5bc6fbe-d4bb-4c32-a5b8-a5f671ec4b79");
        }

        public ComputerTypeDetails(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("b5bc6fbe-d4bb-4c32-a5b8-a5f671ec4b79");
        }

        public Boolean DisplayServerFields
        {
            get
            {
                // The unboxing cast throws if the stored value is null or is not a bool.
                return (Boolean)GetValue("bool", "Display Server Fields");
            }
            set
            {
                SetValue("bool", "Display Server Fields", value);
            }
        }
    }
}
