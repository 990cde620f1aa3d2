/*
 * Turns a rule resource into a typed object holding a rule item plus arrays for audit, data
 * providers, prerequisites and merges. The data constructor fetches each part from the base
 * resource by spaced name and type through ServiceHelper, then calls RemoveDataClassesByResource
 * after all five lookups. DataProvider is the only part that can be changed: its setter and both
 * item helpers end by passing "DataProvider" to setDirty. The rule item and the other arrays
 * ignore assignment. A parameterless object carries only the type GUID and creation time, so its
 * parts start null.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class InventoryRule : BaseResource
    {
        private Audit[] _audit ;
        private DataProvider[] _dataProvider  = null;
        private D_InventoryRule _inventoryRule = null;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite ;
        private ResourceMerge[] _resourceMerge ;

        public InventoryRule()
        {
            // Fixed GUID for this resource type, assigned only on the new-object path.
            _resourceTypeGUID = new Guid("94a2bcc3-8f8b-499f-a135-378c00c9c533");
            CreateDate = DateTime.Now;
        }
        public InventoryRule(ResourceData data) : base(data)
        {
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit));
            _dataProvider = (DataProvider[])ServiceHelper.PopulateDataClassArray(this, "Data Provider", typeof(DataProvider));
            // Single items use PopulateDataClass and arrays use PopulateDataClassArray; the rule
            // item is looked up as "Inventory Rule" but typed D_InventoryRule.
            _inventoryRule = (D_InventoryRule)ServiceHelper.PopulateDataClass(this, "Inventory Rule", typeof(D_InventoryRule));
            _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(InventoryRulePrerequisite));
            _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(ResourceMerge));
            // Runs only after all five parts have been read from this resource.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        public Audit[] Audit
        {
            get
            {
                return _audit;
            }
#pragma warning disable 612, 618
                // The value is dropped and nothing is marked dirty, so Audit only ever holds what
                // the data constructor produced.
                set // setter kept to maintain backward compatibility
#pragma warning restore 612, 618
            {
            }
        }
        public DataProvider[] DataProvider
        {
            get
            {
                return _dataProvider;
            }
            set
            {
                _dataProvider = value;
                setDirty("DataProvider");
            }
        }
        /// <summary>
        /// Builds a list from the current array and the new item with MergeItems, then assigns
        /// through the property rather than the field so setDirty runs. Writing _dataProvider
        /// directly would swap the array without marking it dirty.
        /// </summary>
        public void AddDataProviderItem(DataProvider dataProvider)
        {
            ArrayList list = ServiceHelper.MergeItems(_dataProvider, dataProvider);

            DataProvider = (DataProvider[])list.ToArray(typeof(DataProvider));
        }
        /// <summary>
        /// Mirrors the add helper: the array is rebuilt from RemoveItem's list and reassigned
        /// through the property, so a removal also marks DataProvider dirty. ToArray makes a new
        /// array, so callers holding the old one still see the old contents.
        /// </summary>
        public void RemoveDataProviderItem(DataProvider dataProvider)
        {
            ArrayList list = ServiceHelper.RemoveItem(_dataProvider, dataProvider);

            DataProvider = (DataProvider[])list.ToArray(typeof(DataProvider));
        }
        public D_InventoryRule D_InventoryRule
        {
            get
            {
                return _inventoryRule;
            }
#pragma warning disable 612, 618
                // The rule item cannot be replaced through this property; only the data
                // constructor sets it.
                set // setter kept to maintain backward compatibility
#pragma warning restore 612, 618
            {
            }
        }
        public InventoryRulePrerequisite[] InventoryRulePrerequisite
        {
            get
            {
                return _inventoryRulePrerequisite;
            }
#pragma warning disable 612, 618
                set // setter kept to maintain backward compatibility
#pragma warning restore 612, 618
            {
            }
        }
        public ResourceMerge[] ResourceMerge
        {
            get
            {
                return _resourceMerge;
            }
#pragma warning disable 612, 618
                set // setter kept to maintain backward compatibility
#pragma warning restore 612, 618
            {
            }
        }
    }
}
