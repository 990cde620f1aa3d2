/*
 * Typed, read-only view of one data-class row describing a file share, with six string columns
 * each looked up by its label through GetValue. Both constructors stamp the same type Guid. When
 * the DataClassRowData overload is used, the row comes from the base class. The setters keep
 * nothing.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class FileShare : BaseDataClass {
        
        public FileShare() {
            this._dataClassTypeGuid = new global::System.Guid("811d3412-fbfc-4e83-9b73-96dc6e709f77");
        }
        
        public FileShare(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("811d3412-fbfc-4e83-9b73-96dc6e709f77");
        }
        
        public string Description {
            get {
                return ((string)(this.GetValue("string", "Description")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Labels contain spaces, so the lookup key is "File Sharing Protocol", not the property
        /// name.
        /// </summary>
        public string FileSharingProtocol {
            get {
                return ((string)(this.GetValue("string", "File Sharing Protocol")));
            }
            set {
            }
        }
        
        public string InstanceID {
            get {
                return ((string)(this.GetValue("string", "Instance ID")));
            }
            set {
            }
        }
        
        public string Name {
            get {
                return ((string)(this.GetValue("string", "Name")));
            }
            set {
            }
        }
        
        public string Path {
            get {
                return ((string)(this.GetValue("string", "Path")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Protocol Versions comes back as a single string, and any splitting into separate
        /// versions is left to callers.
        /// </summary>
        public string ProtocolVersions {
            get {
                return ((string)(this.GetValue("string", "Protocol Versions")));
            }
            set {
            }
        }
    }
}
