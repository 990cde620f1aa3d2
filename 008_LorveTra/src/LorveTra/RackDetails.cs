using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Provides rack details for a hardware asset.
    /// </summary>
    [Serializable]
    public class RackDetails : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID, after the base constructor.
        /// </summary>
        public RackDetails() => _dataClassTypeGuid = new Guid("e323abe2-1620-4000-8bc4-d8765ba3fb91");
        public RackDetails(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("e323abe2-1620-4000-8bc4-d8765ba3fb91");

        /// <summary>
        /// Provides the total number of units in the rack.
        /// <br/>Unit-Type: RackUnit 
        /// </summary>        
        public int TotalUnitsInRack
        {
            // A whole number of rack units, read as a boxed Int32.
            get { return (int)GetValue("int", "Total Units in Rack"); }
            set { SetValue("int", "Total Units in Rack", value); }
        }

        /// <summary>
        /// Provides the descriptionn of the rack.
        /// </summary>        
        public string Type
        {
            // Inside this class the bare name Type binds to this property, not to System.Type.
            get { return (string)GetValue("string", "Type"); }
            set { SetValue("string", "Type", value); }
        }


    }
}
