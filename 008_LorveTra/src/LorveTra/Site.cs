using System;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Core.ResourceModelServiceExtended7;

namespace LorveTra {
    /// <summary>
    /// Object Layer class for Site service group object. This class represents an instance of Site.
    /// <para>Description: Configuration Server System</para>
    /// <para>Marker Interface Attribute = resources, msg-resource-v1, msg-resource-v2, msg-resource-v3, msg-resource-v4</para>
    /// <para>Marker Interface Attribute(2) = data, msg-object-v1, msg-object-v2, msg-object-v3, msg-object-v4</para>
    /// </summary>
    [Serializable]
    public class Site: BaseResource {
        /// <summary>
        /// The three arrays below stay null on a Site built with the parameterless constructor;
        /// only the data constructor fills them.
        /// </summary>
        private Audit[] _audit;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private ResourceMerge[] _resourceMerge;
        public Site() {
			// This GUID tells the resource service which resource type a new Site is. Changing it
			// makes saved records load as a different type.
			_resourceTypeGUID = new global::System.Guid("28c3406a-8476-407d-8f99-81656e8890f8");
            // CreateDate uses local time, not UTC, on a freshly built Site.
            CreateDate = global::System.DateTime.Now;
        }

        /// <summary>
        /// Each attached record is looked up by its display name, such as "Audit", and built as the
        /// LorveTra type named beside it. Both strings must match exactly.
        /// </summary>
        public Site(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data) {
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("LorveTra.Audit"));
            _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", global::System.Type.GetType("LorveTra.InventoryRulePrerequisite"));
            _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", global::System.Type.GetType("LorveTra.ResourceMerge"));
            // This runs last so that every PopulateDataClassArray call above still sees the
            // attached records before they are cleared.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

		/// <summary>
		/// Audit items are used to track states before and after changes to resource attributes
		/// </summary>
        public Audit[] Audit { 
			get { 
				return _audit; 
			}
		// Assignments are ignored. Audit records can only come from the data constructor.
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
