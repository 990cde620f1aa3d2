/*
 * Wraps a catalog-item resource as a typed object. The data constructor pulls each attached record
 * out of the resource data by display name and stores it in a field, and the properties expose
 * those fields. Only AssociatedDocuments, CatalogItemInformation, Comment and
 * CreatableCatalogItemDetails can be changed: their setters store the value and pass the property
 * name to setDirty, while the other setters drop what they are given. The Add and Remove helpers
 * rebuild the AssociatedDocuments array and assign it through the property, so the change is
 * flagged.
 */
using System;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Core.ResourceModelServiceExtended7;

namespace LorveTra {
    /// <summary>
    /// Object Layer class for SoftwareCatalogItem object group. This class represents an instance of SoftwareCatalogItem.
    /// <para>Description: SoftwareCatalogItem</para>
    /// <para>Marker Interface Attribute = resources, msg-resource-v1, msg-resource-v2, msg-resource-v3, msg-resource-v4</para>
    /// <para>Marker Interface Attribute(2) = data, msg-object-v1, msg-object-v2, msg-object-v3, msg-object-v4</para>
    /// </summary>
    [Serializable]
    public class SoftwareCatalogItem: BaseResource {
        /// <summary>
        /// Array fields hold repeated records and the other fields hold one record each. All of
        /// them stay null on an instance made with the parameterless constructor.
        /// </summary>
        private AssociatedDocuments[] _associatedDocuments;
        private Audit[] _audit;
        private CatalogItemInformation _catalogItemInformation;
        private Comment _comment;
        private CreatableCatalogItemDetails _creatableCatalogItemDetails;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private ReceivingItemUpgradeEvent[] _receivingItemUpgradeEvent;
        private ResourceMerge[] _resourceMerge;
        /// <summary>
        /// Sets the fixed resource type GUID and stamps CreateDate with the local DateTime.Now. It
        /// fills no record fields.
        /// </summary>
        public SoftwareCatalogItem() {
			_resourceTypeGUID = new global::System.Guid("7e8a0dca-2e44-4123-a6d6-de8894a462df");
            CreateDate = global::System.DateTime.Now;
        }

        /// <summary>
        /// Each lookup pairs a display name with a type resolved by Type.GetType, which returns
        /// null when the name does not resolve. Single records go through PopulateDataClass and
        /// repeated ones through PopulateDataClassArray. If a result has another type, the cast
        /// throws InvalidCastException.
        /// </summary>
        public SoftwareCatalogItem(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data) {
            _associatedDocuments = (AssociatedDocuments[])ServiceHelper.PopulateDataClassArray(this, "Associated Documents", global::System.Type.GetType("LorveTra.AssociatedDocuments"));
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("LorveTra.Audit"));
            _catalogItemInformation = (CatalogItemInformation)ServiceHelper.PopulateDataClass(this, "Catalog Item Information", global::System.Type.GetType("LorveTra.CatalogItemInformation"));
            _comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", global::System.Type.GetType("LorveTra.Comment"));
            _creatableCatalogItemDetails = (CreatableCatalogItemDetails)ServiceHelper.PopulateDataClass(this, "Creatable Catalog Item Details", global::System.Type.GetType("LorveTra.CreatableCatalogItemDetails"));
            _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", global::System.Type.GetType("LorveTra.InventoryRulePrerequisite"));
            _receivingItemUpgradeEvent = (ReceivingItemUpgradeEvent[])ServiceHelper.PopulateDataClassArray(this, "Receiving Item Upgrade Event", global::System.Type.GetType("LorveTra.ReceivingItemUpgradeEvent"));
            _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", global::System.Type.GetType("LorveTra.ResourceMerge"));
            // Runs last, after every record has been read into its field, so any new lookup
            // belongs above it.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        public AssociatedDocuments[] AssociatedDocuments {
			get {
				return _associatedDocuments;
			}
		// Assigning replaces the whole array and flags "AssociatedDocuments" as changed.
		set {
				_associatedDocuments = value;
				setDirty("AssociatedDocuments");
            }
		}

        /// <summary>
        /// Merges the item into the current array and writes the result back through the property
        /// setter rather than the field, so setDirty is called.
        /// ToArray(typeof(AssociatedDocuments)) throws if the returned list holds an element of
        /// another type.
        /// </summary>
        public void AddAssociatedDocumentsItem( AssociatedDocuments associatedDocuments) {
			global::System.Collections.ArrayList arrayList = ServiceHelper.MergeItems(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[])arrayList.ToArray(typeof(AssociatedDocuments));
        }

        /// <summary>
        /// Takes the same path as the Add helper but uses ServiceHelper.RemoveItem, so a removal is
        /// also flagged through the setter.
        /// </summary>
        public void RemoveAssociatedDocumentsItem(AssociatedDocuments associatedDocuments) {
			global::System.Collections.ArrayList arrayList = ServiceHelper.RemoveItem(_associatedDocuments, associatedDocuments);
			this.AssociatedDocuments = (AssociatedDocuments[])arrayList.ToArray(typeof(AssociatedDocuments));
        }

		/// <summary>
		/// Audit items are used to track states before and after changes to resource attributes
		/// </summary>
        public Audit[] Audit { 
			get { 
				return _audit; 
			}
		// The empty setter discards assigned values, so Audit keeps what the data constructor
		// loaded and nothing is flagged.
		set {
                }
		}

        public CatalogItemInformation CatalogItemInformation { 
			get { 
				return _catalogItemInformation; 
			}
		set {
				_catalogItemInformation = value;
				setDirty("CatalogItemInformation");
            }
		}

        public Comment Comment { 
			get { 
				return _comment; 
			}
		set {
				_comment = value;
				setDirty("Comment");
            }
		}

        public CreatableCatalogItemDetails CreatableCatalogItemDetails { 
			get { 
				return _creatableCatalogItemDetails; 
			}
		set {
				_creatableCatalogItemDetails = value;
				setDirty("CreatableCatalogItemDetails");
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

        public ReceivingItemUpgradeEvent[] ReceivingItemUpgradeEvent { 
			get { 
				return _receivingItemUpgradeEvent; 
			}
		// Like Audit, this setter ignores assignments, so the array only ever comes from the
		// resource data.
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
