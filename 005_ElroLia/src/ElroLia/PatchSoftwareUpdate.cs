/*
 * Defines a resource with twelve data classes, of which only the Audit array can be replaced from
 * outside. The parameterless constructor sets just the type GUID and a local-time CreateDate and
 * leaves every data field null. The ResourceData constructor fills each field through
 * ServiceHelper, using PopulateDataClassArray for array fields and PopulateDataClass for single
 * ones, then calls RemoveDataClassesByResource once at the end. Audit changes, whole or via
 * AddAuditItem and RemoveAuditItem, pass through the Audit setter, which calls setDirty; every
 * other setter ignores its value.
 */
namespace ElroLia
{
    [global::System.Serializable()]
    public class PatchSoftwareUpdate : BaseResource
    {
        /// <summary>
        /// Eight of these fields are arrays and four are single objects; all are null on a new
        /// instance.
        /// </summary>
        private global::ElroLia.Audit[] _audit;
        private global::ElroLia.InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private global::ElroLia.PMSeverityRating[] _pMSeverityRating;
        private global::ElroLia.PMUpdatePrerequisiteCollection _pMUpdatePrerequisiteCollection;
        private global::ElroLia.ProviderReference[] _providerReference;
        private global::ElroLia.D_SoftwareComponent _softwareComponent;
        private global::ElroLia.D_SoftwareUpdate[] _softwareUpdate;
        private global::ElroLia.SoftwareUpdateDownload[] _softwareUpdateDownload;
        private global::ElroLia.SoftwareUpdateDownloadRequest[] _softwareUpdateDownloadRequest;
        private global::ElroLia.SoftwareUpdateInstallationType _softwareUpdateInstallationType;
        private global::ElroLia.SoftwareUpdateRecommendedCommandline _softwareUpdateRecommendedCommandline;
        private global::ElroLia.SoftwareUpdateTaskRevision[] _softwareUpdateTaskRevision;
        /// <summary>
        /// Sets only the inherited type GUID and a CreateDate in local time; no setDirty call is
        /// made here.
        /// </summary>
        public PatchSoftwareUpdate() {
            this._resourceTypeGUID = new global::System.Guid("b7f34109-3328-4191-98cf-2d78b19cefad");
            this.CreateDate = global::System.DateTime.Now;
        }
        /// <summary>
        /// base(data) has finished before the first populate call, and the twelve calls run in
        /// field declaration order.
        /// </summary>
        public PatchSoftwareUpdate(global::Alvovio.Workflow.Core.ResourceModelService.ResourceData data) :
                base(data) {
            // Keys carry spaces, such as PM Severity Rating, while setDirty uses unspaced property
            // names. The explicit casts throw InvalidCastException if a helper returns another
            // type, and Type.GetType gives null for a name it cannot find.
            _audit = ((global::ElroLia.Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            _inventoryRulePrerequisite = ((global::ElroLia.InventoryRulePrerequisite[])(ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", global::System.Type.GetType("ElroLia.InventoryRulePrerequisite"))));
            _pMSeverityRating = ((global::ElroLia.PMSeverityRating[])(ServiceHelper.PopulateDataClassArray(this, "PM Severity Rating", global::System.Type.GetType("ElroLia.PMSeverityRating"))));
            _pMUpdatePrerequisiteCollection = ((global::ElroLia.PMUpdatePrerequisiteCollection)(ServiceHelper.PopulateDataClass(this, "PM Update Prerequisite Collection", global::System.Type.GetType("ElroLia.PMUpdatePrerequisiteCollection"))));
            _providerReference = ((global::ElroLia.ProviderReference[])(ServiceHelper.PopulateDataClassArray(this, "Provider Reference", global::System.Type.GetType("ElroLia.ProviderReference"))));
            // Here the key is Software Component, the type string is ElroLia.D_SoftwareComponent
            // and the field is _softwareComponent; only the key and the type string are passed to
            // the helper.
            _softwareComponent = ((global::ElroLia.D_SoftwareComponent)(ServiceHelper.PopulateDataClass(this, "Software Component", global::System.Type.GetType("ElroLia.D_SoftwareComponent"))));
            _softwareUpdate = ((global::ElroLia.D_SoftwareUpdate[])(ServiceHelper.PopulateDataClassArray(this, "Software Update", global::System.Type.GetType("ElroLia.D_SoftwareUpdate"))));
            _softwareUpdateDownload = ((global::ElroLia.SoftwareUpdateDownload[])(ServiceHelper.PopulateDataClassArray(this, "Software Update Download", global::System.Type.GetType("ElroLia.SoftwareUpdateDownload"))));
            _softwareUpdateDownloadRequest = ((global::ElroLia.SoftwareUpdateDownloadRequest[])(ServiceHelper.PopulateDataClassArray(this, "Software Update Download Request", global::System.Type.GetType("ElroLia.SoftwareUpdateDownloadRequest"))));
            _softwareUpdateInstallationType = ((global::ElroLia.SoftwareUpdateInstallationType)(ServiceHelper.PopulateDataClass(this, "Software Update Installation Type", global::System.Type.GetType("ElroLia.SoftwareUpdateInstallationType"))));
            _softwareUpdateRecommendedCommandline = ((global::ElroLia.SoftwareUpdateRecommendedCommandline)(ServiceHelper.PopulateDataClass(this, "Software Update Recommended Commandline", global::System.Type.GetType("ElroLia.SoftwareUpdateRecommendedCommandline"))));
            _softwareUpdateTaskRevision = ((global::ElroLia.SoftwareUpdateTaskRevision[])(ServiceHelper.PopulateDataClassArray(this, "Software Update Task Revision", global::System.Type.GetType("ElroLia.SoftwareUpdateTaskRevision"))));
            // Runs once, after all twelve populate calls; a new data class follows the same
            // pattern above this call.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        /// <summary>
        /// The getter returns the stored array, so changing an element alters this resource without
        /// any setDirty call.
        /// </summary>
        public global::ElroLia.Audit[] Audit {
            get {
                return _audit;
            }
            set {
                _audit = value;
                setDirty("Audit");
            }
        }
        /// <summary>
        /// With two Audit records stored, the new array is built by ToArray from MergeItems's
        /// result and assigned via the setter; an array read from Audit earlier still has length
        /// two.
        /// </summary>
        public void AddAuditItem(global::ElroLia.Audit audit) {
            global::System.Collections.ArrayList items = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((global::ElroLia.Audit[])(items.ToArray(typeof(global::ElroLia.Audit))));
        }
        /// <summary>
        /// setDirty("Audit") runs even if RemoveItem matched nothing, because the setter is always
        /// reached.
        /// </summary>
        public void RemoveAuditItem(global::ElroLia.Audit audit) {
            global::System.Collections.ArrayList items = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((global::ElroLia.Audit[])(items.ToArray(typeof(global::ElroLia.Audit))));
        }
        /// <summary>
        /// This property and every one below it has an empty setter: assignments are dropped,
        /// setDirty is not called, and each keeps the loaded value, or null on a new instance.
        /// </summary>
        public global::ElroLia.InventoryRulePrerequisite[] InventoryRulePrerequisite {
            get {
                return _inventoryRulePrerequisite;
            }
            set {
            }
        }
        public global::ElroLia.PMSeverityRating[] PMSeverityRating {
            get {
                return _pMSeverityRating;
            }
            set {
            }
        }
        /// <summary>
        /// A single object, loaded with PopulateDataClass rather than the array variant.
        /// </summary>
        public global::ElroLia.PMUpdatePrerequisiteCollection PMUpdatePrerequisiteCollection {
            get {
                return _pMUpdatePrerequisiteCollection;
            }
            set {
            }
        }
        public global::ElroLia.ProviderReference[] ProviderReference {
            get {
                return _providerReference;
            }
            set {
            }
        }
        /// <summary>
        /// The property is named after the type, D_SoftwareComponent, though the field it returns
        /// is _softwareComponent.
        /// </summary>
        public global::ElroLia.D_SoftwareComponent D_SoftwareComponent {
            get {
                return _softwareComponent;
            }
            set {
            }
        }
        public global::ElroLia.D_SoftwareUpdate[] D_SoftwareUpdate {
            get {
                return _softwareUpdate;
            }
            set {
            }
        }
        public global::ElroLia.SoftwareUpdateDownload[] SoftwareUpdateDownload {
            get {
                return _softwareUpdateDownload;
            }
            set {
            }
        }
        public global::ElroLia.SoftwareUpdateDownloadRequest[] SoftwareUpdateDownloadRequest {
            get {
                return _softwareUpdateDownloadRequest;
            }
            set {
            }
        }
        /// <summary>
        /// SoftwareUpdateInstallationType and SoftwareUpdateRecommendedCommandline are single
        /// objects; editing members of what they return passes through no setter of this class.
        /// </summary>
        public global::ElroLia.SoftwareUpdateInstallationType SoftwareUpdateInstallationType {
            get {
                return _softwareUpdateInstallationType;
            }
            set {
            }
        }
        public global::ElroLia.SoftwareUpdateRecommendedCommandline SoftwareUpdateRecommendedCommandline {
            get {
                return _softwareUpdateRecommendedCommandline;
            }
            set {
            }
        }
        /// <summary>
        /// Last of the eleven properties with empty setters; none of them has add or remove
        /// helpers, so Audit is the only field this class lets callers replace.
        /// </summary>
        public global::ElroLia.SoftwareUpdateTaskRevision[] SoftwareUpdateTaskRevision {
            get {
                return _softwareUpdateTaskRevision;
            }
            set {
            }
        }
    }
}
