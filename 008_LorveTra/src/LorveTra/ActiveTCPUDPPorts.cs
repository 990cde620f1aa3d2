/*
 * Wraps one data-class row as a typed object with seven string columns about a network connection,
 * such as addresses, ports, process, protocol and state. Each getter calls the inherited GetValue
 * with the type name "string" and the column's stored label, then casts the result. Instances are
 * built either empty or from a DataClassRowData handed to the base class, and both paths assign
 * the same type Guid. The setters have empty bodies, so values come only from the wrapped row.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class ActiveTCPUDPPorts : BaseDataClass {
        
        public ActiveTCPUDPPorts() {
            this._dataClassTypeGuid = new global::System.Guid("2e69b9d1-fb5a-49df-81e5-3e17b0419b0b");
        }
        
        /// <summary>
        /// The base constructor receives the row before this body runs, so the Guid assignment
        /// happens last and replaces anything the base left in the field.
        /// </summary>
        public ActiveTCPUDPPorts(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("2e69b9d1-fb5a-49df-81e5-3e17b0419b0b");
        }
        
        public string LocalAddress {
            get {
                return ((string)(this.GetValue("string", "Local Address")));
            }
            set {
            }
        }
        
        /// <summary>
        /// The port comes back as text, so a numeric comparison or range check needs parsing first.
        /// </summary>
        public string LocalPort {
            get {
                return ((string)(this.GetValue("string", "Local Port")));
            }
            set {
            }
        }
        
        public string ProcessName {
            get {
                return ((string)(this.GetValue("string", "Process Name")));
            }
            set {
            }
        }
        
        public string ProtocolName {
            get {
                return ((string)(this.GetValue("string", "Protocol Name")));
            }
            set {
            }
        }
        
        public string RemoteAddress {
            get {
                return ((string)(this.GetValue("string", "Remote Address")));
            }
            set {
            }
        }
        
        public string RemotePort {
            get {
                return ((string)(this.GetValue("string", "Remote Port")));
            }
            set {
            }
        }
        
        public string State {
            get {
                return ((string)(this.GetValue("string", "State")));
            }
            set {
            }
        }
    }
}
