/*
 * Reads one row of a data class through six string getters and two int getters, each calling the
 * inherited GetValue with a type name and column label and then a matching cast. Setters drop
 * assigned values. Both constructors set one fixed GUID in _dataClassTypeGuid, the row-data one
 * after base(data).
 */
namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    [Serializable()]
    public class SNMPPrinter : BaseDataClass {

        public SNMPPrinter() {
            _dataClassTypeGuid = new global::System.Guid("c76c11e1-6f19-4a12-98c1-7ec0f0b75981");
        }

        public SNMPPrinter(DataClassRowData data) : 
                base(data) {
            // Must match the parameterless constructor's GUID; coming after base(data), it
            // overrides anything the base set.
            _dataClassTypeGuid = new global::System.Guid("c76c11e1-6f19-4a12-98c1-7ec0f0b75981");
        }
        /// <summary>
        /// Asset number
        /// </summary>
        public string AssetNumber {
            get {
                // String cast: a null from GetValue is returned as null, so callers check before
                // using the value.
                return ((string)(this.GetValue("string", "Asset Number")));
            }
            set {
            }
        }
        /// <summary>
        /// Device Location
        /// </summary>
        public string DeviceLocation {
            get {
                return ((string)(this.GetValue("string", "Device Location")));
            }
            set {
            }
        }
        /// <summary>
        /// Device Name
        /// </summary>
        public string DeviceName {
            get {
                return ((string)(this.GetValue("string", "Device Name")));
            }
            set {
            }
        }
        /// <summary>
        /// Model Name
        /// </summary>
        public string ModelName {
            get {
                return ((string)(this.GetValue("string", "Model Name")));
            }
            set {
            }
        }
        /// <summary>
        /// Model Number
        /// </summary>
        public string ModelNumber {
            get {
                return ((string)(this.GetValue("string", "Model Number")));
            }
            set {
            }
        }
        /// <summary>
        /// Serial Number
        /// </summary>
        public string SerialNumber {
            get {
                return ((string)(this.GetValue("string", "Serial Number")));
            }
            set {
            }
        }
        /// <summary>
        /// Total PCL Page Count
        /// </summary>
        public int TotalPCLPageCount {
            get {
                // Int unbox: a null throws NullReferenceException, a boxed long throws
                // InvalidCastException, and counts above 2,147,483,647 cannot be held.
                return ((int)(this.GetValue("int", "Total PCL Page Count")));
            }
            set {
            }
        }
        /// <summary>
        /// Total Postscript Page Count
        /// </summary>
        public int TotalPSPageCount {
            get {
                // The label abbreviates to "Total PS Page Count", as the property name does; the
                // string is what selects the column.
                return ((int)(this.GetValue("int", "Total PS Page Count")));
            }
            set {
            }
        }
    }
}
