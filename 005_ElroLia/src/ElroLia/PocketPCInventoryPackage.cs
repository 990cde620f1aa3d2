/*
 * Defines a resource whose single data class is an Audit array, loaded by the key Audit and kept
 * in _audit. The Audit setter is the one path that calls setDirty, and AddAuditItem and
 * RemoveAuditItem both end by assigning through it.
 */
namespace ElroLia
{
    [global::System.Serializable()]
    public class PocketPCInventoryPackage : BaseResource
    {
        private global::ElroLia.Audit[] _audit;
        public PocketPCInventoryPackage() {
            this._resourceTypeGUID = new global::System.Guid("ca41df49-a9c2-49c4-8bd7-37301fd76f5d");
            this.CreateDate = global::System.DateTime.Now;
        }
        public PocketPCInventoryPackage(global::Alvovio.Workflow.Core.ResourceModelService.ResourceData data) :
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
        /// ArrayList.ToArray throws InvalidCastException if MergeItems returns any element that is
        /// not an Audit, leaving _audit unchanged.
        /// </summary>
        public void AddAuditItem(global::ElroLia.Audit audit) {
            global::System.Collections.ArrayList items = ServiceHelper.MergeItems(_audit, audit);
            this.Audit = ((global::ElroLia.Audit[])(items.ToArray(typeof(global::ElroLia.Audit))));
        }
        /// <summary>
        /// setDirty runs even when RemoveItem finds nothing to remove, since the setter is always
        /// called.
        /// </summary>
        public void RemoveAuditItem(global::ElroLia.Audit audit) {
            global::System.Collections.ArrayList items = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((global::ElroLia.Audit[])(items.ToArray(typeof(global::ElroLia.Audit))));
        }
    }
}
