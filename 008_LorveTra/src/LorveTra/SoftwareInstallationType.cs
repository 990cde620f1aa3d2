using System;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Core.ResourceModelServiceExtended7;

namespace LorveTra {
    /// <summary>
    /// Object Layer class for SoftwareInstallationType object group. This class represents an instance of SoftwareInstallationType.
    /// <para>Description: SoftwareInstallationType</para>
    /// <para>Marker Interface Attribute = resources, msg-resource-v1, msg-resource-v2, msg-resource-v3, msg-resource-v4</para>
    /// <para>Marker Interface Attribute(2) = data, msg-object-v1, msg-object-v2, msg-object-v3, msg-object-v4</para>
    /// </summary>
    [Serializable]
    public class SoftwareInstallationType: BaseResource {
        /// <summary>
        /// Every member of this class is read only in effect; no setter stores its value.
        /// </summary>
        private Audit[] _audit;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private ResourceMerge[] _resourceMerge;
        private D_SoftwareInstallationType _softwareInstallationType;
        private SoftwareInstallationTypeOptions[] _softwareInstallationTypeOptions;
        public SoftwareInstallationType() {
			// This GUID identifies the SoftwareInstallationType resource type for new instances.
			_resourceTypeGUID = new global::System.Guid("db7cbac2-0bab-4ea5-aa02-2183847cd226");
            CreateDate = global::System.DateTime.Now;
        }

        /// <summary>
        /// One single record, "Software Installation Type", and four lists are loaded. Then the
        /// source records are cleared.
        /// </summary>
        public SoftwareInstallationType(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data) {
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("LorveTra.Audit"));
            _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", global::System.Type.GetType("LorveTra.InventoryRulePrerequisite"));
            _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", global::System.Type.GetType("LorveTra.ResourceMerge"));
            // A single record uses PopulateDataClass, cast to D_SoftwareInstallationType.
            _softwareInstallationType = (D_SoftwareInstallationType)ServiceHelper.PopulateDataClass(this, "Software Installation Type", global::System.Type.GetType("LorveTra.D_SoftwareInstallationType"));
            _softwareInstallationTypeOptions = (SoftwareInstallationTypeOptions[])ServiceHelper.PopulateDataClassArray(this, "Software Installation Type Options", global::System.Type.GetType("LorveTra.SoftwareInstallationTypeOptions"));
            ServiceHelper.RemoveDataClassesByResource(this);
        }

		/// <summary>
		/// Audit items are used to track states before and after changes to resource attributes
		/// </summary>
        public Audit[] Audit { 
			get { 
				return _audit; 
			}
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

        public D_SoftwareInstallationType D_SoftwareInstallationType { 
			get { 
				return _softwareInstallationType; 
			}
		// Assignments are ignored, so type details come only from loaded data.
		set {
                }
		}

        public SoftwareInstallationTypeOptions[] SoftwareInstallationTypeOptions { 
			get { 
				return _softwareInstallationTypeOptions; 
			}
		// Options are read only here; assignments are dropped.
		set {
                }
		}
	}
}
