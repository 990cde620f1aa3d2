/*
 * Represents one resource of a fixed type and gives typed-array access to its Audit, Inventory
 * Rule Prerequisite and Resource Merge data classes. The two constructors are alternatives. The
 * empty one stamps the type GUID and the current local time on a fresh record. The ResourceData
 * one fills the arrays from the loaded data and finishes with RemoveDataClassesByResource.
 */
namespace LorveTra {
	using global::System;
	using global::System.Windows.Forms;
	using global::System.Workflow.ComponentModel;
	using global::System.Workflow.ComponentModel.Design;
	using global::System.Xml.Serialization;
	using global::System.ComponentModel.Design.Serialization;
	using global::System.Drawing.Design;
	using global::System.Web.Services.Protocols;
	using Alvovio.Workflow.Core.ResourceModelService7;
	
	/// <summary>
	/// BZ2BZOrBZIP2SoftwareInstallationFile is a representation of all SOAP enabled BZ2BZOrBZIP2SoftwareInstallationFiles that this product can manage.
	/// </summary>
	[Serializable()]
	public class BZ2BZOrBZIP2SoftwareInstallationFile : BaseResource {
	
		/// <summary>
		/// Only the ResourceData constructor assigns these three fields.
		/// </summary>
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
	
		public BZ2BZOrBZIP2SoftwareInstallationFile() {
			_resourceTypeGUID = new Guid("5abcde08-d414-4679-829c-ea31931318f5");
			CreateDate = global::System.DateTime.Now;
		}
	
		public BZ2BZOrBZIP2SoftwareInstallationFile(ResourceData data) : base(data) {
	
			// The label is written with spaces, unlike the property name, and the cast target
			// matches the typeof argument.
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge));

			ServiceHelper.RemoveDataClassesByResource(this);
		}
	
		public Audit[] Audit {
			get {
				return _audit;
			}
			set {
			}
		}
	
		public InventoryRulePrerequisite[] InventoryRulePrerequisite {
			get {
				return _inventoryRulePrerequisite;
			}
			set {
			}
		}
	
		public ResourceMerge[] ResourceMerge {
			get {
				return _resourceMerge;
			}
			set {
			}
		}
	}
}
