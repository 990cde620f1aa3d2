/*
 * Models one resource of a fixed type that carries three collections of data classes: Audit,
 * Inventory Rule Prerequisite and Resource Merge. New records come from the parameterless
 * constructor. For records loaded from ResourceData, ServiceHelper.PopulateDataClassArray fills
 * each collection, and RemoveDataClassesByResource runs as the last step.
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
	/// BFFSoftwareInstallationFile is a representation of all SOAP enabled BFFSoftwareInstallationFiles that this product can manage.
	/// </summary>
	[Serializable()]
	public class BFFSoftwareInstallationFile : BaseResource {
	
		/// <summary>
		/// These fields are assigned only in the ResourceData constructor.
		/// </summary>
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
	
		public BFFSoftwareInstallationFile() {
			_resourceTypeGUID = new Guid("70c34f5e-7a8b-4d67-8fbe-ed170cb9b9ca");
			// DateTime.Now is local time, so the creation stamp follows the machine's time zone
			// rather than UTC.
			CreateDate = global::System.DateTime.Now;
		}
	
		public BFFSoftwareInstallationFile(ResourceData data) : base(data) {
	
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(LorveTra.Audit));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(LorveTra.InventoryRulePrerequisite));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(LorveTra.ResourceMerge));

			// Runs after all three reads, so each field already holds its array when this is
			// called.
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
