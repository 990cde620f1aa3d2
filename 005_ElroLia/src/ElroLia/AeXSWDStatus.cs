namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    /// <summary>
    /// Typed view of a distribution status row.
    /// </summary>
    [Serializable()]
    public class AeXSWDStatus : BaseDataClass {

        public AeXSWDStatus() {
            _dataClassTypeGuid = new global::System.Guid("516a0559-6784-4103-a294-4a26bca0ef8f");
        }

        public AeXSWDStatus(DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("516a0559-6784-4103-a294-4a26bca0ef8f");
        }
        /// <summary>
        /// AdvertisementId
        /// </summary>
        public global::System.Guid AdvertisementId {
            get {
                // Unboxing to Guid throws if the value is unset.
                return ((global::System.Guid)(this.GetValue("Guid", "AdvertisementId")));
            }
            set {
            }
        }
        /// <summary>
        /// AdvertisementName
        /// </summary>
        public string AdvertisementName {
            get {
                return ((string)(this.GetValue("string", "AdvertisementName")));
            }
            set {
            }
        }
        /// <summary>
        /// EventType
        /// </summary>
        public string EventType {
            get {
                return ((string)(this.GetValue("string", "EventType")));
            }
            set {
            }
        }
        /// <summary>
        /// FirstRun
        /// </summary>
        public global::System.DateTime FirstRun {
            get {
                // Unboxing to DateTime throws if the value is null.
                return ((global::System.DateTime)(this.GetValue("DateTime", "FirstRun")));
            }
            set {
            }
        }
        /// <summary>
        /// Message
        /// </summary>
        public string Message {
            get {
                return ((string)(this.GetValue("string", "Message")));
            }
            set {
            }
        }
        /// <summary>
        /// PackageId
        /// </summary>
        public global::System.Guid PackageId {
            get {
                // Unboxing to Guid throws if the value is null.
                return ((global::System.Guid)(this.GetValue("Guid", "PackageId")));
            }
            set {
            }
        }
        /// <summary>
        /// Status
        /// </summary>
        public string Status {
            get {
                return ((string)(this.GetValue("string", "Status")));
            }
            set {
            }
        }
        /// <summary>
        /// Time
        /// </summary>
        public global::System.DateTime Time {
            get {
                // Unboxing throws on null.
                return ((global::System.DateTime)(this.GetValue("DateTime", "Time")));
            }
            set {
            }
        }
    }
}
