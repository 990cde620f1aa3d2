/*
 * Read-only wrapper over a data-class row with an IncidentCreatedDate DateTime and four string
 * columns for ID, title, priority and link. Each is read through GetValue with a label that
 * matches its property name, and the setters keep nothing.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class ServiceDeskIncidentDetails : BaseDataClass {
        
        public ServiceDeskIncidentDetails() {
            this._dataClassTypeGuid = new global::System.Guid("cd4b67fc-2b2c-42ca-8a3a-c7a24f530dd5");
        }
        
        public ServiceDeskIncidentDetails(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("cd4b67fc-2b2c-42ca-8a3a-c7a24f530dd5");
        }
        
        public global::System.DateTime IncidentCreatedDate {
            get {
                return ((global::System.DateTime)(this.GetValue("DateTime", "IncidentCreatedDate")));
            }
            set {
            }
        }
        
        /// <summary>
        /// IncidentID is a string, so identifiers keep any leading zeros or letters rather than
        /// being parsed as numbers.
        /// </summary>
        public string IncidentID {
            get {
                return ((string)(this.GetValue("string", "IncidentID")));
            }
            set {
            }
        }
        
        public string IncidentTitle {
            get {
                return ((string)(this.GetValue("string", "IncidentTitle")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Priority is text, so sorting by it is alphabetical unless the caller maps the values.
        /// </summary>
        public string Priority {
            get {
                return ((string)(this.GetValue("string", "Priority")));
            }
            set {
            }
        }
        
        /// <summary>
        /// The link comes back as a raw string, not a Uri, so an invalid address is not detected
        /// here.
        /// </summary>
        public string URLToIncident {
            get {
                return ((string)(this.GetValue("string", "URLToIncident")));
            }
            set {
            }
        }
    }

}
