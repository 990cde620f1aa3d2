/*
 * Turns a generic resource record into a typed object with one details item and three arrays that
 * can only be read. The data constructor fetches each part from the base resource through
 * ServiceHelper, by spaced name and target type, and then calls RemoveDataClassesByResource once
 * all four are read. The parameterless constructor only stamps the type GUID and creation time, so
 * every part starts null. Only the details property can be replaced, and replacing it passes its
 * name to setDirty.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class InternalCredential : BaseResource
    {
        private Audit[] _audit ;
        private InternalCredentialDetails _internalCredentialDetails = null;
        private InventoryRulePrerequisite[] _inventoryRulePrerequisite ;
        private ResourceMerge[] _resourceMerge ;

        public InternalCredential()
        {
            // Fixed GUID for this resource type, set only when a new object is built; the data
            // constructor does not assign it.
            _resourceTypeGUID = new Guid("af853b50-fba5-4336-b1b9-8142292e301c");
            // DateTime.Now gives local time, not UTC.
            CreateDate = DateTime.Now;
        }
        public InternalCredential(ResourceData data) : base(data)
        {
            _audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit));
            _internalCredentialDetails = (InternalCredentialDetails)ServiceHelper.PopulateDataClass(this, "Internal Credential Details", typeof(InternalCredentialDetails));
            _inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(InventoryRulePrerequisite));
            _resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(ResourceMerge));
            // Called last, after every lookup against this resource, so all four parts are read
            // before it runs.
            ServiceHelper.RemoveDataClassesByResource(this);
        }
        public Audit[] Audit
        {
            get
            {
                return _audit;
            }
#pragma warning disable 612, 618
                // Assigned values are dropped and setDirty is not called, so Audit keeps what the
                // data constructor gave it, or null on a new object.
                set // setter kept to maintain backward compatibility
#pragma warning restore 612, 618
            {
            }
        }
        public InternalCredentialDetails InternalCredentialDetails
        {
            get
            {
                return _internalCredentialDetails;
            }
            set
            {
                _internalCredentialDetails = value;
                // The dirty name is the property name without spaces, not the spaced name the
                // constructor looks up.
                setDirty("InternalCredentialDetails");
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
