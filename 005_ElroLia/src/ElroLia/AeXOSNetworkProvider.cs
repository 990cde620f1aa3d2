/*
 * Wraps a data class row with one string property, Name, read through the inherited GetValue by
 * its column label; both constructors set the same fixed GUID, and assigning Name has no effect.
 */
namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    [Serializable()]
    public class AeXOSNetworkProvider : BaseDataClass {

        public AeXOSNetworkProvider() {
            _dataClassTypeGuid = new global::System.Guid("22db1996-a966-4268-adb3-4f92a6d3aa93");
        }

        public AeXOSNetworkProvider(DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("22db1996-a966-4268-adb3-4f92a6d3aa93");
        }
        /// <summary>
        /// Name
        /// </summary>
        public string Name {
            get {
                return ((string)(this.GetValue("string", "Name")));
            }
            set {
            }
        }
    }
}
