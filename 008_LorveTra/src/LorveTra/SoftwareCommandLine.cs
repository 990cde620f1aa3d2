using System;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Core.ResourceModelServiceExtended7;

namespace LorveTra {
    /// <summary>
    /// Object Layer class for SoftwareCommandLine object group. This class represents an instance of SoftwareCommandLine.
    /// <para>Description: SoftwareCommandLine</para>
    /// <para>Marker Interface Attribute = resources, msg-resource-v1, msg-resource-v2, msg-resource-v3, msg-resource-v4</para>
    /// <para>Marker Interface Attribute(2) = data, msg-object-v1, msg-object-v2, msg-object-v3, msg-object-v4</para>
    /// </summary>
    [Serializable]
    public class SoftwareCommandLine: BaseResource {
        /// <summary>
        /// These arrays are null on new instances and filled only from service data.
        /// </summary>
        private Audit[] _audit;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private ResourceMerge[] _resourceMerge;
        public SoftwareCommandLine() {
			// This GUID identifies the SoftwareCommandLine resource type for new instances.
			_resourceTypeGUID = new global::System.Guid("e42cae12-2cb6-41c1-b08c-ab5e8036ee5b");
            CreateDate = global::System.DateTime.Now;
        }

        /// <summary>
        /// The attached records are read before RemoveDataClassesByResource clears them; keep that
        /// order.
        /// </summary>
        public SoftwareCommandLine(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data) {
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("LorveTra.Audit"));
            _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", global::System.Type.GetType("LorveTra.InventoryRulePrerequisite"));
            _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", global::System.Type.GetType("LorveTra.ResourceMerge"));
            ServiceHelper.RemoveDataClassesByResource(this);
        }

		/// <summary>
		/// Audit items are used to track states before and after changes to resource attributes
		/// </summary>
        public Audit[] Audit { 
			get { 
				return _audit; 
			}
		// Assignments are ignored, so audit entries come only from loaded data.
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
