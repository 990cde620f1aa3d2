/*
 * Holds one resource of a fixed type and exposes its Audit, Inventory Rule Prerequisite and
 * Resource Merge data classes as typed arrays. The parameterless constructor prepares a new
 * record. The ResourceData constructor reads the three arrays through ServiceHelper, then calls
 * RemoveDataClassesByResource once they are all filled.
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
	/// AuthenticationServer is a representation of all SOAP enabled Authentication Servers that this product can manage.
	/// </summary>
	[Serializable()]
	public class AuthenticationServer : BaseResource {
	
		private Audit[] _audit;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;
	
		public AuthenticationServer() {
			// The type GUID is set only on this path; the ResourceData constructor leaves it to
			// BaseResource.
			_resourceTypeGUID = new Guid("0f2ffd4c-ff8a-448d-8045-57b25b397782");
			CreateDate = global::System.DateTime.Now;
		}
	
		public AuthenticationServer(ResourceData data) : base(data) {
	
			// The spaced label selects the data class, and the Type gives the element type of the
			// returned array.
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
