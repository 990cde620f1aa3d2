/*
 * Reads a severity record from a data class row: a provider Guid, an integer level and a
 * rating-system Guid. Each is fetched by the inherited GetValue and cast to its type, and writes
 * are ignored.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class PMSeverityRating : BaseDataClass {
        public PMSeverityRating() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("2e0e9b94-4457-43cc-b6c9-85316ad80ae5");
        }

        public PMSeverityRating(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("2e0e9b94-4457-43cc-b6c9-85316ad80ae5");
        }

        public global::System.Guid ProviderGuid {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "ProviderGuid")));
            }
            set {
            }
        }

        /// <summary>
        /// SeverityLevel is returned as the raw int, with no range check or mapping to names
        /// applied here.
        /// </summary>
        public int SeverityLevel {
            get {
                return ((int)(this.GetValue("int", "SeverityLevel")));
            }
            set {
            }
        }

        public global::System.Guid SeverityRatingSystemGuid {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "SeverityRatingSystemGuid")));
            }
            set {
            }
        }
    }
}
