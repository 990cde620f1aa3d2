/*
 * Gives read-only typed access to one data-class row holding three Guid columns and two bool
 * columns, each fetched by label with GetValue and unboxed. Both constructors assign the same type
 * Guid to the inherited field, so it holds that value whichever constructor is used.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class DSM_Protocol_Info : BaseDataClass {
        
        public DSM_Protocol_Info() {
            this._dataClassTypeGuid = new global::System.Guid("c1bc1121-665d-46f4-93ae-a5cc29f88813");
        }
        
        public DSM_Protocol_Info(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("c1bc1121-665d-46f4-93ae-a5cc29f88813");
        }
        
        public global::System.Guid Delegation {
            get {
                // Guid is a value type, so a null or differently typed result from GetValue makes
                // this unboxing throw instead of yielding Guid.Empty.
                return ((global::System.Guid)(this.GetValue("Guid", "Delegation")));
            }
            set {
            }
        }
        
        public global::System.Guid DSMId {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "DSMId")));
            }
            set {
            }
        }
        
        public global::System.Guid ProtocolId {
            get {
                return ((global::System.Guid)(this.GetValue("Guid", "ProtocolId")));
            }
            set {
            }
        }
        
        public bool Response {
            get {
                // Bool columns unbox the same way, so a missing value raises an exception rather
                // than reading as false.
                return ((bool)(this.GetValue("bool", "Response")));
            }
            set {
            }
        }
        
        public bool Tried {
            get {
                return ((bool)(this.GetValue("bool", "Tried")));
            }
            set {
            }
        }
    }
}
