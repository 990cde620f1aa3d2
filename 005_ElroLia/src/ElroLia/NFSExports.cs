/*
 * Reads three string columns of an export entry (comment, mount point and options) from a data
 * class row through the inherited GetValue. Setters discard assignments.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class NFSExports : BaseDataClass {
        /// <summary>
        /// Sets the type Guid on an empty instance.
        /// </summary>
        public NFSExports() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("521604d0-4667-42db-88ae-11a1b023d417");
        }

        public NFSExports(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("521604d0-4667-42db-88ae-11a1b023d417");
        }

        public string Comment {
            get {
                return ((string)(this.GetValue("string", "Comment")));
            }
            set {
            }
        }

        public string MountPoint {
            get {
                return ((string)(this.GetValue("string", "Mount Point")));
            }
            set {
            }
        }

        /// <summary>
        /// Options arrives as a single string, and this class does no splitting or parsing of it.
        /// </summary>
        public string Options {
            get {
                return ((string)(this.GetValue("string", "Options")));
            }
            set {
            }
        }
    }
}
