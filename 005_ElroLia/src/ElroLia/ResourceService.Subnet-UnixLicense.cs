/*
 * Wraps a remote resource model service with typed calls for Subnet and System associations,
 * System save and delete, and System and UnixLicense lookups. Every method takes a namespace name,
 * a security token and an HTTPS flag and passes them to ServiceHelper.GetService or to another
 * ServiceHelper call. Association methods come in pairs: the object form reads Id and delegates to
 * the Id form. Each Set method runs the matching Clear first, which reads the current children
 * through the Get method and breaks those links, and only then forms the new link. As a result, a
 * Set replaces whatever children the Get returned with the one given child. SaveSystem creates the
 * resource when its Id is Guid.Empty, then sends its fields and Audit rows in a single
 * SaveResource call.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Components.Default.Security;

namespace ElroLia
{
    /// <summary>
    /// This class defines service methods for the Brareza.Resource component
    /// </summary>
    
    public partial class ResourceService
    {
        


        #region Subnet-IsInstalledForSubnet and InventoryRule-

        /// <summary>
        /// Object form: reads subnet.Id, so a null subnet throws NullReferenceException before any
        /// service call is made.
        /// </summary>
        public void ClearIsInstalledForSubnet(Subnet subnet, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForSubnetById(subnet.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Looks up the current IsInstalledForSubnet child and breaks only that one link. When no
        /// child is found, no BreakAssociation call is made. The association is named by the Guid
        /// that EnumHelper returns for the string "IsInstalledForSubnet".
        /// </summary>
        public void ClearIsInstalledForSubnetById(Guid subnetId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // code to get associated child resource specified in the argument of type InventoryRule
            InventoryRule associatedIsInstalled = GetIsInstalledForSubnetById(subnetId, nsName, token, useHttps);
            // A null result means nothing is linked, so there is nothing to break.
            if (associatedIsInstalled != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSubnet"), subnetId, new Guid[] { associatedIsInstalled.Id });
        }

        public void SetIsInstalledForSubnet(Subnet subnet, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForSubnetById(subnet.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Order matters here. The clear runs before FormAssociation, so any prior child is
        /// unlinked first. Reversing the two calls could let the clear's lookup see the new link
        /// and break it.
        /// </summary>
        public void SetIsInstalledForSubnetById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // clear any existing association from the parent resource specified in the argument of type Subnet
            ClearIsInstalledForSubnetById(parentId, nsName, token, useHttps);
            // The single child is wrapped in a one-element array because FormAssociation takes a
            // Guid array.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSubnet"), parentId, new Guid[] { childId });
        }



        public InventoryRule GetIsApplicableForSubnet(Subnet subnet, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForSubnetById(subnet.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Handles a one-to-one association: the helper returns every linked InventoryRule as an
        /// array and only the first is kept. For example, with two linked rules the second is
        /// ignored; with none, the method returns null.
        /// </summary>
        public InventoryRule GetIsApplicableForSubnetById(Guid subnetId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // code for 1:1 association
            InventoryRule[] associatedIsApplicables = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(subnetId, "IsApplicableForSubnet", typeof(Subnet), typeof(InventoryRule), nsName, token, useHttps);
            // Index 0 is read only when the array is non-empty, so an empty result gives null
            // rather than an IndexOutOfRangeException.
            if (associatedIsApplicables.Length > 0)
                return associatedIsApplicables[0];
            else
                return null;
        }

        public void ClearIsApplicableForSubnet(Subnet subnet, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForSubnetById(subnet.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same pattern as the IsInstalled clear: finds at most one linked rule through
        /// GetIsApplicableForSubnetById and breaks that single link when present.
        /// </summary>
        public void ClearIsApplicableForSubnetById(Guid subnetId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // code to get associated child resource specified in the argument of type InventoryRule
            InventoryRule associatedIsApplicable = GetIsApplicableForSubnetById(subnetId, nsName, token, useHttps);
            if (associatedIsApplicable != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSubnet"), subnetId, new Guid[] { associatedIsApplicable.Id });
        }

        public void SetIsApplicableForSubnet(Subnet subnet, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForSubnetById(subnet.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears any existing IsApplicableForSubnet child first, then links childId, so the subnet
        /// ends with the new rule as its only one from the lookup's point of view.
        /// </summary>
        public void SetIsApplicableForSubnetById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // clear any existing association from the parent resource specified in the argument of type Subnet
            ClearIsApplicableForSubnetById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSubnet"), parentId, new Guid[] { childId });
        }



        public InventoryRule[] GetDefaultPackageRuleForSubnet(Subnet subnet, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackageRuleForSubnetById(subnet.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the full array of linked rules for this one-to-many association, cast from the
        /// helper's result without any filtering.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSubnetById(Guid subnetId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // code for 1:M association
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(subnetId, "DefaultPackageRuleForSubnet", typeof(Subnet), typeof(InventoryRule), nsName, token, useHttps);
        }

        public void ClearDefaultPackageRuleForSubnet(Subnet subnet, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackageRuleForSubnetById(subnet.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every linked rule in one call, passing the ids built from the fetched rules. The
        /// call is skipped when the result is null or empty, so BreakAssociation never receives an
        /// empty id array.
        /// </summary>
        public void ClearDefaultPackageRuleForSubnetById(Guid subnetId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // code to get associated child resource specified in the argument of type InventoryRule[]
            InventoryRule[] associatedDefaultPackageRule = GetDefaultPackageRuleForSubnetById(subnetId, nsName, token, useHttps);
            if ((associatedDefaultPackageRule != null) && (associatedDefaultPackageRule.Length > 0))
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSubnet"), subnetId, ServiceHelper.BuildGuidsFromResources(associatedDefaultPackageRule));
        }

        /// <summary>
        /// Converts the given rules to ids with BuildGuidsFromResources and delegates to the Id
        /// form.
        /// </summary>
        public void RemoveDefaultPackageRuleForSubnet(InventoryRule[] defaultPackageRule, Subnet subnet, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackageRuleForSubnetById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), subnet.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlike Clear, this breaks only the listed ids. For example, with rules A, B and C linked
        /// and ids {B}, A and C stay linked. A null or empty id array leaves the associations
        /// untouched.
        /// </summary>
        public void RemoveDefaultPackageRuleForSubnetById(Guid[] defaultPackageRuleIds, Guid subnetId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSubnet"), subnetId, defaultPackageRuleIds);
        }

        public void SetDefaultPackageRuleForSubnet(Subnet subnet, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackageRuleForSubnetById(subnet.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Although this association holds many rules, the clear removes all of them first. For
        /// example, with rules A and B linked, setting C leaves only C. Use Remove to drop
        /// particular rules.
        /// </summary>
        public void SetDefaultPackageRuleForSubnetById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDefaultPackageRuleForSubnetById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSubnet"), parentId, new Guid[] { childId });
        }

        #endregion


        #region -System

        /// <summary>
        /// Passes the ids and the requested data classes to the helper and casts the returned array
        /// to System[].
        /// </summary>
        public System[] GetSystemByIds(Guid[] ids, SystemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (System[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(System), nsName, token, useHttps);
        }

        /// <summary>
        /// Fetches every System resource with the listed data classes, casting the helper's result
        /// to System[].
        /// </summary>
        public System[] GetAllSystems(SystemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (System[])ServiceHelper.GetAllResourcesOfType(typeof(System), fetchDataWith, nsName, token, useHttps);
        }

        #region -SYstem CUD

        /// <summary>
        /// Saves a System in up to three service calls: CreateResource when the Id is empty,
        /// RemoveDataClassFromResource when the Audit array is empty, then SaveResource. It returns
        /// the ResourceGUID from the ResourceData that was sent.
        /// </summary>
        public Guid SaveSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // define a variable to indicate if we just created the resource and thus its Guid
            bool isNewId = false;

            // code to create new resource with specified Name, Description and ParentFolderGUID if the Id is not set (i.e. Guid.Empty)
            if (system.Id == Guid.Empty)
            {
                isNewId = true;
                System createdResource =
                    (System)ServiceHelper.CreateResource(system.Name, system.Description, system.ParentFolderGUID, typeof(System), nsName, token, useHttps);
                // Stores the new Id on the caller's object. After return, system.Id is no longer
                // Guid.Empty, so a second SaveSystem on the same object updates rather than
                // creates.
                system.SetProtectedInfo("_id", createdResource.Id);
                // Copies the owner namespace, create date and creator from the created resource so
                // the local object carries the values the server assigned.
                system.OwnerNSGUID = createdResource.OwnerNSGUID;
                system.CreateDate = createdResource.CreateDate;
                system.CreatedBy = createdResource.CreatedBy;
            }

            // code to create a ResourceData structure that is required by the SaveResource Web method to save the resource
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(system);
            // classData collects each DataClassData sent with the save; auditData collects the
            // Audit rows for the one data class handled here.
            ArrayList classData = new ArrayList();
            ArrayList auditData = new ArrayList();
            // code to populate the DataRows for the one-to-many array class Audit
            if ((system.Audit != null) && ((isNewId == true) || (system.IsDirty("Audit") == true)))
            {
                Audit[] tempAuditArray = system.Audit;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData auditDataClassData = new DataClassData();
                auditDataClassData.DataClassName = "Audit";
                auditDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                auditData.Clear();
                // Null entries are skipped. For example, {a, null, b} yields two rows.
                foreach (Audit currentItem in tempAuditArray)
                {
                    if (currentItem != null)
                        auditData.Add(currentItem.MyDataRow);
                }
                // checks to see if there are values in the DataRow array, if there no values, we should remove the dataclass
                if (tempAuditArray.Length == 0)
                    service.RemoveDataClassFromResource(system.Id, auditDataClassData.DataClassGUID);
                else
                    auditDataClassData.DataRows = (DataClassRowData[])auditData.ToArray(typeof(DataClassRowData));

                // Added in both branches. For an empty Audit array, a DataClassData with no
                // DataRows assigned is still part of the save.
                classData.Add(auditDataClassData);
            }


            // Converts the collected data classes to the typed array that ResourceData.ClassData
            // expects; with no Audit to send, this is an empty array.
            resourceData.ClassData = (DataClassData[])classData.ToArray(typeof(DataClassData));
            // call the save resource method
            service.SaveResource(resourceData);
            // Dirty flags are cleared only after SaveResource returns. If it throws, the flags
            // remain set, so a retry sends Audit again.
            system.ClearDirtyAttributes();
            return resourceData.ResourceGUID;
        }
        
        #endregion

        #region -System Delete
        public void DeleteSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteSystemById(system.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes by id in a single call; no associations are cleared here first.
        /// </summary>
        public void DeleteSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(systemId);
        }
        #endregion

        #region -System Association

        public Asset[] GetAssetsForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetAssetsForSystemById(system.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns all Asset children linked under AssetsForSystem as a cast array.
        /// </summary>
        public Asset[] GetAssetsForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(systemId, "AssetsForSystem", typeof(System), typeof(Asset), nsName, token, useHttps);
        }

        public void ClearAssetsForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearAssetsForSystemById(system.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every linked Asset in one call; skipped when none are found.
        /// </summary>
        public void ClearAssetsForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            //break all link associations from the parent resource System and the child resources of type Asset
            Asset[] associatedAssets = GetAssetsForSystemById(systemId, nsName, token, useHttps);
            if ((associatedAssets != null) && (associatedAssets.Length > 0))
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssetsForSystem"), systemId, ServiceHelper.BuildGuidsFromResources(associatedAssets));
        }

        public void RemoveAssetsForSystem(Asset[] assets, System system, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveAssetsForSystemById(ServiceHelper.BuildGuidsFromResources(assets), system.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the given asset ids. A null or empty array makes no service call.
        /// </summary>
        public void RemoveAssetsForSystemById(Guid[] assetsIds, Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            //break specified link associations from the parent resource and the child resources of type Asset
            if ((assetsIds != null) && (assetsIds.Length > 0))
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssetsForSystem"), systemId, assetsIds);
        }

        public void SetAssetsForSystem(System system, Asset assets, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetAssetsForSystemById(system.Id, assets.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all linked assets before linking childId. For example, with assets X and Y
        /// linked, setting Z leaves only Z.
        /// </summary>
        public void SetAssetsForSystemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // clear any existing association from the parent resource specified in the argument of type System
            ClearAssetsForSystemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssetsForSystem"), parentId, new Guid[] { childId });
        }



        public InventoryRule GetIsInstalledForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForSystemById(system.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Keeps only the first linked rule and returns null when the array is empty, like the
        /// Subnet lookups.
        /// </summary>
        public InventoryRule GetIsInstalledForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // code for 1:1 association
            InventoryRule[] associatedIsInstalleds = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(systemId, "IsInstalledForSystem", typeof(System), typeof(InventoryRule), nsName, token, useHttps);
            if (associatedIsInstalleds.Length > 0)
                return associatedIsInstalleds[0];
            else
                return null;
        }

        public void ClearIsInstalledForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForSystemById(system.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the single IsInstalledForSystem link found by the lookup, if any.
        /// </summary>
        public void ClearIsInstalledForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // code to get associated child resource specified in the argument of type InventoryRule
            InventoryRule associatedIsInstalled = GetIsInstalledForSystemById(systemId, nsName, token, useHttps);
            if (associatedIsInstalled != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSystem"), systemId, new Guid[] { associatedIsInstalled.Id });
        }

        public void SetIsInstalledForSystem(System system, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForSystemById(system.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear runs before the new link is formed, so the old rule is gone before the new one is
        /// added.
        /// </summary>
        public void SetIsInstalledForSystemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // clear any existing association from the parent resource specified in the argument of type System
            ClearIsInstalledForSystemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSystem"), parentId, new Guid[] { childId });
        }



        public InventoryRule GetIsApplicableForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForSystemById(system.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// One-to-one lookup: returns the first IsApplicableForSystem rule, or null when none is
        /// linked.
        /// </summary>
        public InventoryRule GetIsApplicableForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // code for 1:1 association
            InventoryRule[] associatedIsApplicables = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(systemId, "IsApplicableForSystem", typeof(System), typeof(InventoryRule), nsName, token, useHttps);
            if (associatedIsApplicables.Length > 0)
                return associatedIsApplicables[0];
            else
                return null;
        }

        public void ClearIsApplicableForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForSystemById(system.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the one IsApplicableForSystem link found by the lookup; makes no call when it
        /// returns null.
        /// </summary>
        public void ClearIsApplicableForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // code to get associated child resource specified in the argument of type InventoryRule
            InventoryRule associatedIsApplicable = GetIsApplicableForSystemById(systemId, nsName, token, useHttps);
            if (associatedIsApplicable != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSystem"), systemId, new Guid[] { associatedIsApplicable.Id });
        }

        public void SetIsApplicableForSystem(System system, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForSystemById(system.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces any current IsApplicableForSystem rule with childId by clearing first and then
        /// forming the link.
        /// </summary>
        public void SetIsApplicableForSystemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // clear any existing association from the parent resource specified in the argument of type System
            ClearIsApplicableForSystemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSystem"), parentId, new Guid[] { childId });
        }



        public InventoryRule[] GetDefaultPackageRuleForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackageRuleForSystemById(system.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every rule linked under DefaultPackageRuleForSystem.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // code for 1:M association
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(systemId, "DefaultPackageRuleForSystem", typeof(System), typeof(InventoryRule), nsName, token, useHttps);
        }

        public void ClearDefaultPackageRuleForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackageRuleForSystemById(system.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks all linked default package rules in one call, using ids built from the fetched
        /// rules.
        /// </summary>
        public void ClearDefaultPackageRuleForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // code to get associated child resource specified in the argument of type InventoryRule[]
            InventoryRule[] associatedDefaultPackageRule = GetDefaultPackageRuleForSystemById(systemId, nsName, token, useHttps);
            if ((associatedDefaultPackageRule != null) && (associatedDefaultPackageRule.Length > 0))
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSystem"), systemId, ServiceHelper.BuildGuidsFromResources(associatedDefaultPackageRule));
        }

        public void RemoveDefaultPackageRuleForSystem(InventoryRule[] defaultPackageRule, System system, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackageRuleForSystemById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), system.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed rule ids; other default package rules stay linked.
        /// </summary>
        public void RemoveDefaultPackageRuleForSystemById(Guid[] defaultPackageRuleIds, Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSystem"), systemId, defaultPackageRuleIds);
        }

        public void SetDefaultPackageRuleForSystem(System system, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackageRuleForSystemById(system.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all default package rules before linking childId, so one rule remains afterwards.
        /// </summary>
        public void SetDefaultPackageRuleForSystemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDefaultPackageRuleForSystemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSystem"), parentId, new Guid[] { childId });
        }

        #endregion

        #endregion


        #region -UnixLicense


        #region -UnixLicense Get

        /// <summary>
        /// Passes the ids and the requested data classes to the helper and casts the result to
        /// UnixLicense[].
        /// </summary>
        public UnixLicense[] GetUnixLicenseByIds(Guid[] ids, UnixLicenseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (UnixLicense[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(UnixLicense), nsName, token, useHttps);
        }

        /// <summary>
        /// Fetches every UnixLicense resource with the listed data classes.
        /// </summary>
        public UnixLicense[] GetAllUnixLicenses(UnixLicenseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (UnixLicense[])ServiceHelper.GetAllResourcesOfType(typeof(UnixLicense), fetchDataWith, nsName, token, useHttps);
        }

        #endregion
        #endregion

    }
}
