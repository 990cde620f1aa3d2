/*
 * Extends ResourceService with remote operations on software resources in a resource model
 * service: reading, clearing and replacing the links from SoftwareLicense and SoftwarePackage
 * resources to InventoryRule and SoftwareInstallationFile resources, saving and deleting
 * SoftwarePackage resources, and loading SoftwarePackage and SoftwareProduct resources. Each
 * method takes the same nsName, token and useHttps values and passes them to ServiceHelper, and
 * the methods keep no state of their own between calls. A link is named by the GUID that
 * EnumHelper.GetGuidForEnum returns for the association's name. A setter clears the current link
 * before forming the new one, and each object overload only forwards the Id to its ById
 * counterpart.
 */
namespace ElroLia {
    using global::System;
    using global::System.Collections;
    using global::System.Web.Services;
    using Alvovio.Workflow.Core.ResourceModelService;
    using JalteZa.Components.Default.Security;

    public partial class ResourceService {
        /// <summary>
        /// Replaces the AssignedUserForSoftwareLicense link of parentId with a single link to
        /// childId.
        /// </summary>
        public void SetAssignedUserForSoftwareLicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clearing runs before the new link is formed, so the parent does not keep an earlier
            // assigned user next to childId. If FormAssociation then throws, the earlier link
            // stays broken.
            this.ClearAssignedUserForSoftwareLicenseById(parentId, nsName, token, useHttps);
            rsmService.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForSoftwareLicense"), parentId, new Guid[] {childId});
        }
        /// <summary>
        /// Reads only softwareLicense.Id, so an instance that was never saved passes Guid.Empty.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwareLicense(SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetIsInstalledForSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Treats IsInstalledForSoftwareLicense as single-valued: the service returns every
        /// associated InventoryRule, and this method keeps at most one.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwareLicenseById(Guid softwareLicenseId, string nsName, ProxySecurityToken token, bool useHttps) {
            // Type.GetType is given a namespace-qualified name with no assembly, so it finds the
            // type only in the calling assembly or mscorlib and returns null otherwise. The cast
            // works only if the returned array really has InventoryRule elements.
            InventoryRule[] relatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareLicenseId, "IsInstalledForSoftwareLicense", Type.GetType("ElroLia.SoftwareLicense"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            
            //ensure that the correct number of related resources are available
            if (relatedResources.Length > 0) {
                // With two or more linked rules, only the one at index 0 is returned and the rest
                // are ignored by this getter and by the Clear and Set methods built on it.
                return relatedResources[0];
            }
            else {
                // Null means no link. Callers such as ClearIsInstalledForSoftwareLicenseById check
                // for null before using the result.
                return null;
            }
        }
        public void ClearIsInstalledForSoftwareLicense(SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearIsInstalledForSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Looks up the current link with the getter and breaks only that one. With no link, the
        /// method does nothing and makes no further remote call.
        /// </summary>
        public void ClearIsInstalledForSoftwareLicenseById(Guid softwareLicenseId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule relatedResource = this.GetIsInstalledForSoftwareLicenseById(softwareLicenseId, nsName, token, useHttps);
            if (relatedResource != null) {
                // The array holds one id, the rule at index 0 of the getter's result. Any other
                // linked rules stay linked.
                rsmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareLicense"), softwareLicenseId, new Guid[] {relatedResource.Id});
            }
        }
        
        /// <summary>
        /// Reads the Id of both arguments, so a null softwareLicense or isInstalled throws before
        /// any remote call.
        /// </summary>
        public void SetIsInstalledForSoftwareLicense(SoftwareLicense softwareLicense, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetIsInstalledForSoftwareLicenseById(softwareLicense.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// The local service is only used after the clear step. That step obtains its own service
        /// and runs a lookup, so one Set makes several remote calls.
        /// </summary>
        public void SetIsInstalledForSoftwareLicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            // After the clear, FormAssociation adds childId as the only link that the getter can
            // return, unless other links beyond index 0 already existed.
            this.ClearIsInstalledForSoftwareLicenseById(parentId, nsName, token, useHttps);
            rsmService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareLicense"), parentId, new Guid[] {childId});
        }
        /// <summary>
        /// Forwards the license Id to GetIsApplicableForSoftwareLicenseById.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwareLicense(SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetIsApplicableForSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same single-valued pattern as the IsInstalled getter, but for the
        /// IsApplicableForSoftwareLicense association. An empty result gives null, and several
        /// results give the first.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwareLicenseById(Guid softwareLicenseId, string nsName, ProxySecurityToken token, bool useHttps) {
            InventoryRule[] relatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareLicenseId, "IsApplicableForSoftwareLicense", Type.GetType("ElroLia.SoftwareLicense"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            
            //ensure that the correct number of related resources are available
            if (relatedResources.Length > 0) {
                return relatedResources[0];
            }
            else {
                return null;
            }
        }
        public void ClearIsApplicableForSoftwareLicense(SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearIsApplicableForSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the IsApplicableForSoftwareLicense link found by the getter. It skips the remote
        /// call when the getter returns null.
        /// </summary>
        public void ClearIsApplicableForSoftwareLicenseById(Guid softwareLicenseId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule relatedResource = this.GetIsApplicableForSoftwareLicenseById(softwareLicenseId, nsName, token, useHttps);
            if (relatedResource != null) {
                rsmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareLicense"), softwareLicenseId, new Guid[] {relatedResource.Id});
            }
        }
        
        public void SetIsApplicableForSoftwareLicense(SoftwareLicense softwareLicense, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetIsApplicableForSoftwareLicenseById(softwareLicense.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears, then links childId. Example: a license linked to rule A, given rule B, ends
        /// linked to B only.
        /// </summary>
        public void SetIsApplicableForSoftwareLicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            this.ClearIsApplicableForSoftwareLicenseById(parentId, nsName, token, useHttps);
            rsmService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareLicense"), parentId, new Guid[] {childId});
        }
        /// <summary>
        /// Unlike the two associations above, DefaultPackageRuleForSoftwareLicense is multi-valued,
        /// so the whole array is returned.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSoftwareLicense(SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetDefaultPackageRuleForSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the service result as it is, with no first-element selection. Callers receive
        /// every linked InventoryRule.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSoftwareLicenseById(Guid softwareLicenseId, string nsName, ProxySecurityToken token, bool useHttps) {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareLicenseId, "DefaultPackageRuleForSoftwareLicense", Type.GetType("ElroLia.SoftwareLicense"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
        }
        public void ClearDefaultPackageRuleForSoftwareLicense(SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearDefaultPackageRuleForSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every DefaultPackageRuleForSoftwareLicense link of the license in one
        /// BreakAssociation call.
        /// </summary>
        public void ClearDefaultPackageRuleForSoftwareLicenseById(Guid softwareLicenseId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule[] relatedResources = this.GetDefaultPackageRuleForSoftwareLicenseById(softwareLicenseId, nsName, token, useHttps);
            // A null or empty lookup result skips the remote call, so clearing a license with no
            // default rules is a no-op.
            if (relatedResources != null && relatedResources.Length > 0) {
				// BuildGuidsFromResources turns the looked-up rules into the id array that
				// BreakAssociation takes.
				rsmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareLicense"), softwareLicenseId, ServiceHelper.BuildGuidsFromResources(relatedResources));
            }
        }
        /// <summary>
        /// Converts the given rules to ids before delegating, so only those links are broken and
        /// the others stay.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareLicense(InventoryRule[] defaultPackageRule, SoftwareLicense softwareLicense, string nsName, ProxySecurityToken token, bool useHttps) {
            this.RemoveDefaultPackageRuleForSoftwareLicenseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareLicense.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlike the Clear method, it needs no lookup: the caller names the rule ids to unlink.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareLicenseById(Guid[] defaultPackageRuleIds, Guid softwareLicenseId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id array skips the remote call. Ids that are not currently linked
            // are still passed on to BreakAssociation.
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0) {
                rsmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareLicense"), softwareLicenseId, defaultPackageRuleIds);
            }
        }
        /// <summary>
        /// Even though the association holds many rules, this setter leaves exactly the one given
        /// rule linked.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwareLicense(SoftwareLicense softwareLicense, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetDefaultPackageRuleForSoftwareLicenseById(softwareLicense.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears all existing default package rules first. Example: a license linked to rules A
        /// and B, given C, ends linked to C alone. Use the Remove methods to drop only some links.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwareLicenseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            this.ClearDefaultPackageRuleForSoftwareLicenseById(parentId, nsName, token, useHttps);
            rsmService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareLicense"), parentId, new Guid[] {childId});
        }
        /// <summary>
        /// Get specific SoftwarePackage resources fetching the specified data classes
        /// </summary>
        /// <param name="ids">[Required] The ids of SoftwarePackage that will be returned</param>
        /// <param name="fetchDataWith">[Optional] The classes that will be eager fetched when loading the SoftwarePackages</param>
        /// <returns>array of instances</returns>
        public SoftwarePackage[] GetSoftwarePackageByIds(Guid[] ids, SoftwarePackageDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            // Type.GetType resolves the namespace-qualified name in the calling assembly. The cast
            // requires an array whose runtime element type is SoftwarePackage.
            return (SoftwarePackage[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.SoftwarePackage"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Get all SoftwarePackage resources fetching the specified data classes
        /// </summary>
        /// <param name="fetchDataWith">[Optional] The classes that will be eager fetched when loading the SoftwarePackages</param>
        /// <returns>array of instances</returns>
        public SoftwarePackage[] GetAllSoftwarePackages(SoftwarePackageDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            // Loads every SoftwarePackage visible through the given service, with the same
            // eager-fetch option as GetSoftwarePackageByIds.
            return (SoftwarePackage[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.SoftwarePackage"), fetchDataWith, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Creates the resource first when softwarePackage.Id is Guid.Empty, then writes its fields
        /// and, if needed, its Audit data class in one SaveResource call. Returns the resource
        /// GUID.
        /// </summary>
        public Guid SaveSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Marks a newly created package, so that its Audit data is saved even if it is not
            // flagged dirty.
            bool bIsNew = false;
            
            if(softwarePackage.Id.Equals(Guid.Empty)) {
                bIsNew = true;
                // CreateResource sends only the name, description and parent folder. All other
                // fields reach the server through the SaveResource call below.
                SoftwarePackage tmpResource = (SoftwarePackage)ServiceHelper.CreateResource(softwarePackage.Name, softwarePackage.Description, softwarePackage.ParentFolderGUID, Type.GetType("ElroLia.SoftwarePackage"), nsName, token, useHttps);
                // Copies the server-assigned id and creation metadata into the caller's own
                // object. This happens before resourceData is built from that object, and it
                // changes the caller's instance even if a later step throws.
                softwarePackage.SetProtectedInfo("_id", tmpResource.Id);
                softwarePackage.OwnerNSGUID = tmpResource.OwnerNSGUID;
                softwarePackage.CreateDate = tmpResource.CreateDate;
                softwarePackage.CreatedBy = tmpResource.CreatedBy;
            }
            
            // resourceData is built from the package after any id copy. classData collects the
            // data classes to send, and classRows is a scratch list for one class's rows.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(softwarePackage);
            ArrayList classData = new ArrayList();
            ArrayList classRows = new ArrayList();
            // Process the Audit
            if(softwarePackage.Audit != null && (bIsNew || softwarePackage.IsDirty("Audit"))) {
                // Reached only when Audit is non-null and the package is new or Audit is dirty.
                // Otherwise no Audit data class is sent and the stored one is left unchanged.
                Audit[] dataClassAuditArray = softwarePackage.Audit;
                DataClassData dataClassDataAudit = new DataClassData();
                dataClassDataAudit.DataClassName = "Audit";
                dataClassDataAudit.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                classRows.Clear();
                // Null entries are skipped, so an array of three entries with one null yields two
                // rows.
                foreach (Audit dataClassAudit in dataClassAuditArray) {if (dataClassAudit != null) classRows.Add(dataClassAudit.MyDataRow);}
                // Tests the original array length, not the row count. An array holding only nulls
                // is not treated as empty and gets a DataRows array of length zero.
                if(dataClassAuditArray.Length == 0) {
                    // An empty Audit array removes the data class from the stored resource at
                    // once, before SaveResource. The DataClassData added below then carries no
                    // DataRows.
                    rsmService.RemoveDataClassFromResource(softwarePackage.Id, dataClassDataAudit.DataClassGUID);
                } else {
                    // ArrayList.ToArray with a type throws InvalidCastException if any MyDataRow
                    // is not a DataClassRowData.
                    dataClassDataAudit.DataRows = (DataClassRowData[])classRows.ToArray(typeof(DataClassRowData));
                }
                // The Audit entry is added in both branches, including the empty case where only
                // the removal call above changed the data.
                classData.Add(dataClassDataAudit);
            }
            
            
            // When no data class was processed, ClassData becomes an empty array, not null, and
            // only the resource fields are saved.
            resourceData.ClassData = (DataClassData[])classData.ToArray(typeof(DataClassData));
            rsmService.SaveResource(resourceData);
            // Runs only after SaveResource returns. If the save throws, the dirty flags stay set
            // and a retry resends the same data classes.
            softwarePackage.ClearDirtyAttributes();
            
            // For a new package this is the id returned by CreateResource, since resourceData was
            // built after that id was copied in.
            return resourceData.ResourceGUID;
        }
        /// <summary>
        /// Reads only the Id, so a package never saved passes Guid.Empty to the delete.
        /// </summary>
        public void DeleteSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token, bool useHttps) {
            this.DeleteSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Issues a single DeleteResource call and does not clear any links of the package first.
        /// </summary>
        public void DeleteSoftwarePackageById(Guid softwarePackageId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            rsmService.DeleteResource(softwarePackageId);
        }
        /// <summary>
        /// Forwards the package Id to the ById lookup of the installation files it contains.
        /// </summary>
        public SoftwareInstallationFile[] GetSoftwareInstallationFileContainedInSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetSoftwareInstallationFileContainedInSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Multi-valued association: every SoftwareInstallationFile linked to the package is
        /// returned, cast from the service result.
        /// </summary>
        public SoftwareInstallationFile[] GetSoftwareInstallationFileContainedInSoftwarePackageById(Guid softwarePackageId, string nsName, ProxySecurityToken token, bool useHttps) {
            return (SoftwareInstallationFile[])ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "SoftwareInstallationFileContainedInSoftwarePackage", Type.GetType("ElroLia.SoftwarePackage"), Type.GetType("ElroLia.SoftwareInstallationFile"), nsName, token, useHttps);
        }
        public void ClearSoftwareInstallationFileContainedInSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearSoftwareInstallationFileContainedInSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks all contained installation files in one BreakAssociation call, after a lookup to
        /// collect their ids.
        /// </summary>
        public void ClearSoftwareInstallationFileContainedInSoftwarePackageById(Guid softwarePackageId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            SoftwareInstallationFile[] relatedResources = this.GetSoftwareInstallationFileContainedInSoftwarePackageById(softwarePackageId, nsName, token, useHttps);
            // A null or empty lookup result skips the remote call.
            if (relatedResources != null && relatedResources.Length > 0) {
				rsmService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationFileContainedInSoftwarePackage"), softwarePackageId, ServiceHelper.BuildGuidsFromResources(relatedResources));
            }
        }
        /// <summary>
        /// Unlinks only the given files from the package. Files that are not passed in stay
        /// contained.
        /// </summary>
        public void RemoveSoftwareInstallationFileContainedInSoftwarePackage(SoftwareInstallationFile[] softwareInstallationFile, SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token, bool useHttps) {
            this.RemoveSoftwareInstallationFileContainedInSoftwarePackageById(ServiceHelper.BuildGuidsFromResources(softwareInstallationFile), softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// The file ids are supplied by the caller, so no lookup is made before breaking the links.
        /// </summary>
        public void RemoveSoftwareInstallationFileContainedInSoftwarePackageById(Guid[] softwareInstallationFileIds, Guid softwarePackageId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            if (softwareInstallationFileIds != null && softwareInstallationFileIds.Length > 0) {
                rsmService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationFileContainedInSoftwarePackage"), softwarePackageId, softwareInstallationFileIds);
            }
        }
        /// <summary>
        /// Replaces all contained files with the single given file.
        /// </summary>
        public void SetSoftwareInstallationFileContainedInSoftwarePackage(SoftwarePackage softwarePackage, SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetSoftwareInstallationFileContainedInSoftwarePackageById(softwarePackage.Id, softwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        public void SetSoftwareInstallationFileContainedInSoftwarePackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            // Clearing breaks every existing file link first. Example: a package that holds files
            // F1 and F2 and is given F3 ends holding F3 only.
            this.ClearSoftwareInstallationFileContainedInSoftwarePackageById(parentId, nsName, token, useHttps);
            rsmService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationFileContainedInSoftwarePackage"), parentId, new Guid[] {childId});
        }
        /// <summary>
        /// Forwards the package Id to the single-valued IsInstalledForSoftwarePackage getter.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetIsInstalledForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the InventoryRule at index 0 of the IsInstalledForSoftwarePackage links, or null
        /// when there are none.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwarePackageById(Guid softwarePackageId, string nsName, ProxySecurityToken token, bool useHttps) {
            InventoryRule[] relatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "IsInstalledForSoftwarePackage", Type.GetType("ElroLia.SoftwarePackage"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            
            //ensure that the correct number of related resources are available
            if (relatedResources.Length > 0) {
                return relatedResources[0];
            }
            else {
                return null;
            }
        }
        public void ClearIsInstalledForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearIsInstalledForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the link the getter returns. When the getter returns null, no
        /// BreakAssociation call is made.
        /// </summary>
        public void ClearIsInstalledForSoftwarePackageById(Guid softwarePackageId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule relatedResource = this.GetIsInstalledForSoftwarePackageById(softwarePackageId, nsName, token, useHttps);
            if (relatedResource != null) {
                rsmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwarePackage"), softwarePackageId, new Guid[] {relatedResource.Id});
            }
        }
        
        public void SetIsInstalledForSoftwarePackage(SoftwarePackage softwarePackage, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetIsInstalledForSoftwarePackageById(softwarePackage.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the current IsInstalledForSoftwarePackage link, then links childId. If
        /// FormAssociation fails, the package is left with no link from this setter.
        /// </summary>
        public void SetIsInstalledForSoftwarePackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            this.ClearIsInstalledForSoftwarePackageById(parentId, nsName, token, useHttps);
            rsmService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwarePackage"), parentId, new Guid[] {childId});
        }
        /// <summary>
        /// Forwards the package Id to the single-valued IsApplicableForSoftwarePackage getter.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetIsApplicableForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same first-or-null rule as the other single-valued getters. Any links beyond index 0 are
        /// never seen by the Clear and Set methods that rely on it.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwarePackageById(Guid softwarePackageId, string nsName, ProxySecurityToken token, bool useHttps) {
            InventoryRule[] relatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "IsApplicableForSoftwarePackage", Type.GetType("ElroLia.SoftwarePackage"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            
            //ensure that the correct number of related resources are available
            if (relatedResources.Length > 0) {
                return relatedResources[0];
            }
            else {
                return null;
            }
        }
        public void ClearIsApplicableForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearIsApplicableForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the IsApplicableForSoftwarePackage link found by the getter, if there is one.
        /// </summary>
        public void ClearIsApplicableForSoftwarePackageById(Guid softwarePackageId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule relatedResource = this.GetIsApplicableForSoftwarePackageById(softwarePackageId, nsName, token, useHttps);
            if (relatedResource != null) {
                rsmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwarePackage"), softwarePackageId, new Guid[] {relatedResource.Id});
            }
        }
        
        public void SetIsApplicableForSoftwarePackage(SoftwarePackage softwarePackage, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetIsApplicableForSoftwarePackageById(softwarePackage.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the current IsApplicableForSoftwarePackage link before linking childId, so the
        /// package ends with childId as its link.
        /// </summary>
        public void SetIsApplicableForSoftwarePackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            this.ClearIsApplicableForSoftwarePackageById(parentId, nsName, token, useHttps);
            rsmService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwarePackage"), parentId, new Guid[] {childId});
        }
        /// <summary>
        /// Forwards the package Id to the multi-valued DefaultPackageRuleForSoftwarePackage getter.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetDefaultPackageRuleForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every linked InventoryRule. Some or all of them can be dropped through the
        /// Remove and Clear methods below.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSoftwarePackageById(Guid softwarePackageId, string nsName, ProxySecurityToken token, bool useHttps) {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwarePackageId, "DefaultPackageRuleForSoftwarePackage", Type.GetType("ElroLia.SoftwarePackage"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
        }
        public void ClearDefaultPackageRuleForSoftwarePackage(SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearDefaultPackageRuleForSoftwarePackageById(softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks all DefaultPackageRuleForSoftwarePackage links in one call, and skips the call
        /// when the lookup returns null or an empty array.
        /// </summary>
        public void ClearDefaultPackageRuleForSoftwarePackageById(Guid softwarePackageId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule[] relatedResources = this.GetDefaultPackageRuleForSoftwarePackageById(softwarePackageId, nsName, token, useHttps);
            if (relatedResources != null && relatedResources.Length > 0) {
				rsmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwarePackage"), softwarePackageId, ServiceHelper.BuildGuidsFromResources(relatedResources));
            }
        }
        /// <summary>
        /// Converts the given rules to ids and unlinks only those from the package.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwarePackage(InventoryRule[] defaultPackageRule, SoftwarePackage softwarePackage, string nsName, ProxySecurityToken token, bool useHttps) {
            this.RemoveDefaultPackageRuleForSoftwarePackageById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwarePackage.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// A null or empty id array makes this a no-op with no remote call.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwarePackageById(Guid[] defaultPackageRuleIds, Guid softwarePackageId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0) {
                rsmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwarePackage"), softwarePackageId, defaultPackageRuleIds);
            }
        }
        /// <summary>
        /// Replaces every default package rule of the package with the single given rule.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwarePackage(SoftwarePackage softwarePackage, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetDefaultPackageRuleForSoftwarePackageById(softwarePackage.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clearing all default rules first means that, after a successful call, childId is the
        /// only default package rule linked to the package.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwarePackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rsmService = ServiceHelper.GetService(nsName, token, useHttps);

            this.ClearDefaultPackageRuleForSoftwarePackageById(parentId, nsName, token, useHttps);
            rsmService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwarePackage"), parentId, new Guid[] {childId});
        }
        /// <summary>
        /// Get specific SoftwareProduct resources fetching the specified data classes
        /// </summary>
        /// <param name="ids">[Required] The ids of SoftwareProduct that will be returned</param>
        /// <param name="fetchDataWith">[Optional] The classes that will be eager fetched when loading the SoftwareProducts</param>
        /// <returns>array of instances</returns>
        public SoftwareProduct[] GetSoftwareProductByIds(Guid[] ids, SoftwareProductDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            // Like GetSoftwarePackageByIds, this casts the service result, so the returned array
            // must have SoftwareProduct elements.
            return (SoftwareProduct[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.SoftwareProduct"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Get all SoftwareProduct resources fetching the specified data classes
        /// </summary>
        /// <param name="fetchDataWith">[Optional] The classes that will be eager fetched when loading the SoftwareProducts</param>
        /// <returns>array of instances</returns>
        public SoftwareProduct[] GetAllSoftwareProducts(SoftwareProductDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            // Loads all SoftwareProduct resources. fetchDataWith picks the data classes loaded
            // with them.
            return (SoftwareProduct[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.SoftwareProduct"), fetchDataWith, nsName, token, useHttps);
        }
    }
}
