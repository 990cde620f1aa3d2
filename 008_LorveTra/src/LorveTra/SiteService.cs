using System;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Core.ResourceModelServiceExtended7;

namespace LorveTra {
    /// <summary>
    /// Object Layer class for Site service group object. This class represents an instance of SiteService.
    /// <para>Description: This grouping object provides access to ConfigServer, DatabaseServer, RegClient, RegServer, Runserver, SiteService resources</para>
    /// <para>Marker Interface Attribute = resources, msg-resource-v1, msg-resource-v2, msg-resource-v3, msg-resource-v4</para>
    /// <para>Marker Interface Attribute(2) = data, msg-object-v1, msg-object-v2, msg-object-v3, msg-object-v4</para>
    /// </summary>
    [Serializable]
    public class SiteService: BaseResource {
        /// <summary>
        /// These arrays stay null unless the data constructor filled them.
        /// </summary>
        private Audit[] _audit;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private ResourceMerge[] _resourceMerge;
        public SiteService() {
			// This GUID identifies the SiteService resource type to the resource service. It
			// differs from the Site GUID, so the two classes cannot share records.
			_resourceTypeGUID = new global::System.Guid("088a167b-313c-4b54-9d69-c282368b93b1");
            // CreateDate is local time on a new instance.
            CreateDate = global::System.DateTime.Now;
        }

        /// <summary>
        /// The record names passed below must match the names the resource service uses; a mismatch
        /// leaves the field with whatever the helper returns for no match.
        /// </summary>
        public SiteService(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data) {
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("LorveTra.Audit"));
            _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", global::System.Type.GetType("LorveTra.InventoryRulePrerequisite"));
            _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", global::System.Type.GetType("LorveTra.ResourceMerge"));
            // This must stay after the populate calls, since it clears the attached records they
            // read from.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

		/// <summary>
		/// Audit items are used to track states before and after changes to resource attributes
		/// </summary>
        public Audit[] Audit { 
			get { 
				return _audit; 
			}
		// The empty setter leaves the array as loaded, so changes made through it are never marked
		// dirty or sent.
		set {
                }
		}

		/// <summary>
		/// Items that are managed by the Inventory Rules are read only items from defined bundles.
		/// </summary>
        public InventoryRulePrerequisite[] InventoryRulePrerequisite { 
			get { 
				return _inventoryRulePrerequisite; 
			}
		set {
                }
		}

		/// <summary>
		/// This is used to track migrated information
		/// </summary>
        public ResourceMerge[] ResourceMerge { 
			get { 
				return _resourceMerge; 
			}
		set {
                }
		}

	}
}
