using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Provides power consumption details for a hardware asset.
    /// </summary>
    [Serializable]
    public class PowerConsumption : BaseDataClass
    {
        public PowerConsumption() => _dataClassTypeGuid = new Guid("fccd91e2-177d-4279-b21e-d36a7019b2f0");
        public PowerConsumption(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("fccd91e2-177d-4279-b21e-d36a7019b2f0");

        /// <summary>
        /// Provides the power consumption average in watt-hours.
        /// <br/>Unit-Type: WattHours 
        /// </summary>        
        public int AveragePowerConsumption
        {
            // The average is in watt-hours while the peak is in watts. The two are not directly
            // comparable.
            get { return (int)GetValue("int", "Average Power Consumption"); }
            set { SetValue("int", "Average Power Consumption", value); }
        }

        /// <summary>
        /// Provides the peak amount of power consumption in watts.
        /// <br/>Unit-Type: Watts 
        /// </summary>        
        public int PeakPowerConsumption
        {
            // This key has a lowercase "consumption", unlike the Average key. Keep it as written.
            get { return (int)GetValue("int", "Peak Power consumption"); }
            set { SetValue("int", "Peak Power consumption", value); }
        }


    }
}
