/*
 * Wraps a resource-model web service with typed get, set, clear and remove calls. These cover the
 * links from a ZIP software installation file to inventory rules and service desk incidents, plus
 * helpers for systems, user-owned assets, asset serial numbers and barcodes, purchase approval,
 * lease schedule covered hardware and attached documents. Every public method takes a namespace
 * name, a proxy token and an HTTPS flag, and most get a service through ServiceHelper.GetService.
 * Association keys are strings that EnumHelper turns into Guids, so each literal must match a
 * known association name. Overloads that take objects pass only the object's Id to the ById form.
 * Field updates read a resource with just the needed data class, change it and save it back.
 */
namespace LorveTra
{
    public partial class ResourceService
   {
      /// <summary>
      /// Replaces rather than adds: the existing IsInstalled link of parentId is cleared before
      /// childId is linked. Calling it with child A and then child B leaves only B linked through
      /// this method, not both.
      /// </summary>
      public void SetIsInstalledForZIPSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
         this.ClearIsInstalledForZIPSoftwareInstallationFileById(parentId, nsName, token, useHttps);
         service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForZIPSoftwareInstallationFile"), parentId, new global::System.Guid [] {childId});
      }
      /// <summary>
      /// Object overload: only zIPSoftwareInstallationFile.Id is used, so a null argument throws
      /// NullReferenceException before any service call.
      /// </summary>
      public InventoryRule GetIsApplicableForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         return GetIsApplicableForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Treats the association as single-valued: of whatever the helper returns, only the first
      /// InventoryRule is kept. The string key must match the one used by the Set and Clear methods
      /// below, or reads and writes would touch different associations.
      /// </summary>
      public InventoryRule GetIsApplicableForZIPSoftwareInstallationFileById(global::System.Guid zIPSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         // The parent and child types are resolved by their full names in LorveTra, so renaming
         // either class or namespace breaks this lookup at run time, not at compile time.
         InventoryRule[] array = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(zIPSoftwareInstallationFileId, "IsApplicableForZIPSoftwareInstallationFile", global::System.Type.GetType("LorveTra.ZIPSoftwareInstallationFile"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
         // Example: with two rules linked, array[0] is returned and the second is ignored; with
         // none, null comes back, which the Clear method relies on to skip BreakAssociation.
         if (array.Length > 0)
         {
            return array[0];
         }
         else
         {
            return null;
         }
      }
      public void ClearIsApplicableForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         this.ClearIsApplicableForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Finds the current rule through the Get method and breaks only that one link; when no rule
      /// is linked, nothing is sent to the service. Because Get returns just the first rule, a
      /// second link under the same key would stay in place.
      /// </summary>
      public void ClearIsApplicableForZIPSoftwareInstallationFileById(global::System.Guid zIPSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
         InventoryRule resourceToClear = this.GetIsApplicableForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFileId, nsName, token, useHttps);
         if (resourceToClear != null)
         {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForZIPSoftwareInstallationFile"), zIPSoftwareInstallationFileId, new global::System.Guid [] {resourceToClear.Id});
         }
      }
      public void SetIsApplicableForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         SetIsApplicableForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Same replace pattern as the IsInstalled setter. The Clear call does its own GetService and
      /// lookup, so one Set costs a read, a possible break and a form call.
      /// </summary>
      public void SetIsApplicableForZIPSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
         this.ClearIsApplicableForZIPSoftwareInstallationFileById(parentId, nsName, token, useHttps);
         service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForZIPSoftwareInstallationFile"), parentId, new global::System.Guid [] {childId});
      }
      public ServiceDeskIncident [] GetServiceDeskIncidentsForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         return GetServiceDeskIncidentsForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Multi-valued: the helper's whole result is returned, cast to ServiceDeskIncident[], with
      /// no trimming to one element.
      /// </summary>
      public ServiceDeskIncident [] GetServiceDeskIncidentsForZIPSoftwareInstallationFileById(global::System.Guid zIPSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(zIPSoftwareInstallationFileId, "ServiceDeskIncidentsForZIPSoftwareInstallationFile", global::System.Type.GetType("LorveTra.ZIPSoftwareInstallationFile"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
      }
      public void ClearServiceDeskIncidentsForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         this.ClearServiceDeskIncidentsForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Breaks every current incident link in a single BreakAssociation call, passing the Guids
      /// that BuildGuidsFromResources takes from the fetched incidents. A null or empty result
      /// sends nothing.
      /// </summary>
      public void ClearServiceDeskIncidentsForZIPSoftwareInstallationFileById(global::System.Guid zIPSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
         ServiceDeskIncident[] resourcesToClear = this.GetServiceDeskIncidentsForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFileId, nsName, token, useHttps);
         if (resourcesToClear != null && resourcesToClear.Length > 0)
         {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForZIPSoftwareInstallationFile"), zIPSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(resourcesToClear));
         }
      }
      /// <summary>
      /// The incidents are turned into Guids before the ById call, so only their Ids matter to the
      /// service.
      /// </summary>
      public void RemoveServiceDeskIncidentsForZIPSoftwareInstallationFile(ServiceDeskIncident [] serviceDeskIncidents, ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         RemoveServiceDeskIncidentsForZIPSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Unlike Clear, this breaks only the given Ids and does not read the current links first. A
      /// null or empty Id array makes it a no-op apart from getting the service.
      /// </summary>
      public void RemoveServiceDeskIncidentsForZIPSoftwareInstallationFileById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid zIPSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
         if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
         {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForZIPSoftwareInstallationFile"), zIPSoftwareInstallationFileId, serviceDeskIncidentsIds);
         }
      }
      public void SetServiceDeskIncidentsForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         SetServiceDeskIncidentsForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Although the association can hold many incidents, Set clears all of them first and then
      /// links one. Example: a file linked to incidents X and Y, set with Z, ends up linked to Z
      /// alone.
      /// </summary>
      public void SetServiceDeskIncidentsForZIPSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
         this.ClearServiceDeskIncidentsForZIPSoftwareInstallationFileById(parentId, nsName, token, useHttps);
         service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForZIPSoftwareInstallationFile"), parentId, new global::System.Guid [] {childId});
      }
      public InventoryRule GetIsUpgradableForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         return GetIsUpgradableForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Same first-element-or-null reading as the IsApplicable getter, under the IsUpgradable key.
      /// </summary>
      public InventoryRule GetIsUpgradableForZIPSoftwareInstallationFileById(global::System.Guid zIPSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         InventoryRule[] array = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(zIPSoftwareInstallationFileId, "IsUpgradableForZIPSoftwareInstallationFile", global::System.Type.GetType("LorveTra.ZIPSoftwareInstallationFile"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
         if (array.Length > 0)
         {
            return array[0];
         }
         else
         {
            return null;
         }
      }
      public void ClearIsUpgradableForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         this.ClearIsUpgradableForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Breaks only the single rule the getter returned, and does nothing when it returned null.
      /// </summary>
      public void ClearIsUpgradableForZIPSoftwareInstallationFileById(global::System.Guid zIPSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
         InventoryRule resourceToClear = this.GetIsUpgradableForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFileId, nsName, token, useHttps);
         if (resourceToClear != null)
         {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForZIPSoftwareInstallationFile"), zIPSoftwareInstallationFileId, new global::System.Guid [] {resourceToClear.Id});
         }
      }
      public void SetIsUpgradableForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         SetIsUpgradableForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Clear then form, so the file's IsUpgradable rule is replaced, not added to.
      /// </summary>
      public void SetIsUpgradableForZIPSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
         this.ClearIsUpgradableForZIPSoftwareInstallationFileById(parentId, nsName, token, useHttps);
         service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForZIPSoftwareInstallationFile"), parentId, new global::System.Guid [] {childId});
      }
      public InventoryRule [] GetDefaultPackagePolicyForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         return GetDefaultPackagePolicyForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Multi-valued read: all linked rules are returned under the DefaultPackagePolicy key.
      /// </summary>
      public InventoryRule [] GetDefaultPackagePolicyForZIPSoftwareInstallationFileById(global::System.Guid zIPSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(zIPSoftwareInstallationFileId, "DefaultPackagePolicyForZIPSoftwareInstallationFile", global::System.Type.GetType("LorveTra.ZIPSoftwareInstallationFile"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
      }
      public void ClearDefaultPackagePolicyForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         this.ClearDefaultPackagePolicyForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Removes all default package policy links in one call, skipping the service call when none
      /// are linked.
      /// </summary>
      public void ClearDefaultPackagePolicyForZIPSoftwareInstallationFileById(global::System.Guid zIPSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
         InventoryRule[] resourcesToClear = this.GetDefaultPackagePolicyForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFileId, nsName, token, useHttps);
         if (resourcesToClear != null && resourcesToClear.Length > 0)
         {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForZIPSoftwareInstallationFile"), zIPSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(resourcesToClear));
         }
      }
      public void RemoveDefaultPackagePolicyForZIPSoftwareInstallationFile(InventoryRule [] defaultPackagePolicy, ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         RemoveDefaultPackagePolicyForZIPSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), zIPSoftwareInstallationFile.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Breaks only the listed rule Ids. A null or empty array is ignored.
      /// </summary>
      public void RemoveDefaultPackagePolicyForZIPSoftwareInstallationFileById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid zIPSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
         if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
         {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForZIPSoftwareInstallationFile"), zIPSoftwareInstallationFileId, defaultPackagePolicyIds);
         }
      }
      public void SetDefaultPackagePolicyForZIPSoftwareInstallationFile(ZIPSoftwareInstallationFile zIPSoftwareInstallationFile, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         SetDefaultPackagePolicyForZIPSoftwareInstallationFileById(zIPSoftwareInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Like the incident setter, this clears every default policy rule before linking childId, so
      /// the list shrinks to that one rule.
      /// </summary>
      public void SetDefaultPackagePolicyForZIPSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
         this.ClearDefaultPackagePolicyForZIPSoftwareInstallationFileById(parentId, nsName, token, useHttps);
         service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForZIPSoftwareInstallationFile"), parentId, new global::System.Guid [] {childId});
      }
      public System [] GetSystemsForSystem(System system, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         return GetSystemsForSystemById(system.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Builds System objects from the assets linked to the system, copying only Id, Name and
      /// Audit, so other System fields keep their defaults. Example: three assets give an array of
      /// three Systems in the same order.
      /// </summary>
      public System [] GetSystemsForSystemById(global::System.Guid systemId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Asset[] result = GetAssetsForSystemById(systemId, nsName, token, useHttps);
         System[] systemResult = new System[result.Length];
         for (int i = 0; i < result.Length; i++)
         {
            System system = new System();
            LorveTra.Asset asset = result[i];
            system.Id = asset.Id;
            system.Name = asset.Name;
            system.Audit = asset.Audit;
            systemResult[i] = system;
         }
         return systemResult;
      }
      public void SetSystemsForSystem(System [] systems, System parentSystem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         SetSystemsForSystemById(ServiceHelper.BuildGuidsFromResources(systems), parentSystem.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Links all given Ids in one FormAssociation call under the AssetsForSystem key, the same
      /// key the getter reads through GetAssetsForSystemById. No Clear runs first, so existing
      /// links are not removed by this method.
      /// </summary>
      public void SetSystemsForSystemById(global::System.Guid[] systemIds, global::System.Guid parentSystemId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
         service.FormAssociation(EnumHelper.GetGuidForEnum("AssetsForSystem"), parentSystemId, systemIds);
      }
      public Asset [] GetAssetsForUser(User user, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         return GetAssetsForUserById(user.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Reads the User resource's children under the UserOwnersForAsset association and rebuilds
      /// them as Asset objects from the type named LorveTra.Asset. That name must resolve at run
      /// time for the cast to Asset[] to work.
      /// </summary>
      public Asset [] GetAssetsForUserById(global::System.Guid userId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
         Alvovio.Workflow.Core.ResourceModelService7.ResourceData[] result = service.GetAssociatedChildResources(EnumHelper.GetGuidForEnum("User"), userId, EnumHelper.GetGuidForEnum("UserOwnersForAsset"));
         return (Asset[])ServiceHelper.BuildResourcesFromData(result, global::System.Type.GetType("LorveTra.Asset")).ToArray(global::System.Type.GetType("LorveTra.Asset"));
      }
      public void SetAssetsForUser(Asset [] assets, User user, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         SetAssetsForUserById(ServiceHelper.BuildGuidsFromResources(assets), user.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Sets ownership one asset at a time, calling SetUserOwnersForAssetById with each asset Id
      /// and the same user, so n assets mean n separate calls. An empty array does nothing, while a
      /// null array throws NullReferenceException in the foreach.
      /// </summary>
      public void SetAssetsForUserById(global::System.Guid[] assetIds, global::System.Guid userId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         foreach (global::System.Guid assetId in assetIds)
         {
            SetUserOwnersForAssetById(assetId, userId, nsName, token, useHttps);
         }
      }
      public string GetSerialNumberForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         return GetSerialNumberForAssetById(asset.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Fetches the asset with only the SerialNumber data class and falls back to an empty string
      /// when no asset comes back or it has no SerialNumber. A SerialNumber whose value is null is
      /// returned as null.
      /// </summary>
      public string GetSerialNumberForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Asset[] result = GetAssetByIds(new global::System.Guid [] { assetId }, new AssetDataClasses [] { AssetDataClasses.SerialNumber }, nsName, token, useHttps);
         if (result != null && result.Length > 0 && result[0].SerialNumber != null)
         {
            return result[0].SerialNumber.SerialNumber_Value;
         }
         else
         {
            return string.Empty;
         }
      }
      public void SetSerialNumberForAsset(string serialNumber, Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         SetSerialNumberForAssetById(serialNumber, asset.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Read-modify-write: loads the asset with only the SerialNumber data class, creates that
      /// class if absent, sets the value and saves the Asset object. If nothing comes back for
      /// assetId, nothing is saved and no error is raised.
      /// </summary>
      public void SetSerialNumberForAssetById(string serialNumber, global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Asset[] dataToSave = GetAssetByIds(new global::System.Guid [] { assetId }, new AssetDataClasses [] { AssetDataClasses.SerialNumber }, nsName, token, useHttps);
         if (dataToSave != null && dataToSave.Length > 0)
         {
            Asset updatedDataToSave = dataToSave[0];
            if (updatedDataToSave.SerialNumber == null)
            {
               updatedDataToSave.SerialNumber = new LorveTra.SerialNumber();
            }
            updatedDataToSave.SerialNumber.SerialNumber_Value = serialNumber;
            SaveAsset(updatedDataToSave, nsName, token, useHttps);
         }
      }
      public string GetBarcodeForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         return GetBarcodeForAssetById(asset.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Same fallback rules as the serial number getter: an empty string unless the asset and its
      /// Barcode both exist.
      /// </summary>
      public string GetBarcodeForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         string result = string.Empty;
         Asset[] dataToSave = GetAssetByIds(new global::System.Guid [] { assetId }, new AssetDataClasses [] { AssetDataClasses.Barcode }, nsName, token, useHttps);
         if (dataToSave != null && dataToSave.Length > 0 && dataToSave[0].Barcode != null)
         {
             result = dataToSave[0].Barcode.Barcode_Value;
         }
         return result;
      }
      public void SetBarcodeForAsset(string barcode, Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         SetBarcodeForAssetById(barcode, asset.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Mirrors the serial number setter for Barcode: loads only that data class, creates it when
      /// missing, sets the value and saves. An unknown assetId is silently ignored.
      /// </summary>
      public void SetBarcodeForAssetById(string barcode, global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         Asset[] dataToSave = GetAssetByIds(new global::System.Guid [] { assetId }, new AssetDataClasses [] { AssetDataClasses.Barcode }, nsName, token, useHttps);
         if (dataToSave != null && dataToSave.Length > 0)
         {
            Asset updatedDataToSave = dataToSave[0];
            if (updatedDataToSave.Barcode == null)
            {
               updatedDataToSave.Barcode = new LorveTra.Barcode();
            }
            updatedDataToSave.Barcode.Barcode_Value = barcode;
            SaveAsset(updatedDataToSave, nsName, token, useHttps);
         }
      }
      public void ApprovePurchaseRequest(PurchaseRequest request, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         ApprovePurchaseRequestById(request.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// Loads only the RequestStatus data class, creates it when missing, sets ApprovalStatus to
      /// the literal "Approved" and saves. Other RequestStatus fields keep the values read; a
      /// request that is not found is ignored.
      /// </summary>
      public void ApprovePurchaseRequestById(global::System.Guid purchaseRequestId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         PurchaseRequest[] dataToSave = GetPurchaseRequestByIds(new global::System.Guid [] { purchaseRequestId }, new PurchaseRequestDataClasses [] { PurchaseRequestDataClasses.RequestStatus }, nsName, token, useHttps);
         if (dataToSave != null && dataToSave.Length > 0)
         {
            PurchaseRequest updatedDataToSave = dataToSave[0];
            if (updatedDataToSave.RequestStatus == null)
            {
               updatedDataToSave.RequestStatus = new LorveTra.RequestStatus();
            }
            updatedDataToSave.RequestStatus.ApprovalStatus = "Approved";
            SavePurchaseRequest(updatedDataToSave, nsName, token, useHttps);
         }
      }
      public void AddSerialNumberToLeaseSchedule(string serialNumber, LeaseSchedule leaseSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         AddSerialNumberToLeaseScheduleById(serialNumber, leaseSchedule.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// A null serial number returns at once, before any service call.
      /// </summary>
      public void AddSerialNumberToLeaseScheduleById(string serialNumber, global::System.Guid leaseScheduleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         if (serialNumber == null)
         {
            return;
         }
         LeaseSchedule[] dataToSave = GetLeaseScheduleByIds(new global::System.Guid [] { leaseScheduleId }, new LeaseScheduleDataClasses [] { LeaseScheduleDataClasses.CoveredHardware }, nsName, token, useHttps);
         if (dataToSave != null && dataToSave.Length > 0)
         {
            CoveredHardware[] coveredHardwareCollection = dataToSave[0].CoveredHardware;
            if (coveredHardwareCollection != null)
            {
               // Duplicate check: string.Equals compares ordinally and case-sensitively, so "AB1"
               // and "ab1" count as different. A match returns before any save, so adding a number
               // that is already covered does nothing.
               foreach (CoveredHardware ch in coveredHardwareCollection)
               {
                  if (ch != null && serialNumber.Equals(ch.SerialNumber))
                  {
                     return;
                  }
               }
            }
            // flatten out the schedules covered hardware since leaving them in place causes a dirty soft fail
            if (coveredHardwareCollection != null)
            {
               // The local array keeps the entries taken from the schedule so they can be added
               // back after the empty save.
               foreach (CoveredHardware ch in coveredHardwareCollection)
               {
                  dataToSave[0].RemoveCoveredHardwareItem(ch);
               }
            }
            // The emptied schedule is saved first; the retained entries are then added back with
            // the new one and saved again, as in the remove method.
            SaveLeaseSchedule(dataToSave[0], nsName, token, useHttps);
            if (coveredHardwareCollection != null)
            {
               foreach (CoveredHardware ch in coveredHardwareCollection)
               {
                  dataToSave[0].AddCoveredHardwareItem(ch);
               }
            }
            // Example: a schedule holding A and B, given C, is saved once with no entries and then
            // again with A, B and C. When the schedule has no entries yet, it is still saved
            // twice, the second time with C alone.
            CoveredHardware newCH = new CoveredHardware();
            newCH.SerialNumber = serialNumber;
            dataToSave[0].AddCoveredHardwareItem(newCH);
            SaveLeaseSchedule(dataToSave[0], nsName, token, useHttps);
         }
      }
      public void RemoveSerialNumberFromLeaseSchedule(string serialNumber, LeaseSchedule leaseSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         RemoveSerialNumberFromLeaseScheduleById(serialNumber, leaseSchedule.Id, nsName, token, useHttps);
      }
      /// <summary>
      /// A null serial number returns at once. Only the first matching entry is handled, because
      /// break ends the loop after one removal and its two saves. When no entry matches, nothing is
      /// saved.
      /// </summary>
      public void RemoveSerialNumberFromLeaseScheduleById(string serialNumber, global::System.Guid leaseScheduleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         if (serialNumber == null)
         {
            return;
         }
         LeaseSchedule[] dataToSave = GetLeaseScheduleByIds(new global::System.Guid [] { leaseScheduleId }, new LeaseScheduleDataClasses [] { LeaseScheduleDataClasses.CoveredHardware }, nsName, token, useHttps);
         if (dataToSave != null && dataToSave.Length > 0)
         {
            CoveredHardware[] coveredHardwareCollection = dataToSave[0].CoveredHardware;
            if (coveredHardwareCollection != null)
            {
               foreach (CoveredHardware ch in coveredHardwareCollection)
               {
                  if (ch != null && serialNumber.Equals(ch.SerialNumber))
                  {
                     dataToSave[0].RemoveCoveredHardwareItem(ch);

                     // only want to remove cov ware so retain everything else
                     CoveredHardware[] coveredHardwareToRetain = dataToSave[0].CoveredHardware;
                     foreach (CoveredHardware cov in dataToSave[0].CoveredHardware)
                     {
                         dataToSave[0].RemoveCoveredHardwareItem(cov);
                     }

                     SaveLeaseSchedule(dataToSave[0], nsName, token, useHttps);

                     foreach (CoveredHardware cov in coveredHardwareToRetain)
                     {
                         dataToSave[0].AddCoveredHardwareItem(cov);
                     }

                     SaveLeaseSchedule(dataToSave[0], nsName, token, useHttps);
                     break;
                  }
               }
            }
         }
      }
      /// <summary>
      /// Adds a document to any resource type by reflection. It looks up a public
      /// AddAssociatedDocumentsItem on the runtime type, invokes it with doc, then calls this
      /// service's method named "Save" plus that type name; for an Asset that is SaveAsset. If the
      /// add method is missing nothing happens; if only the save method is missing, the document is
      /// added in memory but not saved.
      /// </summary>
      public void AddAssociatedDocumentToResource(AssociatedDocuments doc, BaseResource resource, string typeName, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         global::System.Type resourceType = resource.GetType();
         // Type.GetMethod by name alone throws AmbiguousMatchException when the resource type has
         // more than one public overload with this name.
         global::System.Reflection.MethodInfo addItemMethod = resourceType.GetMethod("AddAssociatedDocumentsItem");
         if (addItemMethod != null)
         {
            addItemMethod.Invoke(resource, new object[] { doc } );
            // The save method found must take exactly the resource, nsName, token and useHttps, in
            // that order. Otherwise Invoke throws because the argument array does not fit its
            // parameters.
            global::System.Reflection.MethodInfo saveMethod = this.GetType().GetMethod("Save" + resource.GetType().Name);
            if (saveMethod != null)
            {
               saveMethod.Invoke(this, new object[] { resource, nsName, token, useHttps } );
            }
         }
      }
      public void RefreshAllSoftwareLicenses(string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
      }
      /// <summary>
      /// Object overload: only license.Id is passed on, so a null license throws
      /// NullReferenceException.
      /// </summary>
      public int CheckSoftwareLicenseCompliance(SoftwareLicense license, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         return CheckSoftwareLicenseComplianceById(license.Id, nsName, token, useHttps);
      }
      public int CheckSoftwareLicenseComplianceById(global::System.Guid licenseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
      {
         return -1;
      }
   }
}
