/*
 * Read-only wrapper over a data-class row of six columns: three Guids, a name string, a DateTime
 * and an int tick count, each read by label with GetValue and unboxed. It uses the same ItemGuid,
 * ItemName, StartTime and TickCount labels as NSScheduledEvent and adds RequestGuid and
 * ResourceGuid. The two are still unrelated types with different type Guids.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class NSClientConfigGeneration : BaseDataClass {
        
        public NSClientConfigGeneration() {
            this._dataClassTypeGuid = new global::System.Guid("7f9e3bda-2d55-4079-9502-87b157eb90f9");
        }
        
        public NSClientConfigGeneration(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("7f9e3bda-2d55-4079-9502-87b157eb90f9");
        }

        public global::System.Guid ItemGuid {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "ItemGuid")));
            }
            set {
            }
        }


        public string ItemName {
            get {
                return ((string)(this.GetValue("string", "ItemName")));
            }
            set {
            }
        }


        public global::System.Guid RequestGuid {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "RequestGuid")));
            }
            set {
            }
        }


        public global::System.Guid ResourceGuid {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "ResourceGuid")));
            }
            set {
            }
        }


        /// <summary>
        /// The DateTime is unboxed as returned, with no time-zone conversion here.
        /// </summary>
        public global::System.DateTime StartTime {
            get {
                return ((global::System.DateTime)(this.GetValue("DateTime", "StartTime")));
            }
            set {
            }
        }


        /// <summary>
        /// TickCount is an int, so the value is limited to the int range and is not derived from
        /// StartTime.
        /// </summary>
        public int TickCount {
            get {
                return ((int)(this.GetValue("int", "TickCount")));
            }
            set {
            }
        }
    }

}
