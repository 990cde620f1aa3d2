/*
 * Wraps a software-component resource as a typed object over ten attached records, the same set as
 * the channel wrapper minus the channel, release and platform records. The data constructor loads
 * each record by display name. DataProvider and SoftwareImage are the only writable properties,
 * each flagging its name through setDirty, and the DataProvider Add and Remove helpers go through
 * that setter. Other setters are empty, so those values come only from the loaded resource data.
 */
using System;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Core.ResourceModelServiceExtended7;

namespace LorveTra {
    /// <summary>
    /// Object Layer class for SoftwareComponent object group. This class represents an instance of SoftwareComponent.
    /// <para>Description: SoftwareComponent</para>
    /// <para>Marker Interface Attribute = resources, msg-resource-v1, msg-resource-v2, msg-resource-v3, msg-resource-v4</para>
    /// <para>Marker Interface Attribute(2) = data, msg-object-v1, msg-object-v2, msg-object-v3, msg-object-v4</para>
    /// </summary>
    [Serializable]
    public class SoftwareComponent: BaseResource {
        /// <summary>
        /// All ten fields stay null when the parameterless constructor is used, since it fills none
        /// of them.
        /// </summary>
        private AgentDiscoveryDetails _agentDiscoveryDetails;
        private Audit[] _audit;
        private DataProvider[] _dataProvider;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private ResourceMerge[] _resourceMerge;
        private D_SoftwareComponent _softwareComponent;
        private SoftwareComponentState _softwareComponentState;
        private SoftwareDependency[] _softwareDependency;
        private SoftwareImage _softwareImage;
        private VersionKnownAs[] _versionKnownAs;
        public SoftwareComponent() {
			// A fixed GUID marks this resource type, and CreateDate takes the local DateTime.Now.
			_resourceTypeGUID = new global::System.Guid("07849305-d41a-45c2-95f0-333fa79fb862");
            CreateDate = global::System.DateTime.Now;
        }

        /// <summary>
        /// Each line resolves a LorveTra type with Type.GetType, which gives null for an unknown
        /// name. It then asks PopulateDataClass for one record or PopulateDataClassArray for an
        /// array, and the cast throws InvalidCastException if the result has another type.
        /// </summary>
        public SoftwareComponent(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data) {
            _agentDiscoveryDetails = (AgentDiscoveryDetails)ServiceHelper.PopulateDataClass(this, "Agent Discovery Details", global::System.Type.GetType("LorveTra.AgentDiscoveryDetails"));
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("LorveTra.Audit"));
            _dataProvider = (DataProvider[])ServiceHelper.PopulateDataClassArray(this, "Data Provider", global::System.Type.GetType("LorveTra.DataProvider"));
            _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", global::System.Type.GetType("LorveTra.InventoryRulePrerequisite"));
            _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", global::System.Type.GetType("LorveTra.ResourceMerge"));
            // The "Software Component" record goes into a D_SoftwareComponent field, a type
            // separate from this SoftwareComponent class.
            _softwareComponent = (D_SoftwareComponent)ServiceHelper.PopulateDataClass(this, "Software Component", global::System.Type.GetType("LorveTra.D_SoftwareComponent"));
            _softwareComponentState = (SoftwareComponentState)ServiceHelper.PopulateDataClass(this, "Software Component State", global::System.Type.GetType("LorveTra.SoftwareComponentState"));
            _softwareDependency = (SoftwareDependency[])ServiceHelper.PopulateDataClassArray(this, "Software Dependency", global::System.Type.GetType("LorveTra.SoftwareDependency"));
            _softwareImage = (SoftwareImage)ServiceHelper.PopulateDataClass(this, "Software Image", global::System.Type.GetType("LorveTra.SoftwareImage"));
            // The display name "VersionKnownAs" has no spaces and must be kept exactly as written.
            _versionKnownAs = (VersionKnownAs[])ServiceHelper.PopulateDataClassArray(this, "VersionKnownAs", global::System.Type.GetType("LorveTra.VersionKnownAs"));
            // Stays after every lookup so that all fields are filled before it runs.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        public AgentDiscoveryDetails AgentDiscoveryDetails { 
			get { 
				return _agentDiscoveryDetails; 
			}
		// The empty setter ignores assignments and calls no setDirty.
		set {
                }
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

        public DataProvider[] DataProvider {
			get {
				return _dataProvider;
			}
		// Replaces the array and flags "DataProvider" via setDirty.
		set {
				_dataProvider = value;
				setDirty("DataProvider");
            }
		}

        /// <summary>
        /// Builds the merged array from MergeItems and assigns it through the property so setDirty
        /// runs. Writing _dataProvider directly would skip that.
        /// </summary>
        public void AddDataProviderItem( DataProvider dataProvider) {
			global::System.Collections.ArrayList arrayList = ServiceHelper.MergeItems(_dataProvider, dataProvider);
			this.DataProvider = (DataProvider[])arrayList.ToArray(typeof(DataProvider));
        }

        /// <summary>
        /// Works like the Add helper, with RemoveItem in place of MergeItems.
        /// </summary>
        public void RemoveDataProviderItem(DataProvider dataProvider) {
			global::System.Collections.ArrayList arrayList = ServiceHelper.RemoveItem(_dataProvider, dataProvider);
			this.DataProvider = (DataProvider[])arrayList.ToArray(typeof(DataProvider));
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

        public D_SoftwareComponent D_SoftwareComponent { 
			get { 
				return _softwareComponent; 
			}
		set {
                }
		}

        public SoftwareComponentState SoftwareComponentState { 
			get { 
				return _softwareComponentState; 
			}
		set {
                }
		}

        public SoftwareDependency[] SoftwareDependency { 
			get { 
				return _softwareDependency; 
			}
		set {
                }
		}

        public SoftwareImage SoftwareImage { 
			get { 
				return _softwareImage; 
			}
		// Stores the record and flags "SoftwareImage". This setter and the DataProvider setter are
		// the only ones here that keep a value.
		set {
				_softwareImage = value;
				setDirty("SoftwareImage");
            }
		}

        public VersionKnownAs[] VersionKnownAs { 
			get { 
				return _versionKnownAs; 
			}
		// Assignments are dropped, so the array only comes from the resource data.
		set {
                }
		}
	}
}
