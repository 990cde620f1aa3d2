using System;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Core.ResourceModelServiceExtended7;

namespace LorveTra {
    /// <summary>
    /// Object Layer class for SoftwareInstallationFile object group. This class represents an instance of SoftwareInstallationFile.
    /// <para>Description: SoftwareInstallationFile</para>
    /// <para>Marker Interface Attribute = resources, msg-resource-v1, msg-resource-v2, msg-resource-v3, msg-resource-v4</para>
    /// <para>Marker Interface Attribute(2) = data, msg-object-v1, msg-object-v2, msg-object-v3, msg-object-v4</para>
    /// </summary>
    [Serializable]
    public class SoftwareInstallationFile: BaseResource {
        /// <summary>
        /// These stay null unless the data constructor ran.
        /// </summary>
        private Audit[] _audit;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private ResourceMerge[] _resourceMerge;
        public SoftwareInstallationFile() {
			// This GUID identifies the SoftwareInstallationFile resource type for new instances.
			_resourceTypeGUID = new global::System.Guid("67101df3-1ba5-4e9b-8fa5-7d8eef1dfcc7");
            CreateDate = global::System.DateTime.Now;
        }

        /// <summary>
        /// The three lists are read by their service names before the attached records are cleared
        /// by the last call.
        /// </summary>
        public SoftwareInstallationFile(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data) {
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
		// The setter discards the value; no change is recorded.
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
