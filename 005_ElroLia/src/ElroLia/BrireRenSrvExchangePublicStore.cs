/*
 * Gives typed read access to one row of a data class: two int getters and five string getters,
 * each passing a type name and a column label to the inherited GetValue before casting. Setters
 * ignore assigned values. Both constructors store one fixed GUID in _dataClassTypeGuid.
 */
namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    [Serializable()]
    public class BrireRenSrvExchangePublicStore : BaseDataClass {

        public BrireRenSrvExchangePublicStore() {
            _dataClassTypeGuid = new global::System.Guid("359b9699-86e1-4fe6-80d9-e0fefc043119");
        }

        public BrireRenSrvExchangePublicStore(DataClassRowData data) : 
                base(data) {
            // Must equal the GUID in the parameterless constructor; runs after base(data), so it
            // replaces anything the base assigned.
            _dataClassTypeGuid = new global::System.Guid("359b9699-86e1-4fe6-80d9-e0fefc043119");
        }
        /// <summary>
        /// AgeLimitForFoldersDays
        /// </summary>
        public int AgeLimitForFoldersDays {
            get {
                // Unboxing to int throws NullReferenceException when GetValue returns null and
                // InvalidCastException for any other boxed numeric type.
                return ((int)(this.GetValue("int", "Age Limit For Folders (Days)")));
            }
            set {
            }
        }
        /// <summary>
        /// IssueWarningAtKB
        /// </summary>
        public string IssueWarningAtKB {
            get {
                // The KB limits are strings while the day counts are ints, so size limits need
                // parsing before comparison: "1024" parsed and multiplied by 1024 gives 1,048,576
                // bytes.
                return ((string)(this.GetValue("string", "Issue Warning At (KB)")));
            }
            set {
            }
        }
        /// <summary>
        /// KeepDeletedItemsForDays
        /// </summary>
        public int KeepDeletedItemsForDays {
            get {
                return ((int)(this.GetValue("int", "Keep Deleted Items For Days")));
            }
            set {
            }
        }
        /// <summary>
        /// MaximumItemSizeKB
        /// </summary>
        public string MaximumItemSizeKB {
            get {
                return ((string)(this.GetValue("string", "Maximum Item Size (KB)")));
            }
            set {
            }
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
        /// <summary>
        /// ProhibitPostAtKB
        /// </summary>
        public string ProhibitPostAtKB {
            get {
                return ((string)(this.GetValue("string", "Prohibit Post At (KB)")));
            }
            set {
            }
        }
        /// <summary>
        /// StorageGroup
        /// </summary>
        public string StorageGroup {
            get {
                return ((string)(this.GetValue("string", "Storage Group")));
            }
            set {
            }
        }
    }
}
