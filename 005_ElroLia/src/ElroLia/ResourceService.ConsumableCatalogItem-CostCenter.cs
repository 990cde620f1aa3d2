/*
 * Wraps a remote resource-model service for consumable catalog items, contracts and cost centers.
 * Most methods that talk to the service first get a ResourceModelService proxy from
 * ServiceHelper.GetService, using the namespace name, security token and HTTPS flag. Links between
 * resources are handled by association name, which EnumHelper turns into a GUID before
 * FormAssociation or BreakAssociation is called. Every Set method runs the matching Clear before
 * forming the new link, so it replaces existing links rather than adding to them. SaveContract
 * creates the resource when it has no Id, then sends only the data classes that are new or dirty.
 * No state is kept between calls; each call passes in everything it needs.
 */
namespace ElroLia {
    using global::System;
    using global::System.Collections;
    using Alvovio.Workflow.Core.ResourceModelService;
    using JalteZa.Components.Default.Security;
    public partial class ResourceService {
        /// <summary>
        /// Unlinks only the rule GUIDs passed in and leaves any other linked rules in place. The
        /// proxy is fetched even when there is nothing to remove.
        /// </summary>
        public void RemoveDefaultPackageRuleForConsumableCatalogItemById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty array ends the method with no service call beyond getting the proxy,
            // so BreakAssociation never receives an empty list.
            if ((defaultPackageRuleIds != null)
                        && (defaultPackageRuleIds.Length > 0)) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForConsumableCatalogItem"), consumableCatalogItemId, defaultPackageRuleIds);
            }
        }
        /// <summary>
        /// The object overload reads .Id from both arguments, so a null item or rule throws before
        /// any service call is made.
        /// </summary>
        public void SetDefaultPackageRuleForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetDefaultPackageRuleForConsumableCatalogItemById(consumableCatalogItem.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// The clear runs before the link is formed, so after both calls succeed this rule is the
        /// only one linked. The two calls are separate requests, so if FormAssociation throws,
        /// whatever the clear removed is not restored.
        /// </summary>
        public void SetDefaultPackageRuleForConsumableCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackageRuleForConsumableCatalogItemById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForConsumableCatalogItem"), parentId, new Guid[] {
                        childId});
        }
        public Catalog GetCatalogforCatalogItemForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetCatalogforCatalogItemForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Asks ServiceHelper for every resource linked under this association name, casts the
        /// result to Catalog[], and returns element 0, or null when the array is empty. If several
        /// catalogs are linked, only the first one the service returns is seen here.
        /// </summary>
        public Catalog GetCatalogforCatalogItemForConsumableCatalogItemById(global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps) {
            // Type names are resolved by string, so they must match the ElroLia namespace and
            // class names exactly.
            Catalog[] retList = ((Catalog[])(ServiceHelper.GetAssociatedResourcesForParent(consumableCatalogItemId, "CatalogforCatalogItemForConsumableCatalogItem", Type.GetType("ElroLia.ConsumableCatalogItem"), Type.GetType("ElroLia.Catalog"), nsName, token, useHttps)));
            // An empty result is the normal "no catalog linked" case, and callers get null for it
            // rather than an exception.
            if (retList.Length > 0) {
                return retList[0];
            }
            else {
                return null;
            }
        }
        public void ClearCatalogforCatalogItemForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearCatalogforCatalogItemForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads the current link through the getter and breaks only that one link, which takes two
        /// service requests. If the getter returns null, no BreakAssociation call is made.
        /// </summary>
        public void ClearCatalogforCatalogItemForConsumableCatalogItemById(global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            Catalog current = this.GetCatalogforCatalogItemForConsumableCatalogItemById(consumableCatalogItemId, nsName, token, useHttps);
            if (current != null) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogItemForConsumableCatalogItem"), consumableCatalogItemId, new Guid[] {
                            current.Id});
            }
        }
        public void SetCatalogforCatalogItemForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, Catalog catalogforCatalogItem, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetCatalogforCatalogItemForConsumableCatalogItemById(consumableCatalogItem.Id, catalogforCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// For example, an item linked to catalog A and set to catalog B: the clear reads A and
        /// breaks that link, then FormAssociation links B, leaving one catalog.
        /// </summary>
        public void SetCatalogforCatalogItemForConsumableCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearCatalogforCatalogItemForConsumableCatalogItemById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogItemForConsumableCatalogItem"), parentId, new Guid[] {
                        childId});
        }
        /// <summary>
        /// fetchDataWith chooses which data classes are loaded with each contract. The untyped
        /// result from ServiceHelper is cast to Contract[].
        /// </summary>
        public Contract[] GetContractByIds(global::System.Guid[] ids, ContractDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((Contract[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Contract"), nsName, token, useHttps)));
        }
        /// <summary>
        /// Loads every Contract resource of the type resolved from the string name, with the data
        /// classes listed in fetchDataWith.
        /// </summary>
        public Contract[] GetAllContracts(ContractDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((Contract[])(ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Contract"), fetchDataWith, nsName, token, useHttps)));
        }
        /// <summary>
        /// Saves in two phases: a contract whose Id is Guid.Empty is first created as a bare
        /// resource from its name, description and parent folder, and then its data classes are
        /// packed into one ResourceData and sent with SaveResource. Returns the GUID carried by
        /// that ResourceData.
        /// </summary>
        public global::System.Guid SaveContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // When true, every non-null data class is sent whatever its dirty flag says.
            bool newResource = false;
            if (contract.Id.Equals(global::System.Guid.Empty)) {
                newResource = true;
                // CreateResource gives back a server-side Contract whose Id and metadata are
                // copied onto the caller's object in the lines below.
                Contract newContract = ((Contract)(ServiceHelper.CreateResource(contract.Name, contract.Description, contract.ParentFolderGUID, Type.GetType("ElroLia.Contract"), nsName, token, useHttps)));
                contract.SetProtectedInfo("_id", newContract.Id);
                // Copying owner, creation date and creator keeps the caller's object matching the
                // record that was just created.
                contract.OwnerNSGUID = newContract.OwnerNSGUID;
                contract.CreateDate = newContract.CreateDate;
                contract.CreatedBy = newContract.CreatedBy;
            }
            // Built after any Id assignment, so both new and existing contracts produce data that
            // points at a real resource GUID.
            ResourceData data = ServiceHelper.CreateResourceDataFromResource(contract);
            // dataClassList collects one DataClassData for each data class being sent.
            ArrayList dataClassList = new ArrayList();
            // rowList is shared by the multi-row classes and cleared before each use.
            // ArrayList.ToArray copies it, so reusing it does not change rows already handed to an
            // earlier DataClassData.
            ArrayList rowList = new ArrayList();
            // Sent only when the array is non-null and the contract is new or AssociatedDocuments
            // is dirty, so a null array leaves whatever is stored untouched.
            if ((contract.AssociatedDocuments != null)
                        && (newResource || contract.IsDirty("AssociatedDocuments"))) {
                AssociatedDocuments[] associatedDocumentsList = contract.AssociatedDocuments;
                DataClassData dcdata = new DataClassData();
                dcdata.DataClassName = "AssociatedDocuments";
                dcdata.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                rowList.Clear();
                // Null entries are skipped. For example, [docA, null, docB] yields two rows.
                foreach (AssociatedDocuments associatedDocumentsInfo in associatedDocumentsList) {
                    if (associatedDocumentsInfo != null) {
                        rowList.Add(((DataClassRowData)(associatedDocumentsInfo.MyDataRow)));
                    }
                }
                // Tests the array length, not the number of rows collected. An empty array removes
                // the class on the server right away, before SaveResource. An array holding only
                // nulls has length 1, so nothing is removed and DataRows becomes an empty array.
                if (associatedDocumentsList.Length == 0) {
                    proxy.RemoveDataClassFromResource(contract.Id, dcdata.DataClassGUID);
                }
                else {
                    dcdata.DataRows = ((DataClassRowData[])(rowList.ToArray(typeof(DataClassRowData))));
                }
                // Added in both branches, so in the removal case it is still sent, with DataRows
                // left at its default.
                dataClassList.Add(dcdata);
            }
            // Same pattern as AssociatedDocuments: non-null rows are collected, and an empty array
            // triggers an immediate RemoveDataClassFromResource.
            if ((contract.Audit != null)
                        && (newResource || contract.IsDirty("Audit"))) {
                Audit[] auditList = contract.Audit;
                DataClassData dcdata = new DataClassData();
                dcdata.DataClassName = "Audit";
                dcdata.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                rowList.Clear();
                // Only non-null Audit entries contribute rows, just as in the block above.
                foreach (Audit auditInfo in auditList) {
                    if (auditInfo != null) {
                        rowList.Add(((DataClassRowData)(auditInfo.MyDataRow)));
                    }
                }
                if (auditList.Length == 0) {
                    proxy.RemoveDataClassFromResource(contract.Id, dcdata.DataClassGUID);
                }
                else {
                    dcdata.DataRows = ((DataClassRowData[])(rowList.ToArray(typeof(DataClassRowData))));
                }
                dataClassList.Add(dcdata);
            }
            // Single-row class: its one MyDataRow is wrapped in a one-element array. There is no
            // removal path, so setting Comment to null leaves the stored comment as it is.
            if ((contract.Comment != null)
                        && (newResource || contract.IsDirty("Comment"))) {
                Comment commentInfo = contract.Comment;
                DataClassData dcdata = new DataClassData();
                dcdata.DataClassName = "Comment";
                dcdata.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                dcdata.DataRows = new DataClassRowData[] {
                            ((DataClassRowData)(commentInfo.MyDataRow))};
                dataClassList.Add(dcdata);
            }
            // Same single-row pattern as Comment. A null ContractDetails is simply not sent.
            if ((contract.ContractDetails != null)
                        && (newResource || contract.IsDirty("ContractDetails"))) {
                ContractDetails contractdetailsInfo = contract.ContractDetails;
                DataClassData dcdata = new DataClassData();
                dcdata.DataClassName = "ContractDetails";
                dcdata.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
                dcdata.DataRows = new DataClassRowData[] {
                            ((DataClassRowData)(contractdetailsInfo.MyDataRow))};
                dataClassList.Add(dcdata);
            }
            // Same single-row pattern. Only sent when non-null and either new or dirty.
            if ((contract.InternalReference != null)
                        && (newResource || contract.IsDirty("InternalReference"))) {
                InternalReference internalreferenceInfo = contract.InternalReference;
                DataClassData dcdata = new DataClassData();
                dcdata.DataClassName = "InternalReference";
                dcdata.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
                dcdata.DataRows = new DataClassRowData[] {
                            ((DataClassRowData)(internalreferenceInfo.MyDataRow))};
                dataClassList.Add(dcdata);
            }
            // Same single-row pattern, keyed by the StandardContractInformation data class GUID.
            if ((contract.StandardContractInformation != null)
                        && (newResource || contract.IsDirty("StandardContractInformation"))) {
                StandardContractInformation standardcontractinformationInfo = contract.StandardContractInformation;
                DataClassData dcdata = new DataClassData();
                dcdata.DataClassName = "StandardContractInformation";
                dcdata.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
                dcdata.DataRows = new DataClassRowData[] {
                            ((DataClassRowData)(standardcontractinformationInfo.MyDataRow))};
                dataClassList.Add(dcdata);
            }
            // If no class qualified, ClassData is an empty array and only the base resource data
            // is saved.
            data.ClassData = ((DataClassData[])(dataClassList.ToArray(typeof(DataClassData))));
            // Any RemoveDataClassFromResource calls above have already reached the server by now,
            // so they take effect even if this save fails.
            proxy.SaveResource(data);
            // Dirty flags are cleared only after SaveResource returns. If it throws, the flags
            // stay set, and for a new contract the Id is already filled in, so a retry updates the
            // created resource instead of creating another one.
            contract.ClearDirtyAttributes();
            return data.ResourceGUID;
        }
        public void DeleteContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps) {
            this.DeleteContractById(contract.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// A single DeleteResource call by GUID. Nothing here unlinks the contract's associations
        /// first.
        /// </summary>
        public void DeleteContractById(global::System.Guid contractId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            proxy.DeleteResource(contractId);
        }
        public Location GetLocationForContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetLocationForContractById(contract.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Same lookup as the catalog getter: the first linked Location, or null when none is
        /// linked.
        /// </summary>
        public Location GetLocationForContractById(global::System.Guid contractId, string nsName, ProxySecurityToken token, bool useHttps) {
            Location[] retList = ((Location[])(ServiceHelper.GetAssociatedResourcesForParent(contractId, "LocationForContract", Type.GetType("ElroLia.Contract"), Type.GetType("ElroLia.Location"), nsName, token, useHttps)));
            if (retList.Length > 0) {
                return retList[0];
            }
            else {
                return null;
            }
        }
        public void ClearLocationForContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearLocationForContractById(contract.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Fetches the current Location and breaks only that link. No break is sent when the getter
        /// returns null.
        /// </summary>
        public void ClearLocationForContractById(global::System.Guid contractId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            Location current = this.GetLocationForContractById(contractId, nsName, token, useHttps);
            if (current != null) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForContract"), contractId, new Guid[] {
                            current.Id});
            }
        }
        public void SetLocationForContract(Contract contract, Location location, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetLocationForContractById(contract.Id, location.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clearing first makes this a replace. For example, Location L1 then L2 leaves only L2
        /// linked.
        /// </summary>
        public void SetLocationForContractById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearLocationForContractById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("LocationForContract"), parentId, new Guid[] {
                        childId});
        }
        public User GetAssignedUserForContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetAssignedUserForContractById(contract.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns the first User linked to the contract through AssignedUserForContract, or null.
        /// </summary>
        public User GetAssignedUserForContractById(global::System.Guid contractId, string nsName, ProxySecurityToken token, bool useHttps) {
            User[] retList = ((User[])(ServiceHelper.GetAssociatedResourcesForParent(contractId, "AssignedUserForContract", Type.GetType("ElroLia.Contract"), Type.GetType("ElroLia.User"), nsName, token, useHttps)));
            if (retList.Length > 0) {
                return retList[0];
            }
            else {
                return null;
            }
        }
        public void ClearAssignedUserForContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearAssignedUserForContractById(contract.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Two requests: one to read the assigned user, then one to break that single link if it
        /// exists.
        /// </summary>
        public void ClearAssignedUserForContractById(global::System.Guid contractId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            User current = this.GetAssignedUserForContractById(contractId, nsName, token, useHttps);
            if (current != null) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForContract"), contractId, new Guid[] {
                            current.Id});
            }
        }
        public void SetAssignedUserForContract(Contract contract, User assignedUser, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetAssignedUserForContractById(contract.Id, assignedUser.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the assigned user. If FormAssociation throws after the clear, the contract is
        /// left with no assigned user.
        /// </summary>
        public void SetAssignedUserForContractById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearAssignedUserForContractById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForContract"), parentId, new Guid[] {
                        childId});
        }
        public InventoryRule GetIsInstalledForContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetIsInstalledForContractById(contract.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns an InventoryRule, the first linked under IsInstalledForContract, or null.
        /// </summary>
        public InventoryRule GetIsInstalledForContractById(global::System.Guid contractId, string nsName, ProxySecurityToken token, bool useHttps) {
            InventoryRule[] retList = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(contractId, "IsInstalledForContract", Type.GetType("ElroLia.Contract"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
            if (retList.Length > 0) {
                return retList[0];
            }
            else {
                return null;
            }
        }
        public void ClearIsInstalledForContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearIsInstalledForContractById(contract.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the rule returned by the getter, so any further rules linked under this name
        /// are not touched.
        /// </summary>
        public void ClearIsInstalledForContractById(global::System.Guid contractId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule current = this.GetIsInstalledForContractById(contractId, nsName, token, useHttps);
            if (current != null) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForContract"), contractId, new Guid[] {
                            current.Id});
            }
        }
        public void SetIsInstalledForContract(Contract contract, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetIsInstalledForContractById(contract.Id, isInstalled.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clear-then-link: after both calls succeed, the given rule is the only one seen by the
        /// getter.
        /// </summary>
        public void SetIsInstalledForContractById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForContractById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForContract"), parentId, new Guid[] {
                        childId});
        }
        public InventoryRule GetIsApplicableForContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetIsApplicableForContractById(contract.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Same shape as the IsInstalled getter, under the IsApplicableForContract association
        /// name.
        /// </summary>
        public InventoryRule GetIsApplicableForContractById(global::System.Guid contractId, string nsName, ProxySecurityToken token, bool useHttps) {
            InventoryRule[] retList = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(contractId, "IsApplicableForContract", Type.GetType("ElroLia.Contract"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
            if (retList.Length > 0) {
                return retList[0];
            }
            else {
                return null;
            }
        }
        public void ClearIsApplicableForContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearIsApplicableForContractById(contract.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks at most one link: the one the getter returns.
        /// </summary>
        public void ClearIsApplicableForContractById(global::System.Guid contractId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule current = this.GetIsApplicableForContractById(contractId, nsName, token, useHttps);
            if (current != null) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForContract"), contractId, new Guid[] {
                            current.Id});
            }
        }
        public void SetIsApplicableForContract(Contract contract, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetIsApplicableForContractById(contract.Id, isApplicable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the applicable rule by clearing first and then forming one link to childId.
        /// </summary>
        public void SetIsApplicableForContractById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForContractById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForContract"), parentId, new Guid[] {
                        childId});
        }
        public InventoryRule[] GetDefaultPackageRuleForContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetDefaultPackageRuleForContractById(contract.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Multi-valued association: unlike the other getters, this returns the whole array instead
        /// of its first element.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForContractById(global::System.Guid contractId, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(contractId, "DefaultPackageRuleForContract", Type.GetType("ElroLia.Contract"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
        }
        public void ClearDefaultPackageRuleForContract(Contract contract, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearDefaultPackageRuleForContractById(contract.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Collects every linked rule's GUID with BuildGuidsFromResources and breaks them all in
        /// one request. A null or empty list sends nothing.
        /// </summary>
        public void ClearDefaultPackageRuleForContractById(global::System.Guid contractId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] currentList = this.GetDefaultPackageRuleForContractById(contractId, nsName, token, useHttps);
            if ((currentList != null)
                        && (currentList.Length > 0)) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForContract"), contractId, ServiceHelper.BuildGuidsFromResources(currentList));
            }
        }
        /// <summary>
        /// Turns the given rules into GUIDs, then hands off to the ById overload, which does
        /// nothing for a null or empty result.
        /// </summary>
        public void RemoveDefaultPackageRuleForContract(InventoryRule[] defaultPackageRule, Contract contract, string nsName, ProxySecurityToken token, bool useHttps) {
            this.RemoveDefaultPackageRuleForContractById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), contract.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Unlinks only the listed rules. For example, with R1, R2 and R3 linked, removing [R2]
        /// leaves R1 and R3.
        /// </summary>
        public void RemoveDefaultPackageRuleForContractById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid contractId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            if ((defaultPackageRuleIds != null)
                        && (defaultPackageRuleIds.Length > 0)) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForContract"), contractId, defaultPackageRuleIds);
            }
        }
        public void SetDefaultPackageRuleForContract(Contract contract, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetDefaultPackageRuleForContractById(contract.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Although this association can hold many rules, the full clear runs first, so this
        /// replaces rather than adds. For example, R1 and R2 linked, then Set R3, leaves only R3.
        /// </summary>
        public void SetDefaultPackageRuleForContractById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackageRuleForContractById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForContract"), parentId, new Guid[] {
                        childId});
        }
        /// <summary>
        /// Loads the given CostCenter GUIDs with the data classes requested in fetchDataWith and
        /// casts the result to CostCenter[].
        /// </summary>
        public CostCenter[] GetCostCenterByIds(global::System.Guid[] ids, CostCenterDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((CostCenter[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.CostCenter"), nsName, token, useHttps)));
        }
        /// <summary>
        /// Loads every CostCenter resource, with the same per-class fetch choice as
        /// GetCostCenterByIds.
        /// </summary>
        public CostCenter[] GetAllCostCenters(CostCenterDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((CostCenter[])(ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.CostCenter"), fetchDataWith, nsName, token, useHttps)));
        }
    }
}
