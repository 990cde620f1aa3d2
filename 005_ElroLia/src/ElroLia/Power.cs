/*
 * Defines a resource with two data classes, an Audit array and a single PowerDetails object, both
 * writable. The ResourceData constructor fills them by the keys Audit and Power Details, in that
 * order, before calling RemoveDataClassesByResource. The parameterless constructor leaves both
 * null and sets only the type GUID and CreateDate.
 */
namespace ElroLia
{
    [global::System.Serializable()]
    public class Power : BaseResource
    {
        private global::ElroLia.Audit[] _audit;
        private global::ElroLia.PowerDetails _powerDetails;
        public Power() {
            this._resourceTypeGUID = new global::System.Guid("9a5be355-98ef-4ea4-978e-334e635ea858");
            // DateTime.Now is local time, so CreateDate depends on the machine's time zone.
            this.CreateDate = global::System.DateTime.Now;
        }
        public Power(global::Alvovio.Workflow.Core.ResourceModelService.ResourceData data) :
                base(data) {
            _audit = ((global::ElroLia.Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            // PopulateDataClass is used, not the array variant, because PowerDetails is one
            // object; its key contains a space, while the setter below passes PowerDetails to
            // setDirty.
            _powerDetails = ((global::ElroLia.PowerDetails)(ServiceHelper.PopulateDataClass(this, "Power Details", global::System.Type.GetType("ElroLia.PowerDetails"))));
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
        public global::ElroLia.PowerDetails PowerDetails {
            get {
                return _powerDetails;
            }
            set {
                _powerDetails = value;
                setDirty("PowerDetails");
            }
        }
    }
}
