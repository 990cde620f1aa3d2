/*
 * Exposes one row of a fixed data-class type with two read-write Int32 properties. Getters use
 * GetValue and setters use SetValue with the same "int" tag and key. Both constructors stamp the
 * same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class PowerConsumption : BaseDataClass
    {
        public PowerConsumption()
        {
            _dataClassTypeGuid = new Guid("fccd91e2-177d-4279-b21e-d36a7019b2f0");
        }
        /// <summary>
        /// base(data) runs before this body sets the GUID.
        /// </summary>
        public PowerConsumption(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("fccd91e2-177d-4279-b21e-d36a7019b2f0");
        }
        
        public Int32 AveragePowerConsumption
        {
            get
            {
                return (Int32) GetValue("int", "Average Power Consumption");
            }
            set
            {
                SetValue("int", "Average Power Consumption", value);
            }
        }
        
        public Int32 PeakPowerConsumption
        {
            get
            {
                // The key "Peak Power consumption" uses a lowercase "c", unlike "Average Power
                // Consumption". The setter below must use the identical string.
                return (Int32) GetValue("int", "Peak Power consumption");
            }
            set
            {
                SetValue("int", "Peak Power consumption", value);
            }
        }
    }
}
