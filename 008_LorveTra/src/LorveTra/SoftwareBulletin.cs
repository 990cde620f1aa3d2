using System;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Core.ResourceModelServiceExtended7;

namespace LorveTra {
    /// <summary>
    /// Object Layer class for SoftwareBulletin object group. This class represents an instance of SoftwareBulletin.
    /// <para>Description: SoftwareBulletin</para>
    /// <para>Marker Interface Attribute = resources, msg-resource-v1, msg-resource-v2, msg-resource-v3, msg-resource-v4</para>
    /// <para>Marker Interface Attribute(2) = data, msg-object-v1, msg-object-v2, msg-object-v3, msg-object-v4</para>
    /// </summary>
    [Serializable]
    public class SoftwareBulletin: BaseResource {
        /// <summary>
        /// Single records such as _softwareBulletin use PopulateDataClass, while lists use
        /// PopulateDataClassArray. Keep the helper matched to the field's array-ness, or the cast
        /// in the constructor fails.
        /// </summary>
        private Audit[] _audit;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private PMSeverityRating[] _pMSeverityRating;
        private ProviderReference[] _providerReference;
        private ResourceMerge[] _resourceMerge;
        private D_SoftwareBulletin _softwareBulletin;
        public SoftwareBulletin() {
			// This GUID identifies the SoftwareBulletin resource type for new instances.
			_resourceTypeGUID = new global::System.Guid("3063db82-7011-4a03-86ca-7be49fb749cc");
            CreateDate = global::System.DateTime.Now;
        }

        public SoftwareBulletin(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data) {
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("LorveTra.Audit"));
            _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", global::System.Type.GetType("LorveTra.InventoryRulePrerequisite"));
            _pMSeverityRating = (PMSeverityRating[])ServiceHelper.PopulateDataClassArray(this, "PM Severity Rating", global::System.Type.GetType("LorveTra.PMSeverityRating"));
            _providerReference = (ProviderReference[])ServiceHelper.PopulateDataClassArray(this, "Provider Reference", global::System.Type.GetType("LorveTra.ProviderReference"));
            _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", global::System.Type.GetType("LorveTra.ResourceMerge"));
            // "Software Bulletin" loads into D_SoftwareBulletin, whose name carries a D_ prefix.
            // The property name therefore differs from the record name.
            _softwareBulletin = (D_SoftwareBulletin)ServiceHelper.PopulateDataClass(this, "Software Bulletin", global::System.Type.GetType("LorveTra.D_SoftwareBulletin"));
            // Attached records are cleared only after all six fields above have been filled from
            // them.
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
        /// This property is read only in effect: the setter discards the value.
        /// </summary>
        public PMSeverityRating[] PMSeverityRating { 
			get { 
				return _pMSeverityRating; 
			}
		set {
                }
		}

        public ProviderReference[] ProviderReference { 
			get { 
				return _providerReference; 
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

        /// <summary>
        /// The setter ignores assignments, so bulletin details cannot be changed through this
        /// class.
        /// </summary>
        public D_SoftwareBulletin D_SoftwareBulletin { 
			get { 
				return _softwareBulletin; 
			}
		set {
                }
		}
	}
}
