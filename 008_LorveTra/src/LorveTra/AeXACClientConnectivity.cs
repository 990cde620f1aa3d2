/*
 * Exposes three integer columns of one data-class row, each read through GetValue with the type
 * name "int" and unboxed to int. Both constructors set the same type Guid, and the setters store
 * nothing.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class AeXACClientConnectivity : BaseDataClass {
        
        public AeXACClientConnectivity() {
            this._dataClassTypeGuid = new global::System.Guid("8ee53180-630e-438e-ad50-113610d2de13");
        }
        
        public AeXACClientConnectivity(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("8ee53180-630e-438e-ad50-113610d2de13");
        }
        
        public int Lan {
            get {
                // If GetValue yields null or a boxed non-int, such as a long, this unboxing cast
                // throws rather than returning 0.
                return ((int)(this.GetValue("int", "Lan")));
            }
            set {
            }
        }
        
        public int None {
            get {
                return ((int)(this.GetValue("int", "None")));
            }
            set {
            }
        }
        
        public int Wan {
            get {
                return ((int)(this.GetValue("int", "Wan")));
            }
            set {
            }
        }
    }
}
