/*
 * Exposes five string columns of a device row (model, serial, type, product and vendor) through
 * the inherited GetValue, keyed by type name and caption. Setters keep nothing.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class HWCDRom : BaseDataClass {
        /// <summary>
        /// Both constructors run the base constructor first and then set the class's type Guid, so
        /// the two literals must stay the same.
        /// </summary>
        public HWCDRom() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("3e16ea70-d38b-5fbc-d3de-1afaab0bc278");
        }

        public HWCDRom(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("3e16ea70-d38b-5fbc-d3de-1afaab0bc278");
        }

        public string DeviceModel {
            get {
                return ((string)(this.GetValue("string", "Device Model")));
            }
            set {
            }
        }

        /// <summary>
        /// The serial is text, so leading zeros or letters survive unchanged.
        /// </summary>
        public string DeviceSerial {
            get {
                return ((string)(this.GetValue("string", "Device Serial")));
            }
            set {
            }
        }

        public string DeviceType {
            get {
                return ((string)(this.GetValue("string", "Device Type")));
            }
            set {
            }
        }

        public string Product {
            get {
                return ((string)(this.GetValue("string", "Product")));
            }
            set {
            }
        }

        public string Vendor {
            get {
                return ((string)(this.GetValue("string", "Vendor")));
            }
            set {
            }
        }
    }
}
