/*
 * Reads one row of a BaseDataClass-based data class through seven string properties, each getter
 * calling the inherited GetValue with "string" and a column label and casting the result, so a
 * null stored value comes back as null rather than throwing. Setters ignore what is assigned.
 */
namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    [Serializable()]
    public class AeXHWPCIBus : BaseDataClass {

        public AeXHWPCIBus() {
            // The row-data constructor repeats this exact GUID after base(data); both copies must
            // stay equal.
            _dataClassTypeGuid = new global::System.Guid("2446009e-e4e6-411c-978c-2d05a4f2b69e");
        }

        public AeXHWPCIBus(DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("2446009e-e4e6-411c-978c-2d05a4f2b69e");
        }
        /// <summary>
        /// Class
        /// </summary>
        public string Class {
            get {
                // A property named Class is valid C# because only the lowercase keyword is
                // reserved; the label "Class" is passed through as written.
                return ((string)(this.GetValue("string", "Class")));
            }
            set {
            }
        }
        /// <summary>
        /// DeviceDescription
        /// </summary>
        public string DeviceDescription {
            get {
                return ((string)(this.GetValue("string", "Device Description")));
            }
            set {
            }
        }
        /// <summary>
        /// Driver
        /// </summary>
        public string Driver {
            get {
                return ((string)(this.GetValue("string", "Driver")));
            }
            set {
            }
        }
        /// <summary>
        /// HardwareID
        /// </summary>
        public string HardwareID {
            get {
                return ((string)(this.GetValue("string", "Hardware ID")));
            }
            set {
            }
        }
        /// <summary>
        /// HardwareRevision
        /// </summary>
        public string HardwareRevision {
            get {
                return ((string)(this.GetValue("string", "Hardware Revision")));
            }
            set {
            }
        }
        /// <summary>
        /// Manufacturer
        /// </summary>
        public string Manufacturer {
            get {
                return ((string)(this.GetValue("string", "Manufacturer")));
            }
            set {
            }
        }
        /// <summary>
        /// PCIBusComponent
        /// </summary>
        public string PCIBusComponent {
            get {
                // The label has spaces the property name lacks; it is the string that picks the
                // column.
                return ((string)(this.GetValue("string", "PCI Bus Component")));
            }
            set {
            }
        }
    }
}
