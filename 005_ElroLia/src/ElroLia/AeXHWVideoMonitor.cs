using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region AeXHWVideoMonitor

    /// <summary>
    /// <p>
    /// The hardware inventory data class for the Inventory Solution.  This represents a monitor
    /// connected to a managed machine.  It contains the following attribtes:
    /// </p>
    /// <p>
    /// Class - the class of device<br/>
    /// DeviceDescription - the name of the device<br/>
    /// Driver - the driver of the device<br/>
    /// HardwareID - the Plug-n-Play ID<br/>
    /// Manufacturer - the vendor of the monitor<br/>
    /// Mfg - the vendor of the monitor<br/>
    /// MonitorID - the unique identification of the monitor<br/>
    /// </p>
    ///
    /// <p>You access data from this class from the Alvovio.Workflow.Core.ResourceModelService.IResourceReference object you obtain using one of the following from a resource object:
    /// <list type="bullet">
    /// <item>
    /// <description>the GetDataClass method for a matching query filter</description>
    /// </item>
    /// <item>
    /// <description>the GetDataClasses method to return all instances of this data class</description>
    /// </item>
    /// </list>
    /// </p>
    /// <p><b>NOTE:</b> This class can only be used to reference values.  Instances of this class cannot be created.</p>
    /// </summary>
    [Serializable]
    public class AeXHWVideoMonitor : BaseDataClass
    {
        /// <summary>
        /// Holds seven read-only text attributes, and setters are empty. All reads cast to string,
        /// which passes a null through, so unlike int or DateTime reads these cannot fail at the
        /// cast on a null value.
        /// </summary>
        public  AeXHWVideoMonitor()
        {
            _dataClassTypeGuid = new Guid("{C128CC07-BF92-42A6-8EBD-DF63F6C76862}");
        }

        public  AeXHWVideoMonitor(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{C128CC07-BF92-42A6-8EBD-DF63F6C76862}");
        }

        /// <summary>
        /// "Class" - the class of device - type string
        /// </summary>
        public  string Class
        {
            get
            {
                                return (string)GetValue("string", "Class");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Device Description" - the name of the device - type string
        /// </summary>
        public  string DeviceDescription
        {
            get
            {
                                return (string)GetValue("string", "Device Description");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Driver" - the driver of the device - type string
        /// </summary>
        public  string Driver
        {
            get
            {
                                return (string)GetValue("string", "Driver");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Hardware ID" - the Plug-n-Play ID - type string
        /// </summary>
        public  string HardwareID
        {
            get
            {
                                return (string)GetValue("string", "Hardware ID");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Manufacturer" - the vendor of the monitor - type string
        /// </summary>
        public  string Manufacturer
        {
            get
            {
                                // Manufacturer and Mfg are both described as the vendor, but they
                                // are separate keys read independently. Nothing here reconciles
                                // them, so a caller choosing one has to decide what to do when
                                // they differ or one is empty.
                                return (string)GetValue("string", "Manufacturer");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Mfg" - the vendor of the monitor - type string
        /// </summary>
        public  string Mfg
        {
            get
            {
                                return (string)GetValue("string", "Mfg");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Monitor ID" - the unique identification of the monitor - type string
        /// </summary>
        public  string MonitorID
        {
            get
            {
                                // String equality is case-sensitive by default, so IDs differing
                                // only in case compare unequal.
                                return (string)GetValue("string", "Monitor ID");
                            }

            set
            {
            }
        }

    } // AeXHWVideoMonitor

    #endregion
} // ElroLia
