/*
 * Reads and changes the links between software installation files, options and types and the
 * inventory rules attached to them, and saves, loads and deletes option and type resources through
 * a remote resource model service. Every operation gets a service proxy from
 * ServiceHelper.GetService using the namespace name, security token and HTTPS flag. Each overload
 * that takes an object reads its Id and passes it to the matching ById method. Set methods first
 * call the matching Clear, which reads the current links through Get and breaks them, and only
 * then form the new link. Save methods create the resource on the server when the Id is empty,
 * then send the Audit data class only when needed, and then reset the object's dirty flags.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Components.Default.Conversion;

namespace ElroLia
{
    public partial class ResourceService
    {
        /// <summary>
        /// Reads Id from both arguments before any service call, so a null file or rule throws a
        /// NullReferenceException here and nothing changes on the server.
        /// </summary>
        public void SetIsApplicableForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, InventoryRule isApplicable, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            this.SetIsApplicableForSoftwareInstallationFileById(softwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the IsApplicable link of the file with the single given rule; the proxy
        /// obtained here is used only for the final FormAssociation, because the clear step gets
        /// its own.
        /// </summary>
        public void SetIsApplicableForSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token,useHttps);
            // Clearing must come before forming; in the other order the new link would be removed
            // together with the old ones.
            this.ClearIsApplicableForSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // The association kind is passed as a GUID that EnumHelper looks up from its name, and
            // the child goes in a one-element array because FormAssociation takes a list of
            // children.
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareInstallationFile"), parentId, new Guid[]{childId});
        }
        
        public InventoryRule[] GetDefaultPackageRuleForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return this.GetDefaultPackageRuleForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns every rule linked to the file, not just the first. The result is cast to
        /// InventoryRule[], so the helper must build an array of that type. Type.GetType with only
        /// a namespace-qualified name searches the calling assembly and mscorlib, so these types
        /// must be found there.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationFileId, "DefaultPackageRuleForSoftwareInstallationFile", Type.GetType("ElroLia.SoftwareInstallationFile"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
        }
        
        public void ClearDefaultPackageRuleForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            this.ClearDefaultPackageRuleForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Costs two round trips: one to list the current default package rules and one to break
        /// all of them in a single call.
        /// </summary>
        public void ClearDefaultPackageRuleForSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token,useHttps);
            InventoryRule[] existingAssociations = this.GetDefaultPackageRuleForSoftwareInstallationFileById(softwareInstallationFileId, nsName, token, useHttps);
            // With no current links, BreakAssociation is skipped, so clearing a file that has no
            // rules does nothing on the server.
            if((existingAssociations != null) && (existingAssociations.Length > 0))
            {
                // BuildGuidsFromResources turns the fetched rules into the id list that
                // BreakAssociation expects.
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareInstallationFile"), softwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(existingAssociations));
            }
        }
        
        /// <summary>
        /// The rule array goes through BuildGuidsFromResources before the ById call, and the file's
        /// Id is dereferenced, so a null file throws here.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareInstallationFile(InventoryRule[] defaultPackageRule, SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            this.RemoveDefaultPackageRuleForSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlike Clear, this breaks only the listed rule ids and leaves other default package
        /// rules linked. A null or empty list does nothing apart from creating the proxy.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareInstallationFileById(Guid[] defaultPackageRuleIds, Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token,useHttps);
            if((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
            {
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareInstallationFile"), softwareInstallationFileId, defaultPackageRuleIds);
            }
        }
        
        public void SetDefaultPackageRuleForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            this.SetDefaultPackageRuleForSoftwareInstallationFileById(softwareInstallationFile.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// The association can hold many rules, yet Set still clears all of them first. For
        /// example, if three rules are linked, only childId remains afterwards.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token,useHttps);
            this.ClearDefaultPackageRuleForSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareInstallationFile"), parentId, new Guid[]{childId});
        }
        
        /// <summary>
        /// Fetches the options with the given ids and loads the data classes named in
        /// fetchDataWith.
        /// </summary>
        public SoftwareInstallationOption[] GetSoftwareInstallationOptionByIds(Guid[] ids, SoftwareInstallationOptionDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return (SoftwareInstallationOption[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.SoftwareInstallationOption"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns every option resource known to the service, with the data classes named in
        /// fetchDataWith.
        /// </summary>
        public SoftwareInstallationOption[] GetAllSoftwareInstallationOptions(SoftwareInstallationOptionDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return (SoftwareInstallationOption[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.SoftwareInstallationOption"), fetchDataWith, nsName, token, useHttps);
        }
        
        /// <summary>
        /// For example, an option with an empty Id is first created on the server from its name,
        /// description and parent folder. Its server-assigned id and creation fields are copied
        /// back, and the full data is saved under that id, which is returned. An option that
        /// already has an Id skips creation and is saved directly.
        /// </summary>
        public Guid SaveSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            Boolean isNew = false;
            // Guid.Empty marks an object that the server has not created yet; any other Id is
            // taken as an existing resource.
            if( softwareInstallationOption.Id.Equals(Guid.Empty))
            {
                isNew = true;
                SoftwareInstallationOption newSoftwareInstallationOptionResource = (SoftwareInstallationOption)ServiceHelper.CreateResource(softwareInstallationOption.Name, softwareInstallationOption.Description, softwareInstallationOption.ParentFolderGUID, Type.GetType("ElroLia.SoftwareInstallationOption"), nsName, token, useHttps);
                // The new id is written into the protected _id field before ResourceData is built
                // from this object, so the data that is sent and the GUID that is returned use the
                // server-assigned id.
                softwareInstallationOption.SetProtectedInfo("_id", newSoftwareInstallationOptionResource.Id);
                // Owner namespace, creation date and creator come from the server copy so the
                // local object matches what was stored.
                softwareInstallationOption.OwnerNSGUID = newSoftwareInstallationOptionResource.OwnerNSGUID;
                softwareInstallationOption.CreateDate = newSoftwareInstallationOptionResource.CreateDate;
                softwareInstallationOption.CreatedBy = newSoftwareInstallationOptionResource.CreatedBy;
            }
            Alvovio.Workflow.Core.ResourceModelService.ResourceData ResourceData = ServiceHelper.CreateResourceDataFromResource(softwareInstallationOption);
            // classDataArray collects the data classes to send; dataClassRowDataArray is a row
            // buffer that is emptied before each data class fills it.
            global::System.Collections.ArrayList classDataArray = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList dataClassRowDataArray = new global::System.Collections.ArrayList();
            // Audit is sent only when it is non-null and the option is new or Audit is marked
            // dirty. An unchanged Audit on an existing option is not resent, and a null Audit is
            // never sent, even for a new option.
            if((softwareInstallationOption.Audit != null) && (isNew || softwareInstallationOption.IsDirty("Audit")))
            {
                Alvovio.Workflow.Core.ResourceModelService.DataClassData DataClassData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                DataClassData.DataClassName = "Audit";
                DataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                dataClassRowDataArray.Clear();
                // Null entries are skipped, so the number of rows can be smaller than
                // Audit.Length.
                foreach(Audit r in softwareInstallationOption.Audit)
                {
                    if (r != null) dataClassRowDataArray.Add(r.MyDataRow);
                }
                // The empty test uses the original array, not the filtered rows. An empty Audit
                // removes the data class on the server right away, before SaveResource, and the
                // entry is still added without rows. An array such as [null, null] has length 2,
                // so it takes the else branch with zero rows.
                if (softwareInstallationOption.Audit.Length == 0)
                {
                    resourceService.RemoveDataClassFromResource(softwareInstallationOption.Id, DataClassData.DataClassGUID);
                }
                else
                {
                    // ArrayList.ToArray(Type) builds an array of the row type, and the cast turns
                    // it from Array into the typed array.
                    DataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataClassRowDataArray.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                }
            classDataArray.Add(DataClassData);
            }
            
            // When Audit was not sent this is an empty array, so SaveResource updates only the
            // basic resource data.
            ResourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])classDataArray.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
                   resourceService.SaveResource(ResourceData);
               // Dirty flags are cleared only after SaveResource returns. If the save throws, the
               // flags stay set and a retry sends Audit again.
               softwareInstallationOption.ClearDirtyAttributes();
                // For a new option this is the id assigned during creation; otherwise it is the
                // option's existing Id.
                return ResourceData.ResourceGUID;
        }
        
        public void DeleteSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            this.DeleteSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Deletes the resource by id in one service call, with no check on or cleanup of its
        /// associations in this code.
        /// </summary>
        public void DeleteSoftwareInstallationOptionById(Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            resourceService.DeleteResource(softwareInstallationOptionId);
        }
        
        public InventoryRule GetIsInstalledForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return this.GetIsInstalledForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Treats IsInstalled as a single rule: returns the first associated rule, or null when
        /// there is none. Any further rules are ignored.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwareInstallationOptionById(Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationOptionId, "IsInstalledForSoftwareInstallationOption", Type.GetType("ElroLia.SoftwareInstallationOption"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            return resources.Length > 0 ? resources[0] : null;
        }
        
        public void ClearIsInstalledForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            this.ClearIsInstalledForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the rule that Get returns, so if several are linked, only the first one is
        /// removed.
        /// </summary>
        public void ClearIsInstalledForSoftwareInstallationOptionById(Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token,useHttps);
            InventoryRule existingAssociation = this.GetIsInstalledForSoftwareInstallationOptionById(softwareInstallationOptionId, nsName, token, useHttps);
            if(existingAssociation != null)
            {
                // The one rule's Id is wrapped in an array because BreakAssociation takes a list
                // of children.
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareInstallationOption"), softwareInstallationOptionId, new Guid[]{existingAssociation.Id});
            }
        }
        
        public void SetIsInstalledForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, InventoryRule isInstalled, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            this.SetIsInstalledForSoftwareInstallationOptionById(softwareInstallationOption.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the current IsInstalled rule and then links childId, so the option ends up
        /// pointing at the new rule.
        /// </summary>
        public void SetIsInstalledForSoftwareInstallationOptionById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token,useHttps);
            this.ClearIsInstalledForSoftwareInstallationOptionById(parentId, nsName, token, useHttps);
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareInstallationOption"), parentId, new Guid[]{childId});
        }
        
        public InventoryRule GetIsApplicableForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return this.GetIsApplicableForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Like the IsInstalled getter, this returns the first IsApplicable rule, or null when none
        /// is linked.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwareInstallationOptionById(Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationOptionId, "IsApplicableForSoftwareInstallationOption", Type.GetType("ElroLia.SoftwareInstallationOption"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            return resources.Length > 0 ? resources[0] : null;
        }
        
        public void ClearIsApplicableForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            this.ClearIsApplicableForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Does nothing on the server when Get returns null; otherwise breaks the single rule it
        /// returned.
        /// </summary>
        public void ClearIsApplicableForSoftwareInstallationOptionById(Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token,useHttps);
            InventoryRule existingAssociation = this.GetIsApplicableForSoftwareInstallationOptionById(softwareInstallationOptionId, nsName, token, useHttps);
            if(existingAssociation != null)
            {
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareInstallationOption"), softwareInstallationOptionId, new Guid[]{existingAssociation.Id});
            }
        }
        
        public void SetIsApplicableForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, InventoryRule isApplicable, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            this.SetIsApplicableForSoftwareInstallationOptionById(softwareInstallationOption.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear runs before FormAssociation so the rule just linked is not removed again.
        /// </summary>
        public void SetIsApplicableForSoftwareInstallationOptionById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token,useHttps);
            this.ClearIsApplicableForSoftwareInstallationOptionById(parentId, nsName, token, useHttps);
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareInstallationOption"), parentId, new Guid[]{childId});
        }
        
        public InventoryRule[] GetDefaultPackageRuleForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return this.GetDefaultPackageRuleForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns every default package rule linked to the option, as an array, unlike the
        /// single-rule getters above.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSoftwareInstallationOptionById(Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationOptionId, "DefaultPackageRuleForSoftwareInstallationOption", Type.GetType("ElroLia.SoftwareInstallationOption"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
        }
        
        public void ClearDefaultPackageRuleForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            this.ClearDefaultPackageRuleForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Lists the option's current default package rules and breaks them all in one call;
        /// skipped when the list is null or empty.
        /// </summary>
        public void ClearDefaultPackageRuleForSoftwareInstallationOptionById(Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token,useHttps);
            InventoryRule[] existingAssociations = this.GetDefaultPackageRuleForSoftwareInstallationOptionById(softwareInstallationOptionId, nsName, token, useHttps);
            if((existingAssociations != null) && (existingAssociations.Length > 0))
            {
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareInstallationOption"), softwareInstallationOptionId, ServiceHelper.BuildGuidsFromResources(existingAssociations));
            }
        }
        
        /// <summary>
        /// Converts the rule objects to ids and passes them on; the option's Id is dereferenced, so
        /// a null option throws here.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareInstallationOption(InventoryRule[] defaultPackageRule, SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            this.RemoveDefaultPackageRuleForSoftwareInstallationOptionById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareInstallationOption.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes only the given rule ids. A null or empty list leaves the links unchanged.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareInstallationOptionById(Guid[] defaultPackageRuleIds, Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token,useHttps);
            if((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
            {
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareInstallationOption"), softwareInstallationOptionId, defaultPackageRuleIds);
            }
        }
        
        public void SetDefaultPackageRuleForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            this.SetDefaultPackageRuleForSoftwareInstallationOptionById(softwareInstallationOption.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Leaves exactly childId as a default package rule for the option, because every existing
        /// one is cleared first.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwareInstallationOptionById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token,useHttps);
            this.ClearDefaultPackageRuleForSoftwareInstallationOptionById(parentId, nsName, token, useHttps);
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareInstallationOption"), parentId, new Guid[]{childId});
        }
        
        /// <summary>
        /// Fetches type resources by id, with the data classes listed in fetchDataWith.
        /// </summary>
        public SoftwareInstallationType[] GetSoftwareInstallationTypeByIds(Guid[] ids, SoftwareInstallationTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return (SoftwareInstallationType[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.SoftwareInstallationType"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns every SoftwareInstallationType resource the service holds.
        /// </summary>
        public SoftwareInstallationType[] GetAllSoftwareInstallationTypes(SoftwareInstallationTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return (SoftwareInstallationType[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.SoftwareInstallationType"), fetchDataWith, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same save flow as for options: create on the server when the Id is empty and copy back
        /// the id and creation fields, send Audit only if it is new or dirty, save, clear the dirty
        /// flags and return the resource GUID.
        /// </summary>
        public Guid SaveSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            Boolean isNew = false;
            if( softwareInstallationType.Id.Equals(Guid.Empty))
            {
                isNew = true;
                SoftwareInstallationType newSoftwareInstallationTypeResource = (SoftwareInstallationType)ServiceHelper.CreateResource(softwareInstallationType.Name, softwareInstallationType.Description, softwareInstallationType.ParentFolderGUID, Type.GetType("ElroLia.SoftwareInstallationType"), nsName, token, useHttps);
                // Must run before the ResourceData below is built, so the data that is saved uses
                // the server-assigned id instead of Guid.Empty.
                softwareInstallationType.SetProtectedInfo("_id", newSoftwareInstallationTypeResource.Id);
                softwareInstallationType.OwnerNSGUID = newSoftwareInstallationTypeResource.OwnerNSGUID;
                softwareInstallationType.CreateDate = newSoftwareInstallationTypeResource.CreateDate;
                softwareInstallationType.CreatedBy = newSoftwareInstallationTypeResource.CreatedBy;
            }
            Alvovio.Workflow.Core.ResourceModelService.ResourceData ResourceData = ServiceHelper.CreateResourceDataFromResource(softwareInstallationType);
            global::System.Collections.ArrayList classDataArray = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList dataClassRowDataArray = new global::System.Collections.ArrayList();
            // A null Audit is never sent; a non-null one is sent for a new type or when IsDirty
            // reports that Audit changed.
            if((softwareInstallationType.Audit != null) && (isNew || softwareInstallationType.IsDirty("Audit")))
            {
                Alvovio.Workflow.Core.ResourceModelService.DataClassData DataClassData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                DataClassData.DataClassName = "Audit";
                DataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                dataClassRowDataArray.Clear();
                foreach(Audit r in softwareInstallationType.Audit)
                {
                    if (r != null) dataClassRowDataArray.Add(r.MyDataRow);
                }
                // An empty Audit removes the data class on the server right away, while the entry
                // without rows is still added to the data sent.
                if (softwareInstallationType.Audit.Length == 0)
                {
                    resourceService.RemoveDataClassFromResource(softwareInstallationType.Id, DataClassData.DataClassGUID);
                }
                else
                {
                    DataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataClassRowDataArray.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                }
            classDataArray.Add(DataClassData);
            }
            
            ResourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])classDataArray.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
                   resourceService.SaveResource(ResourceData);
               // Runs only after SaveResource succeeds, so a failed save keeps the dirty state for
               // the next attempt.
               softwareInstallationType.ClearDirtyAttributes();
                return ResourceData.ResourceGUID;
        }
        
        public void DeleteSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            this.DeleteSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Deletes the type by id in a single call to the service.
        /// </summary>
        public void DeleteSoftwareInstallationTypeById(Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            resourceService.DeleteResource(softwareInstallationTypeId);
        }
        
        public InventoryRule GetIsInstalledForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return this.GetIsInstalledForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the first IsInstalled rule for the type, or null when there is none.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwareInstallationTypeById(Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationTypeId, "IsInstalledForSoftwareInstallationType", Type.GetType("ElroLia.SoftwareInstallationType"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            return resources.Length > 0 ? resources[0] : null;
        }
        
        public void ClearIsInstalledForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            this.ClearIsInstalledForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the one rule that Get returns; when there is none, no BreakAssociation call is
        /// made.
        /// </summary>
        public void ClearIsInstalledForSoftwareInstallationTypeById(Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token,useHttps);
            InventoryRule existingAssociation = this.GetIsInstalledForSoftwareInstallationTypeById(softwareInstallationTypeId, nsName, token, useHttps);
            if(existingAssociation != null)
            {
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareInstallationType"), softwareInstallationTypeId, new Guid[]{existingAssociation.Id});
            }
        }
        
        public void SetIsInstalledForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, InventoryRule isInstalled, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            this.SetIsInstalledForSoftwareInstallationTypeById(softwareInstallationType.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear then FormAssociation: the type ends up linked to childId as its IsInstalled rule.
        /// </summary>
        public void SetIsInstalledForSoftwareInstallationTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token,useHttps);
            this.ClearIsInstalledForSoftwareInstallationTypeById(parentId, nsName, token, useHttps);
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareInstallationType"), parentId, new Guid[]{childId});
        }
        
        public InventoryRule GetIsApplicableForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return this.GetIsApplicableForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the first IsApplicable rule linked to the type, or null when there is none.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwareInstallationTypeById(Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationTypeId, "IsApplicableForSoftwareInstallationType", Type.GetType("ElroLia.SoftwareInstallationType"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            return resources.Length > 0 ? resources[0] : null;
        }
        
        /// <summary>
        /// Reads the type's Id and clears its IsApplicable rule through the ById method.
        /// </summary>
        public void ClearIsApplicableForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, Boolean useHttps)
        {
            this.ClearIsApplicableForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
        }
    }
}
