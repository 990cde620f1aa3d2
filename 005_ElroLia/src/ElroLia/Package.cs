/*
 * Defines a resource whose only data class is an array of Audit records. A new instance gets a
 * fixed type GUID and a local-time CreateDate. One built from ResourceData fills the array through
 * ServiceHelper. Each later change, whole or by add and remove, passes through the Audit setter so
 * that setDirty records it.
 */
namespace ElroLia
{
    [global::System.Serializable()]
    public class Package : BaseResource
    {
        private global::ElroLia.Audit[] _audit;
        public Package() {
            this._resourceTypeGUID = new global::System.Guid("dd2cf9c3-00c8-4123-a64f-d351703745ee");
            this.CreateDate = global::System.DateTime.Now;
        }
        public Package(global::Alvovio.Workflow.Core.ResourceModelService.ResourceData data) :
                base(data) {
            // Type.GetType returns null rather than throwing when this name is not found in the
            // calling assembly or the core library.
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
