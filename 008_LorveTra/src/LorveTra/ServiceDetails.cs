/*
 * Read-write wrapper over a row with Initial Service Date, a DateTime, and Service Period, a
 * double. Each getter and setter passes the same type name and label to GetValue and SetValue.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class ServiceDetails : BaseDataClass {
        
        public ServiceDetails() {
            this._dataClassTypeGuid = new global::System.Guid("3af55cc2-2fe0-4dcd-9810-de622d4bfa82");
        }
        
        public ServiceDetails(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("3af55cc2-2fe0-4dcd-9810-de622d4bfa82");
        }
        
        public global::System.DateTime InitialServiceDate {
            get {
                return ((global::System.DateTime)(this.GetValue("DateTime", "Initial Service Date")));
            }
            set {
                this.SetValue("DateTime", "Initial Service Date", value);
            }
        }
        
        /// <summary>
        /// Service Period is a double, so fractional values such as 1.5 are kept. This class fixes
        /// no unit for it and derives no date from it.
        /// </summary>
        public double ServicePeriod {
            get {
                return ((double)(this.GetValue("double", "Service Period")));
            }
            set {
                this.SetValue("double", "Service Period", value);
            }
        }
    }
}
