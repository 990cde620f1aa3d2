/*
 * Saves and deletes LeaseSchedule and Location resources through a ResourceModelService that
 * ServiceHelper builds on each call from the namespace name, token and HTTPS flag. It also reads
 * and changes the links from a lease schedule to a location, an assigned user and inventory rules.
 * A save first creates the resource on the server when its Id is empty. It then packs the non-null
 * data classes into one ResourceData (every one for a new resource, only dirty ones for an
 * existing one) and saves it in a single call. Each Set method breaks the current link before
 * forming the new one, so a relation it sets holds just the given child.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    public partial class ResourceService {
        /// <summary>
        /// Returns the resource GUID of the saved data, so a caller that passed a new, unsaved
        /// schedule gets the id the server assigned.
        /// </summary>
        public Guid SaveLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps) {
            // The service is fetched up front because each multi-row data class may need an
            // immediate RemoveDataClassFromResource call before the final SaveResource.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            bool newResource = false;
            // An empty Guid marks an object that was never saved. The resource is created on the
            // server first, using only name, description and parent folder, and its data classes
            // follow in the save below.
            if (leaseSchedule.Id.Equals(global::System.Guid.Empty)) {
                newResource = true;
                LeaseSchedule createdLeaseSchedule = (LeaseSchedule)ServiceHelper.CreateResource(leaseSchedule.Name, leaseSchedule.Description, leaseSchedule.ParentFolderGUID, global::System.Type.GetType("ElroLia.LeaseSchedule"), nsName, token, useHttps);
                // The new id is written back through SetProtectedInfo rather than a property
                // assignment. It must be in place before the ResourceData is built and before any
                // RemoveDataClassFromResource call, because both use leaseSchedule.Id.
                leaseSchedule.SetProtectedInfo("_id", createdLeaseSchedule.Id);
                // Owner namespace, creation date and creator are copied from the server-created
                // record, so the caller's object carries the same values as the stored one.
                leaseSchedule.OwnerNSGUID = createdLeaseSchedule.OwnerNSGUID;
                leaseSchedule.CreateDate = createdLeaseSchedule.CreateDate;
                leaseSchedule.CreatedBy = createdLeaseSchedule.CreatedBy;
            }
            // The ResourceData is built from the object only after a new id has been filled in;
            // its ResourceGUID is what the method returns.
            ResourceData dataToSave = ServiceHelper.CreateResourceDataFromResource(leaseSchedule);
            // Now, handle child objects, if present, and if they are dirty
            ArrayList dataClassList = new ArrayList();
            // One scratch row list is shared by all the multi-row blocks. Each block clears it
            // first, so rows from an earlier class never spill into a later one.
            ArrayList dataClassRows = new ArrayList();
            // A class is sent only when it is non-null and either the resource is new or the class
            // is dirty. For example, an existing schedule whose AssociatedDocuments is set but
            // unchanged sends nothing for it, which leaves the stored rows alone.
            if (!((leaseSchedule.AssociatedDocuments == null) || ((!newResource && !leaseSchedule.IsDirty("AssociatedDocuments"))))) {
                AssociatedDocuments[] associatedDocumentsArray = leaseSchedule.AssociatedDocuments;
                DataClassData associatedDocuments = new DataClassData();
                associatedDocuments.DataClassName = "AssociatedDocuments";
                associatedDocuments.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                dataClassRows.Clear();
                foreach (AssociatedDocuments associatedDocumentsItem in associatedDocumentsArray) {
                    // Null entries are skipped, so an array of three items with one null yields
                    // two rows.
                    if ((associatedDocumentsItem != null))
                        dataClassRows.Add(associatedDocumentsItem.MyDataRow);
                }
                // Check if an empty array was passed in.
                if (associatedDocumentsArray.Length == 0) {
                    // An empty array removes the whole data class on the server at once, before
                    // SaveResource runs. An array holding only nulls has a nonzero length, so it
                    // takes the other branch and sends an empty row array instead.
                    resourceModelService.RemoveDataClassFromResource(leaseSchedule.Id, associatedDocuments.DataClassGUID);
                }
                else {
                    associatedDocuments.DataRows = ((DataClassRowData[])(dataClassRows.ToArray(typeof(DataClassRowData))));
                }
                // The DataClassData is added in both branches; after a removal it goes in with no
                // DataRows assigned.
                dataClassList.Add(associatedDocuments);
            }
            // Audit follows the same null-or-clean skip rule as AssociatedDocuments.
            if (!((leaseSchedule.Audit == null) || ((!newResource && !leaseSchedule.IsDirty("Audit")))))
            {
                Audit[] auditArray = leaseSchedule.Audit;
                DataClassData audit = new DataClassData();
                audit.DataClassName = "Audit";
                audit.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Without this clear, the AssociatedDocuments rows gathered above would be sent
                // again as Audit rows.
                dataClassRows.Clear();
                foreach (Audit auditItem in auditArray) {
                    if ((auditItem != null))
                        dataClassRows.Add(auditItem.MyDataRow);
                }
                // Check if an empty array was passed in.
                if (auditArray.Length == 0) {
                    resourceModelService.RemoveDataClassFromResource(leaseSchedule.Id, audit.DataClassGUID);
                }
                else {
                    // The ArrayList is converted to a typed DataClassRowData array, because
                    // DataRows takes an array and not the untyped list.
                    audit.DataRows = ((DataClassRowData[])(dataClassRows.ToArray(typeof(DataClassRowData))));
                }
                dataClassList.Add(audit);
            }
            // Comment is a single-row class: it is wrapped as a one-element row array and has no
            // removal path. Setting it to null only skips it, so the stored comment is left in
            // place.
            if (!((leaseSchedule.Comment == null) || ((!newResource && !leaseSchedule.IsDirty("Comment")))))
            {
                Comment comment = leaseSchedule.Comment;
                DataClassData commentDC = new DataClassData();
                commentDC.DataClassName = "Comment";
                commentDC.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                // Only the object's current MyDataRow is sent; it holds the whole single-row
                // class.
                commentDC.DataRows = new DataClassRowData[] {comment.MyDataRow};
                dataClassList.Add(commentDC);
            }
            // ContractDetails uses the same single-row pattern as Comment.
            if (!((leaseSchedule.ContractDetails == null) || ((!newResource && !leaseSchedule.IsDirty("ContractDetails")))))
            {
                ContractDetails contractDetails = leaseSchedule.ContractDetails;
                DataClassData contractDetailsDC = new DataClassData();
                contractDetailsDC.DataClassName = "ContractDetails";
                contractDetailsDC.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
                contractDetailsDC.DataRows = new DataClassRowData[] {contractDetails.MyDataRow};
                dataClassList.Add(contractDetailsDC);
            }
            // CostItems uses the multi-row pattern: nulls are dropped, and an empty array deletes
            // the class on the server.
            if (!((leaseSchedule.CostItems == null) || ((!newResource && !leaseSchedule.IsDirty("CostItems")))))
            {
                CostItems[] costItemsArray = leaseSchedule.CostItems;
                DataClassData costItems = new DataClassData();
                costItems.DataClassName = "CostItems";
                costItems.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                dataClassRows.Clear();
                foreach (CostItems costItemsItem in costItemsArray) {
                    if ((costItemsItem != null))
                        dataClassRows.Add(costItemsItem.MyDataRow);
                }
                // Check if an empty array was passed in.
                if (costItemsArray.Length == 0) {
                    resourceModelService.RemoveDataClassFromResource(leaseSchedule.Id, costItems.DataClassGUID);
                }
                else {
                    costItems.DataRows = ((DataClassRowData[])(dataClassRows.ToArray(typeof(DataClassRowData))));
                }
                dataClassList.Add(costItems);
            }
            // CoveredHardware follows the same multi-row rules as CostItems, including the
            // immediate removal on an empty array.
            if (!((leaseSchedule.CoveredHardware == null) || ((!newResource && !leaseSchedule.IsDirty("CoveredHardware")))))
            {
                CoveredHardware[] coveredHardwareArray = leaseSchedule.CoveredHardware;
                DataClassData coveredHardware = new DataClassData();
                coveredHardware.DataClassName = "CoveredHardware";
                coveredHardware.DataClassGUID = EnumHelper.GetGuidForEnum("CoveredHardware");
                dataClassRows.Clear();
                foreach (CoveredHardware coveredHardwareItem in coveredHardwareArray) {
                    if ((coveredHardwareItem != null))
                        dataClassRows.Add(coveredHardwareItem.MyDataRow);
                }
                // Check if an empty array was passed in.
                if (coveredHardwareArray.Length == 0) {
                    resourceModelService.RemoveDataClassFromResource(leaseSchedule.Id, coveredHardware.DataClassGUID);
                }
                else {
                    coveredHardware.DataRows = ((DataClassRowData[])(dataClassRows.ToArray(typeof(DataClassRowData))));
                }
                dataClassList.Add(coveredHardware);
            }
            // InternalReference is single-row, so a null value is skipped and never clears the
            // stored data.
            if (!((leaseSchedule.InternalReference == null) || ((!newResource && !leaseSchedule.IsDirty("InternalReference")))))
            {
                InternalReference internalReference = leaseSchedule.InternalReference;
                DataClassData internalReferenceDC = new DataClassData();
                internalReferenceDC.DataClassName = "InternalReference";
                internalReferenceDC.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
                internalReferenceDC.DataRows = new DataClassRowData[] {internalReference.MyDataRow};
                dataClassList.Add(internalReferenceDC);
            }
            // StandardContractInformation is the last single-row class; as with the others, only a
            // non-null and, for an existing resource, dirty value is sent.
            if (!((leaseSchedule.StandardContractInformation == null) || ((!newResource && !leaseSchedule.IsDirty("StandardContractInformation")))))
            {
                StandardContractInformation standardContractInformation = leaseSchedule.StandardContractInformation;
                DataClassData standardContractInformationDC = new DataClassData();
                standardContractInformationDC.DataClassName = "StandardContractInformation";
                standardContractInformationDC.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
                standardContractInformationDC.DataRows = new DataClassRowData[] {standardContractInformation.MyDataRow};
                dataClassList.Add(standardContractInformationDC);
            }
            // ClassData holds only the classes chosen above. When nothing is dirty it is an empty
            // array, and only the resource's own fields go to the server.
            dataToSave.ClassData = ((DataClassData[])(dataClassList.ToArray(typeof(DataClassData))));

            // Removals of empty classes have already happened by this point; this call writes the
            // fields and the remaining selected classes.
            resourceModelService.SaveResource(dataToSave);
            // Dirty flags are cleared only after SaveResource returns. If the save throws, they
            // stay set, so a retry sends the same classes again.
            leaseSchedule.ClearDirtyAttributes();

            return dataToSave.ResourceGUID;
        }
        
        public void DeleteLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps) {
            // Only the Id is used, so an object with an empty Guid passes Guid.Empty on to the
            // delete.
            DeleteLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }
        
        public void DeleteLeaseScheduleById(Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Deletes on the server in one call; no local object state is touched.
            resourceModelService.DeleteResource(leaseScheduleId);
        }
        
        // Associations
        public Location GetLocationForLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps) {
            // Delegates with the object's Id; the lookup goes to the server and nothing cached on
            // the object is read.
            return GetLocationForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }
        
        public Location GetLocationForLeaseScheduleById(Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps) {
            // Fetches every child on the LocationForLeaseSchedule association and casts the result
            // to Location[]. When several are linked, only the first is returned; with none, the
            // result is null.
            Location[] locationArray = ((Location[])(ServiceHelper.GetAssociatedResourcesForParent(leaseScheduleId, "LocationForLeaseSchedule", global::System.Type.GetType("ElroLia.LeaseSchedule"), global::System.Type.GetType("ElroLia.Location"), nsName, token, useHttps)));
            if ((locationArray.Length > 0)) {
                return locationArray[0];
            }
            return null;
        }
        
        public void ClearLocationForLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearLocationForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }
        
        public void ClearLocationForLeaseScheduleById(Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // The current link is looked up first because BreakAssociation needs the child's id
            // and not just the association name.
            Location associatedResource = GetLocationForLeaseScheduleById(leaseScheduleId, nsName, token, useHttps);
            // With no linked location the method does nothing, so clearing twice is harmless.
            if (!((associatedResource == null))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForLeaseSchedule"), leaseScheduleId, new Guid[] { associatedResource.Id});
            }
        }
        
        public void SetLocationForLeaseSchedule(LeaseSchedule leaseSchedule, Location location, string nsName, ProxySecurityToken token, bool useHttps) {
            SetLocationForLeaseScheduleById(leaseSchedule.Id, location.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the link in three server round trips: a lookup, a break and a form. Either
        /// failing call leaves the state reached so far.
        /// </summary>
        public void SetLocationForLeaseScheduleById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps a single location linked; FormAssociation alone would add a
            // second child beside the old one.
            ClearLocationForLeaseScheduleById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForLeaseSchedule"), parentId, new Guid[] { childId});
        }
        
        public User GetAssignedUserForLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetAssignedUserForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }
        
        public User GetAssignedUserForLeaseScheduleById(Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps) {
            // Same single-child lookup as for the location, but on AssignedUserForLeaseSchedule
            // and typed as User; a missing user gives null.
            User[] userArray = ((User[])(ServiceHelper.GetAssociatedResourcesForParent(leaseScheduleId, "AssignedUserForLeaseSchedule", global::System.Type.GetType("ElroLia.LeaseSchedule"), global::System.Type.GetType("ElroLia.User"), nsName, token, useHttps)));
            if ((userArray.Length > 0)) {
                return userArray[0];
            }
            return null;
        }
        
        public void ClearAssignedUserForLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearAssignedUserForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }
        
        public void ClearAssignedUserForLeaseScheduleById(Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Finds the linked user, if any, so its id can be passed to BreakAssociation.
            User associatedResource = GetAssignedUserForLeaseScheduleById(leaseScheduleId, nsName, token, useHttps);
            if (!((associatedResource == null))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForLeaseSchedule"), leaseScheduleId, new Guid[] { associatedResource.Id});
            }
        }
        
        public void SetAssignedUserForLeaseSchedule(LeaseSchedule leaseSchedule, User assignedUser, string nsName, ProxySecurityToken token, bool useHttps) {
            SetAssignedUserForLeaseScheduleById(leaseSchedule.Id, assignedUser.Id, nsName, token, useHttps);
        }
        
        public void SetAssignedUserForLeaseScheduleById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Breaks the link to any existing user before linking the new one, so the relation
            // ends with only this user.
            ClearAssignedUserForLeaseScheduleById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForLeaseSchedule"), parentId, new Guid[] { childId});
        }
        
        public InventoryRule GetIsInstalledForLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetIsInstalledForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }
        
        public InventoryRule GetIsInstalledForLeaseScheduleById(Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps) {
            // Reads IsInstalledForLeaseSchedule and returns only the first InventoryRule, or null
            // when none is linked.
            InventoryRule[] inventoryRuleArray = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(leaseScheduleId, "IsInstalledForLeaseSchedule", global::System.Type.GetType("ElroLia.LeaseSchedule"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
            if ((inventoryRuleArray.Length > 0)) {
                return inventoryRuleArray[0];
            }
            return null;
        }
        
        public void ClearIsInstalledForLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearIsInstalledForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }
        
        public void ClearIsInstalledForLeaseScheduleById(Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Looks up the current IsInstalled rule, so that association alone is broken;
            // IsApplicable and DefaultPackageRule links to inventory rules are not touched.
            InventoryRule associatedResource = GetIsInstalledForLeaseScheduleById(leaseScheduleId, nsName, token, useHttps);
            if (!((associatedResource == null))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForLeaseSchedule"), leaseScheduleId, new Guid[] { associatedResource.Id});
            }
        }
        
        public void SetIsInstalledForLeaseSchedule(LeaseSchedule leaseSchedule, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
            SetIsInstalledForLeaseScheduleById(leaseSchedule.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        public void SetIsInstalledForLeaseScheduleById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears the IsInstalled rule first, which makes this a replace rather than an add.
            ClearIsInstalledForLeaseScheduleById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForLeaseSchedule"), parentId, new Guid[] { childId});
        }
        
        public InventoryRule GetIsApplicableForLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetIsApplicableForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }
        
        public InventoryRule GetIsApplicableForLeaseScheduleById(Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps) {
            // IsApplicableForLeaseSchedule also links to InventoryRule, but it is a separate
            // association name, so its child is read independently of IsInstalled.
            InventoryRule[] inventoryRuleArray = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(leaseScheduleId, "IsApplicableForLeaseSchedule", global::System.Type.GetType("ElroLia.LeaseSchedule"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
            if ((inventoryRuleArray.Length > 0)) {
                return inventoryRuleArray[0];
            }
            return null;
        }
        
        public void ClearIsApplicableForLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearIsApplicableForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }
        
        public void ClearIsApplicableForLeaseScheduleById(Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Breaks only the IsApplicable link, using the id of the rule currently linked.
            InventoryRule associatedResource = GetIsApplicableForLeaseScheduleById(leaseScheduleId, nsName, token, useHttps);
            if (!((associatedResource == null))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForLeaseSchedule"), leaseScheduleId, new Guid[] { associatedResource.Id});
            }
        }
        
        public void SetIsApplicableForLeaseSchedule(LeaseSchedule leaseSchedule, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
            SetIsApplicableForLeaseScheduleById(leaseSchedule.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        public void SetIsApplicableForLeaseScheduleById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears the IsApplicable link first, so the relation ends with just the given rule.
            ClearIsApplicableForLeaseScheduleById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForLeaseSchedule"), parentId, new Guid[] { childId});
        }
        
        public InventoryRule[] GetDefaultPackageRuleForLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetDefaultPackageRuleForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }

        public InventoryRule[] GetDefaultPackageRuleForLeaseScheduleById(Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps) {
            // DefaultPackageRule is read as a full array, so every linked rule comes back, not
            // just the first.
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(leaseScheduleId, "DefaultPackageRuleForLeaseSchedule", global::System.Type.GetType("ElroLia.LeaseSchedule"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
        }
        
        public void ClearDefaultPackageRuleForLeaseSchedule(LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearDefaultPackageRuleForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }
    
        public void ClearDefaultPackageRuleForLeaseScheduleById(Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] associatedResources = GetDefaultPackageRuleForLeaseScheduleById(leaseScheduleId, nsName, token, useHttps);
            // Both null and an empty array mean no links, and in either case the server is not
            // called.
            if (((associatedResources != null) 
                        && (associatedResources.Length > 0))) {
                // All current rule ids are broken in one call, built from the fetched resources.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForLeaseSchedule"), leaseScheduleId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
        }
        
        public void RemoveDefaultPackageRuleForLeaseSchedule(InventoryRule[] defaultPackageRule, LeaseSchedule leaseSchedule, string nsName, ProxySecurityToken token, bool useHttps) {
            // Converts the rule objects to ids and breaks only those links, leaving any other
            // default package rules in place.
            RemoveDefaultPackageRuleForLeaseScheduleById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), leaseSchedule.Id, nsName, token, useHttps);
        }
        
        public void RemoveDefaultPackageRuleForLeaseScheduleById(Guid[] defaultPackageRuleIds, Guid leaseScheduleId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list is a no-op; no BreakAssociation is sent.
            if (((defaultPackageRuleIds != null) 
                        && (defaultPackageRuleIds.Length > 0))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForLeaseSchedule"), leaseScheduleId, defaultPackageRuleIds);
            }
        }
        
        public void SetDefaultPackageRuleForLeaseSchedule(LeaseSchedule leaseSchedule, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps) {
            SetDefaultPackageRuleForLeaseScheduleById(leaseSchedule.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
        
        public void SetDefaultPackageRuleForLeaseScheduleById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Even though this association can hold many rules, Set clears all of them first.
            // After the call exactly this one rule is linked; use Remove to drop only chosen
            // rules.
            ClearDefaultPackageRuleForLeaseScheduleById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForLeaseSchedule"), parentId, new Guid[] { childId});
        }
        
        // This function can throw an exception - the exception is passed on to the caller
        public Location[] GetLocationByIds(Guid[] ids, LocationDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            // fetchDataWith chooses which Location data classes are loaded along with each
            // resource found by id.
            return ((Location[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.Location"), nsName, token, useHttps)));
        }
    
        // This function can throw an exception - the exception is passed on to the caller
        public Location[] GetAllLocations(LocationDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            // Returns every Location resource in the namespace, loading the data classes listed in
            // fetchDataWith.
            return ((Location[])(ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.Location"), fetchDataWith, nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Same two-phase save as SaveLeaseSchedule: create when the Id is empty, then send the
        /// chosen data classes and return the resource GUID.
        /// </summary>
        public Guid SaveLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            bool newResource = false;
            // An empty Guid creates the server record first and copies the new id, owner, date and
            // creator back onto the caller's Location.
            if (location.Id.Equals(global::System.Guid.Empty)) {
                newResource = true;
                Location createdLocation = (Location)ServiceHelper.CreateResource(location.Name, location.Description, location.ParentFolderGUID, global::System.Type.GetType("ElroLia.Location"), nsName, token, useHttps);
                location.SetProtectedInfo("_id", createdLocation.Id);
                location.OwnerNSGUID = createdLocation.OwnerNSGUID;
                location.CreateDate = createdLocation.CreateDate;
                location.CreatedBy = createdLocation.CreatedBy;
            }
            ResourceData dataToSave = ServiceHelper.CreateResourceDataFromResource(location);
            // Now, handle child objects, if present, and if they are dirty
            ArrayList dataClassList = new ArrayList();
            ArrayList dataClassRows = new ArrayList();
            // Audit is the Location's only multi-row class, with the same null-skip and
            // empty-array removal rules.
            if (!((location.Audit == null) || ((!newResource && !location.IsDirty("Audit")))))
            {
                Audit[] auditArray = location.Audit;
                DataClassData audit = new DataClassData();
                audit.DataClassName = "Audit";
                audit.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // The scratch list is still cleared, even though Audit is the first multi-row
                // class filled here.
                dataClassRows.Clear();
                foreach (Audit auditItem in auditArray) {
                    if ((auditItem != null))
                        dataClassRows.Add(auditItem.MyDataRow);
                }
                // Check if an empty array was passed in.
                if (auditArray.Length == 0) {
                    // The empty array removes the Audit class immediately, using the id that was
                    // set during creation if the location is new.
                    resourceModelService.RemoveDataClassFromResource(location.Id, audit.DataClassGUID);
                }
                else {
                    audit.DataRows = ((DataClassRowData[])(dataClassRows.ToArray(typeof(DataClassRowData))));
                }
                dataClassList.Add(audit);
            }
            // Identity is single-row: it is sent when non-null and either new or dirty, and a null
            // value never removes it.
            if (!((location.Identity == null) || ((!newResource && !location.IsDirty("Identity")))))
            {
                Identity identity = location.Identity;
                DataClassData identityDC = new DataClassData();
                identityDC.DataClassName = "Identity";
                identityDC.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                identityDC.DataRows = new DataClassRowData[] {identity.MyDataRow};
                dataClassList.Add(identityDC);
            }
            // LocationDetails follows the same single-row rule as Identity.
            if (!((location.LocationDetails == null) || ((!newResource && !location.IsDirty("LocationDetails")))))
            {
                LocationDetails locationDetails = location.LocationDetails;
                DataClassData locationDetailsDC = new DataClassData();
                locationDetailsDC.DataClassName = "LocationDetails";
                locationDetailsDC.DataClassGUID = EnumHelper.GetGuidForEnum("LocationDetails");
                locationDetailsDC.DataRows = new DataClassRowData[] {locationDetails.MyDataRow};
                dataClassList.Add(locationDetailsDC);
            }
            // Only the selected classes go into ClassData; an unchanged existing location sends an
            // empty array.
            dataToSave.ClassData = ((DataClassData[])(dataClassList.ToArray(typeof(DataClassData))));

            resourceModelService.SaveResource(dataToSave);
            // Dirty flags are reset only after a successful save, so a failed save can be retried
            // with the same changes.
            location.ClearDirtyAttributes();

            return dataToSave.ResourceGUID;
        }
        
        public void DeleteLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps) {
            // Passes only the Id on to DeleteLocationById.
            DeleteLocationById(location.Id, nsName, token, useHttps);
        }
    }
}
