/*
 * Reads two columns from a data class row, a timestamp and a memory total held as text, through
 * the inherited GetValue. Both constructors tag the instance with the same type Guid.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class AeXHWMemoryChanges : BaseDataClass {
        public AeXHWMemoryChanges() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("ec0444cc-2294-493f-8fd8-3e744fe81119");
        }

        public AeXHWMemoryChanges(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("ec0444cc-2294-493f-8fd8-3e744fe81119");
        }

        /// <summary>
        /// The DateTime cast is an unboxing conversion, so a null or non-DateTime value from
        /// GetValue throws instead of defaulting.
        /// </summary>
        public global::System.DateTime LastModified {
            get {
                return ((global::System.DateTime)(this.GetValue("DateTime", "Last Modified")));
            }
            set {
            }
        }

        public string TotalPhysicalMemory {
            get {
                return ((string)(this.GetValue("string", "Total Physical Memory")));
            }
            set {
            }
        }
    }
}
