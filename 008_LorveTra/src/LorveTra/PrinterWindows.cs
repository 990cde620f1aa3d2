/*
 * Read-only wrapper over one data-class row describing a printer entry: a bool Default column and
 * five string columns, all read by label through GetValue and cast. Both constructors assign the
 * same type Guid, and the setters have empty bodies.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class PrinterWindows : BaseDataClass {
        
        public PrinterWindows() {
            this._dataClassTypeGuid = new global::System.Guid("088d7f48-81bb-4f60-ab4a-41ef539d1125");
        }
        
        public PrinterWindows(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("088d7f48-81bb-4f60-ab4a-41ef539d1125");
        }
        
        /// <summary>
        /// A property named Default is legal because only the lowercase keyword default is
        /// reserved. The column label is "Default", and it unboxes to bool.
        /// </summary>
        public bool Default {
            get {
                return ((bool)(this.GetValue("bool", "Default")));
            }
            set {
            }
        }
        
        public string DeviceID {
            get {
                return ((string)(this.GetValue("string", "Device ID")));
            }
            set {
            }
        }
        
        public string Location {
            get {
                return ((string)(this.GetValue("string", "Location")));
            }
            set {
            }
        }
        
        public string PortName {
            get {
                return ((string)(this.GetValue("string", "Port Name")));
            }
            set {
            }
        }
        
        /// <summary>
        /// ServerName and ShareName are separate columns, and no path is composed from them here.
        /// </summary>
        public string ServerName {
            get {
                return ((string)(this.GetValue("string", "Server Name")));
            }
            set {
            }
        }
        
        public string ShareName {
            get {
                return ((string)(this.GetValue("string", "Share Name")));
            }
            set {
            }
        }
    }
}
