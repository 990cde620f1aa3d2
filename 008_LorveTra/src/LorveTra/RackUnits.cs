using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Provides details about rack space occupied by a hardware asset.
    /// </summary>
    [Serializable]
    public class RackUnits : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID.
        /// </summary>
        public RackUnits() => _dataClassTypeGuid = new Guid("0a1cdae8-7ac4-4676-9f84-51d626cfd274");
        public RackUnits(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("0a1cdae8-7ac4-4676-9f84-51d626cfd274");

        /// <summary>
        /// Provides the number of units on the rack that the device occupies.
        /// <br/>Unit-Type: RackUnit 
        /// </summary>        
        public int RackUnits_Value
        {
            // Named RackUnits_Value because C# forbids a member named the same as its enclosing
            // class.
            get { return (int)GetValue("int", "Rack Units"); }
            set { SetValue("int", "Rack Units", value); }
        }


    }
}
