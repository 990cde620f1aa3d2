/*
 * Read-only typed view of a data-class row with ItemGuid, ItemName, StartTime and TickCount
 * columns, fetched by label through GetValue and cast. The setters discard assigned values.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class NSScheduledEvent : BaseDataClass {
        
        public NSScheduledEvent() {
            this._dataClassTypeGuid = new global::System.Guid("db3ea90a-f2f7-4763-90fa-fe8705bf2f31");
        }
        
        public NSScheduledEvent(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("db3ea90a-f2f7-4763-90fa-fe8705bf2f31");
        }
        
        /// <summary>
        /// Unboxing to Guid throws if GetValue gives null, so a missing ItemGuid does not appear as
        /// Guid.Empty.
        /// </summary>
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
        
        /// <summary>
        /// StartTime and TickCount are independent columns, and this class does not compute one
        /// from the other.
        /// </summary>
        public global::System.DateTime StartTime {
            get {
                return ((global::System.DateTime)(this.GetValue("DateTime", "StartTime")));
            }
            set {
            }
        }
        
        public int TickCount {
            get {
                return ((int)(this.GetValue("int", "TickCount")));
            }
            set {
            }
        }
    }
}
