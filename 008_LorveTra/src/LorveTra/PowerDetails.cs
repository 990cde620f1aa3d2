using System;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Contains system power characteristics.
    /// </summary>
    [Serializable()]
    public class PowerDetails : BaseDataClass
    {
        /// <summary>
        /// Both constructors must set the same type Guid, since the base leaves it empty.
        /// </summary>
        public PowerDetails()
            : base()
        {
            _dataClassTypeGuid = new Guid("f21a59dc-fedd-4f86-bf55-773e3cb97e94");
        }

        public PowerDetails(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("f21a59dc-fedd-4f86-bf55-773e3cb97e94");
        }

        /// <summary>
        /// Input power line frequency.
        /// </summary>
        public int LineFrequency
        {
            // The field name contains a space and must match the server's name exactly.
            get { return ((int)(GetValue("int","Line Frequency"))); }
            set { SetValue("int", "Line Frequency", value); }
        }

        /// <summary>
        /// Input power line voltage nominal value.
        /// </summary>
        public string LineVoltage
        {
            get { return ((string)(GetValue("string","Line Voltage"))); }
            set { SetValue("string", "Line Voltage", value); }
        }

        /// <summary>
        /// Default maximum output current in peak amps.
        /// </summary>
        public double MaxOutputCurrentPeakAmp
        {
            // The field name includes the parentheses and spaces, as in "Max Output Current (Peak
            // Amp)".
            get { return ((double)(GetValue("double","Max Output Current (Peak Amp)"))); }
            set { SetValue("double", "Max Output Current (Peak Amp)", value); }
        }

    }

}
