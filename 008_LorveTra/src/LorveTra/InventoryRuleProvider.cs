/*
 * Turns a provider resource into a typed object with audit, prerequisite and merge arrays plus one
 * Windows provider item. The data constructor fetches each part from the base resource through
 * ServiceHelper, by spaced name and type, then calls RemoveDataClassesByResource after the fourth
 * lookup. Every property ignores assignment and none calls setDirty, so the parts can only be
 * read. A parameterless object holds just the type GUID and creation time, with every part null.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class InventoryRuleProvider : BaseResource
    {
        private Audit[] _audit ;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite ;
        private ResourceMerge[] _resourceMerge ;
        private WindowsInventoryRuleProvider _windowsInventoryRuleProvider = null;

        public InventoryRuleProvider()
        {
            // Fixed GUID for this resource type, set only when a new object is built.
            _resourceTypeGUID = new Guid("75a6e3ca-c227-42da-8764-66ec92d74dd3");
            CreateDate = DateTime.Now;
        }
        public InventoryRuleProvider(ResourceData data) : base(data)
        {
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit));
            _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(InventoryRulePrerequisite));
            _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(ResourceMerge));
            // The only single item here, so it uses PopulateDataClass and the three arrays use
            // PopulateDataClassArray.
            _windowsInventoryRuleProvider = (WindowsInventoryRuleProvider)ServiceHelper.PopulateDataClass(this, "Windows Inventory Rule Provider", typeof(WindowsInventoryRuleProvider));
            // Called after all four lookups so that each part is read before it runs.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        public Audit[] Audit
        {
            get
            {
                return _audit;
            }
#pragma warning disable 612, 618
                // The value is dropped, so Audit stays as the data constructor set it, or null on
                // a new object.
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
        public WindowsInventoryRuleProvider WindowsInventoryRuleProvider
        {
            get
            {
                return _windowsInventoryRuleProvider;
            }
#pragma warning disable 612, 618
                // Like the arrays, the Windows provider item cannot be replaced; assignment is
                // ignored and nothing is marked dirty.
                set // setter kept to maintain backward compatibility
#pragma warning restore 612, 618
            {
            }
        }
    }
}
