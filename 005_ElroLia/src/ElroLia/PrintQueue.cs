/*
 * Defines a resource with an Audit array and three single data classes, all filled by spaced keys
 * in the ResourceData constructor before RemoveDataClassesByResource runs. Only Audit and
 * IDNetworkPrinter can be changed through this class, and each of their setters calls setDirty
 * with the unspaced property name. The two Global properties return what was loaded and ignore
 * assignments.
 */
namespace ElroLia
{
    [global::System.Serializable()]
    public class PrintQueue : BaseResource
    {
        private global::ElroLia.Audit[] _audit;
        private global::ElroLia.GlobalActiveDirectoryDetails _globalActiveDirectoryDetails;
        private global::ElroLia.GlobalNetworkPrinterDetails _globalNetworkPrinterDetails;
        private global::ElroLia.IDNetworkPrinter _iDNetworkPrinter;
        /// <summary>
        /// Leaves all four data fields null; nothing here is marked dirty.
        /// </summary>
        public PrintQueue() {
            this._resourceTypeGUID = new global::System.Guid("8b829331-ab15-446b-9fbf-35df7014b1a9");
            this.CreateDate = global::System.DateTime.Now;
        }
        public PrintQueue(global::Alvovio.Workflow.Core.ResourceModelService.ResourceData data) :
                base(data) {
            _audit = ((global::ElroLia.Audit[])(ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("ElroLia.Audit"))));
            _globalActiveDirectoryDetails = ((global::ElroLia.GlobalActiveDirectoryDetails)(ServiceHelper.PopulateDataClass(this, "Global Active Directory Details", global::System.Type.GetType("ElroLia.GlobalActiveDirectoryDetails"))));
            _globalNetworkPrinterDetails = ((global::ElroLia.GlobalNetworkPrinterDetails)(ServiceHelper.PopulateDataClass(this, "Global Network Printer Details", global::System.Type.GetType("ElroLia.GlobalNetworkPrinterDetails"))));
            // The type string must match the class name exactly, including case, since
            // Type.GetType is case-sensitive by default and yields null on a miss.
            _iDNetworkPrinter = ((global::ElroLia.IDNetworkPrinter)(ServiceHelper.PopulateDataClass(this, "ID Network Printer", global::System.Type.GetType("ElroLia.IDNetworkPrinter"))));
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
        public global::ElroLia.GlobalActiveDirectoryDetails GlobalActiveDirectoryDetails {
            get {
                return _globalActiveDirectoryDetails;
            }
            // Empty setter: assigning here changes nothing and calls no setDirty, so the value
            // stays as loaded, or null on a new instance.
            set {
            }
        }
        public global::ElroLia.GlobalNetworkPrinterDetails GlobalNetworkPrinterDetails {
            get {
                return _globalNetworkPrinterDetails;
            }
            // GlobalNetworkPrinterDetails behaves the same way: read-only in effect, with no add
            // or remove method for it.
            set {
            }
        }
        public global::ElroLia.IDNetworkPrinter IDNetworkPrinter {
            get {
                return _iDNetworkPrinter;
            }
            set {
                _iDNetworkPrinter = value;
                setDirty("IDNetworkPrinter");
            }
        }
    }
}
