/*
 * Defines a resource with two array data classes, AssociatedDocuments and Audit, both writable and
 * both with add and remove helpers. The ResourceData constructor loads AssociatedDocuments first
 * and Audit second, then calls RemoveDataClassesByResource. The parameterless constructor leaves
 * both arrays null. Every change path ends in a property setter, so setDirty receives
 * AssociatedDocuments or Audit.
 */
namespace ElroLia
{
    [global::System.Serializable()]
    public class Project : BaseResource
    {
        private global::ElroLia.AssociatedDocuments[] _associatedDocuments;
        private global::ElroLia.Audit[] _audit;
        public Project() {
            this._resourceTypeGUID = new global::System.Guid("69a330cc-ff3b-49ca-a40e-b027b70254e1");
            this.CreateDate = global::System.DateTime.Now;
        }
        public Project(global::Alvovio.Workflow.Core.ResourceModelService.ResourceData data) :
                base(data) {
            // Key strings here contain spaces, unlike the property names passed to setDirty;
            // changing one does not change the other.
            _associatedDocuments = ((global::ElroLia.AssociatedDocuments[])(ServiceHelper.PopulateDataClassArray(this, "Associated Documents", global::System.Type.GetType("ElroLia.AssociatedDocuments"))));
            _audit = ((global::ElroLia.Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        /// <summary>
        /// The getter returns the stored array itself, so writing an element changes this resource
        /// without calling setDirty.
        /// </summary>
        public global::ElroLia.AssociatedDocuments[] AssociatedDocuments {
            get {
                return _associatedDocuments;
            }
            set {
                _associatedDocuments = value;
                setDirty("AssociatedDocuments");
            }
        }
        /// <summary>
        /// With three documents stored, this builds a new array from MergeItems's ArrayList; a
        /// reference read from AssociatedDocuments beforehand keeps length three, since arrays
        /// cannot grow.
        /// </summary>
        public void AddAssociatedDocumentsItem(global::ElroLia.AssociatedDocuments associatedDocuments) {
            global::System.Collections.ArrayList items = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((global::ElroLia.AssociatedDocuments[])(items.ToArray(typeof(global::ElroLia.AssociatedDocuments))));
        }
        public void RemoveAssociatedDocumentsItem(global::ElroLia.AssociatedDocuments associatedDocuments) {
            global::System.Collections.ArrayList items = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
            this.AssociatedDocuments = ((global::ElroLia.AssociatedDocuments[])(items.ToArray(typeof(global::ElroLia.AssociatedDocuments))));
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
        /// <summary>
        /// Even when the given Audit is absent, the setter still runs and setDirty is called.
        /// </summary>
        public void RemoveAuditItem(global::ElroLia.Audit audit) {
            global::System.Collections.ArrayList items = ServiceHelper.RemoveItem(_audit, audit);
            this.Audit = ((global::ElroLia.Audit[])(items.ToArray(typeof(global::ElroLia.Audit))));
        }
    }
}
