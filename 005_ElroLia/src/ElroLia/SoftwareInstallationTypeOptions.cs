/*
 * Reads an installation option from a data class row as a command-line string and an option Guid
 * through the inherited GetValue. Setters are empty, and both constructors set the same type Guid.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class SoftwareInstallationTypeOptions : BaseDataClass {
        public SoftwareInstallationTypeOptions() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("17b6e576-eada-47c6-9dec-f0705c03817c");
        }

        public SoftwareInstallationTypeOptions(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("17b6e576-eada-47c6-9dec-f0705c03817c");
        }

        public string CommandlineOption {
            get {
                return ((string)(this.GetValue("string", "CommandlineOption")));
            }
            set {
            }
        }

        /// <summary>
        /// The value is unboxed to Guid, so a null throws rather than returning Guid.Empty.
        /// </summary>
        public global::System.Guid SoftwareInstallationOptionGuid {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "SoftwareInstallationOptionGuid")));
            }
            set {
            }
        }
    }
}
