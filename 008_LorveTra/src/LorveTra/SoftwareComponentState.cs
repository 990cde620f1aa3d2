/*
 * Wraps a row with one integer column, IsManaged, read through GetValue under the "int" tag.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class SoftwareComponentState : BaseDataClass
    {
        public SoftwareComponentState()
        {
            _dataClassTypeGuid = new Guid("e3a5e222-09d2-471c-be81-70c568c615fc");
        }

        public SoftwareComponentState(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("e3a5e222-09d2-471c-be81-70c568c615fc");
        }

        public Int32 IsManaged
        {
            get
            {
                // Although the name reads like a yes-or-no value, it is an Int32, so callers
                // compare numbers rather than test a bool.
                return (Int32)GetValue("int", "IsManaged");
            }
            set
            {

            }
        }
    }
}
