/*
 * Read-only typed view of a data-class row with an int ID and five string columns, including
 * queue, server and transport fields. Each is read by its spaced label via GetValue, and assigning
 * to a property has no effect.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class SNMPNWPrinters : BaseDataClass {
        
        public SNMPNWPrinters() {
            this._dataClassTypeGuid = new global::System.Guid("ddca3b62-6432-4b5e-9622-f9d3486e79f5");
        }
        
        public SNMPNWPrinters(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("ddca3b62-6432-4b5e-9622-f9d3486e79f5");
        }
        
        /// <summary>
        /// ID unboxes to int, so a null or non-int result from GetValue throws here instead of
        /// yielding 0.
        /// </summary>
        public int ID {
            get {
                return ((int)(this.GetValue("int", "ID")));
            }
            set {
            }
        }
        
        public string LocalName {
            get {
                return ((string)(this.GetValue("string", "Local Name")));
            }
            set {
            }
        }
        
        public string QueueName {
            get {
                return ((string)(this.GetValue("string", "Queue Name")));
            }
            set {
            }
        }
        
        public string ServerName {
            get {
                return ((string)(this.GetValue("string", "Server Name")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Transport Address and Transport Domain are kept as separate raw strings, and nothing
        /// here parses or combines them.
        /// </summary>
        public string TransportAddress {
            get {
                return ((string)(this.GetValue("string", "Transport Address")));
            }
            set {
            }
        }
        
        public string TransportDomain {
            get {
                return ((string)(this.GetValue("string", "Transport Domain")));
            }
            set {
            }
        }
    }
}
