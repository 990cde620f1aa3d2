/*
 * Defines a resource carrying nothing but an Audit array. The parameterless constructor sets only
 * the type GUID and CreateDate, leaving _audit null. The ResourceData constructor lets base(data)
 * run first, fills _audit by the key Audit, and calls RemoveDataClassesByResource as its last
 * step.
 */
namespace ElroLia
{
    [global::System.Serializable()]
    public class PatchSoftwareInstallationTypeResource : BaseResource
    {
        private global::ElroLia.Audit[] _audit;
        public PatchSoftwareInstallationTypeResource() {
            this._resourceTypeGUID = new global::System.Guid("f5445540-d4bc-443a-b0f3-84d9aeebfcd5");
            this.CreateDate = global::System.DateTime.Now;
        }
        public PatchSoftwareInstallationTypeResource(global::Alvovio.Workflow.Core.ResourceModelService.ResourceData data) :
                base(data) {
            _audit = ((global::ElroLia.Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            ServiceHelper.RemoveDataClassesByResource(this);
        }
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
        /// Assigning through the Audit property instead of _audit is what calls setDirty; ToArray
        /// copies the ArrayList from MergeItems into a new array on every call.
        /// </summary>
        public void AddAuditItem(global::ElroLia.Audit audit) {
            global::System.Collections.ArrayList items = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((global::ElroLia.Audit[])(items.ToArray(typeof(global::ElroLia.Audit))));
        }
        public void RemoveAuditItem(global::ElroLia.Audit audit) {
            global::System.Collections.ArrayList items = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((global::ElroLia.Audit[])(items.ToArray(typeof(global::ElroLia.Audit))));
        }
    }
}
