/*
 * Read-only view of a data-class row with three string columns: Group Component, Location within
 * container and Part Component. Each is fetched by its spaced label through GetValue, and the
 * setters keep nothing.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class PhysicalMemoryLocation : BaseDataClass {
        
        public PhysicalMemoryLocation() {
            this._dataClassTypeGuid = new global::System.Guid("9dd093ae-95ba-478e-b03b-aa6bd3c77783");
        }
        
        public PhysicalMemoryLocation(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("9dd093ae-95ba-478e-b03b-aa6bd3c77783");
        }
        
        public string GroupComponent {
            get {
                return ((string)(this.GetValue("string", "Group Component")));
            }
            set {
            }
        }
        
        public string LocationWithinContainer {
            get {
                // The label uses lowercase "within container", so the key differs in case from the
                // property name and must be copied exactly.
                return ((string)(this.GetValue("string", "Location within container")));
            }
            set {
            }
        }
        
        public string PartComponent {
            get {
                return ((string)(this.GetValue("string", "Part Component")));
            }
            set {
            }
        }
    }
}
