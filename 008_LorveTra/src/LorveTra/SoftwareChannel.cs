/*
 * Wraps a software-channel resource as a typed object holding thirteen attached records, from
 * discovery details and data providers to component, release and platform data. The data
 * constructor reads each record from the resource data by display name into its field, while the
 * parameterless one only sets the type GUID and CreateDate. DataProvider, SoftwareImage and
 * SoftwareReleasePlatform are the only writable properties: their setters store the value and pass
 * the property name to setDirty. AddDataProviderItem and RemoveDataProviderItem go through the
 * DataProvider setter, and every other setter is empty, so those records reflect only what was
 * loaded.
 */
using System;
using Alvovio.Workflow.Components;
using Alvovio.Workflow.Core.ResourceModelServiceExtended7;

namespace LorveTra {
    /// <summary>
    /// Object Layer class for SoftwareChannel object group. This class represents an instance of SoftwareChannel.
    /// <para>Description: SoftwareChannel</para>
    /// <para>Marker Interface Attribute = resources, msg-resource-v1, msg-resource-v2, msg-resource-v3, msg-resource-v4</para>
    /// <para>Marker Interface Attribute(2) = data, msg-object-v1, msg-object-v2, msg-object-v3, msg-object-v4</para>
    /// </summary>
    [Serializable]
    public class SoftwareChannel: BaseResource {
        /// <summary>
        /// Each field stays null until the data constructor fills it, so with the parameterless
        /// constructor all thirteen stay null.
        /// </summary>
        private AgentDiscoveryDetails _agentDiscoveryDetails;
        private Audit[] _audit;
        private DataProvider[] _dataProvider;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
        private ResourceMerge[] _resourceMerge;
        private D_SoftwareChannel _softwareChannel;
        private D_SoftwareComponent _softwareComponent;
        private SoftwareComponentState _softwareComponentState;
        private SoftwareDependency[] _softwareDependency;
        private SoftwareImage _softwareImage;
        private D_SoftwareRelease _softwareRelease;
        private SoftwareReleasePlatform _softwareReleasePlatform;
        private VersionKnownAs[] _versionKnownAs;
        public SoftwareChannel() {
			// A fixed GUID identifies this resource type, and CreateDate uses local time from
			// DateTime.Now.
			_resourceTypeGUID = new global::System.Guid("5c4ea74a-6b25-46a3-ae9d-0bcb68f8f6b6");
            CreateDate = global::System.DateTime.Now;
        }

        /// <summary>
        /// Thirteen lookups run in field order, each passing this resource, a display name and a
        /// type from Type.GetType. PopulateDataClass yields one record and PopulateDataClassArray
        /// an array, and the cast throws InvalidCastException if the helper returns another type.
        /// Type.GetType returns null for a misspelled type name.
        /// </summary>
        public SoftwareChannel(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data) {
            _agentDiscoveryDetails = (AgentDiscoveryDetails)ServiceHelper.PopulateDataClass(this, "Agent Discovery Details", global::System.Type.GetType("LorveTra.AgentDiscoveryDetails"));
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", global::System.Type.GetType("LorveTra.Audit"));
            _dataProvider = (DataProvider[])ServiceHelper.PopulateDataClassArray(this, "Data Provider", global::System.Type.GetType("LorveTra.DataProvider"));
            _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", global::System.Type.GetType("LorveTra.InventoryRulePrerequisite"));
            _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", global::System.Type.GetType("LorveTra.ResourceMerge"));
            // The "Software Channel" record is read into a D_SoftwareChannel, not into this class,
            // so the record and the resource holding it are separate types.
            _softwareChannel = (D_SoftwareChannel)ServiceHelper.PopulateDataClass(this, "Software Channel", global::System.Type.GetType("LorveTra.D_SoftwareChannel"));
            _softwareComponent = (D_SoftwareComponent)ServiceHelper.PopulateDataClass(this, "Software Component", global::System.Type.GetType("LorveTra.D_SoftwareComponent"));
            _softwareComponentState = (SoftwareComponentState)ServiceHelper.PopulateDataClass(this, "Software Component State", global::System.Type.GetType("LorveTra.SoftwareComponentState"));
            _softwareDependency = (SoftwareDependency[])ServiceHelper.PopulateDataClassArray(this, "Software Dependency", global::System.Type.GetType("LorveTra.SoftwareDependency"));
            _softwareImage = (SoftwareImage)ServiceHelper.PopulateDataClass(this, "Software Image", global::System.Type.GetType("LorveTra.SoftwareImage"));
            _softwareRelease = (D_SoftwareRelease)ServiceHelper.PopulateDataClass(this, "Software Release", global::System.Type.GetType("LorveTra.D_SoftwareRelease"));
            _softwareReleasePlatform = (SoftwareReleasePlatform)ServiceHelper.PopulateDataClass(this, "Software Release Platform", global::System.Type.GetType("LorveTra.SoftwareReleasePlatform"));
            // Unlike the others, this display name has no spaces, and it must stay exactly as
            // written to be matched.
            _versionKnownAs = (VersionKnownAs[])ServiceHelper.PopulateDataClassArray(this, "VersionKnownAs", global::System.Type.GetType("LorveTra.VersionKnownAs"));
            // Called once every field has been filled, so keep any added lookup above it.
            ServiceHelper.RemoveDataClassesByResource(this);
        }

        public AgentDiscoveryDetails AgentDiscoveryDetails { 
			get { 
				return _agentDiscoveryDetails; 
			}
		// Assignments are dropped without calling setDirty, so this record stays as loaded.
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
		// Replaces the whole array and marks "DataProvider" changed through setDirty.
		set {
				_dataProvider = value;
				setDirty("DataProvider");
            }
		}

        /// <summary>
        /// Merges the item with the current array via MergeItems and converts the returned
        /// ArrayList to a DataProvider[]. It then assigns the result through the property, not the
        /// field, so the change is flagged.
        /// </summary>
        public void AddDataProviderItem( DataProvider dataProvider) {
			global::System.Collections.ArrayList arrayList = ServiceHelper.MergeItems(_dataProvider, dataProvider);
			this.DataProvider = (DataProvider[])arrayList.ToArray(typeof(DataProvider));
        }

        /// <summary>
        /// Mirrors AddDataProviderItem using RemoveItem, and writes through the setter again so the
        /// change is recorded.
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

        public D_SoftwareChannel D_SoftwareChannel { 
			get { 
				return _softwareChannel; 
			}
		// Empty like the other read-only setters, so the D_SoftwareChannel record cannot be
		// replaced by assignment.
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
		// One of three writable records here: the setter stores the value and flags
		// "SoftwareImage".
		set {
				_softwareImage = value;
				setDirty("SoftwareImage");
            }
		}

        public D_SoftwareRelease D_SoftwareRelease { 
			get { 
				return _softwareRelease; 
			}
		set {
                }
		}

        public SoftwareReleasePlatform SoftwareReleasePlatform { 
			get { 
				return _softwareReleasePlatform; 
			}
		// Stores the new platform record and flags "SoftwareReleasePlatform". The neighbouring
		// D_SoftwareRelease cannot be changed this way because its setter is empty.
		set {
				_softwareReleasePlatform = value;
				setDirty("SoftwareReleasePlatform");
            }
		}

        public VersionKnownAs[] VersionKnownAs { 
			get { 
				return _versionKnownAs; 
			}
		set {
                }
		}
	}
}
