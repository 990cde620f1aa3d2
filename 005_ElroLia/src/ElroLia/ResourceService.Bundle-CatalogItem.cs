namespace ElroLia
{
   using Alvovio.Workflow.Core;
   using Alvovio.Workflow.Core.ResourceModelService;
   using JalteZa.Components.Default.Security;
   using global::System.Collections;

   public partial class ResourceService
   {
      #region IsApplicableForBundle
      /// <summary>
      /// Gets the InventoryRule that is related to a Bundle with a relationship of type 'IsApplicableForBundle'
      /// </summary>
      /// <param name="bundleId">The Bundle that has the 'IsApplicableForBundle' InventoryRule we want.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      /// <returns>The InventoryRule associated with this Bundle or null if not found.</returns>	
      public InventoryRule GetIsApplicableForBundleById(global::System.Guid bundleId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   // The association is read as single-valued. If the server returns several rules, only
 		   // the first in returned order is used and the rest are ignored here.
 		   InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(bundleId, "IsApplicableForBundle", typeof(Bundle), typeof(InventoryRule), nsName, token, useHttps);
         // Length is read without a null check, so this relies on GetAssociatedResourcesForParent
         // returning an array, empty when nothing is linked.
         if (resources.Length > 0)
         {
            return resources[0];
         }
         else
         {
            return null;
         }
      }

      /// <summary>
      /// Clears IsApplicableForBundle for a given Bundle.
      /// </summary>
      /// <param name="bundle">The Bundle that we want to clear the IsApplicableForBundle on.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      public void ClearIsApplicableForBundle(Bundle bundle, string nsName, ProxySecurityToken token, bool useHttps)
      {
         this.ClearIsApplicableForBundleById(bundle.Id, nsName, token, useHttps);
      }
      #region ClearIsApplicableForBundleById
      /// <summary>
      /// Clears ISApplicableForBundle for a given Bundle using it's ID.
      /// </summary>
      /// <param name="bundleId">The GUID of the Bundle that we want to clear the IsApplicableForBundle on.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      public void ClearIsApplicableForBundleById(global::System.Guid bundleId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   // resourceModelService is obtained before the lookup, but the lookup opens its own
 		   // service through GetAssociatedResourcesForParent.
 		   ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token, useHttps);

 		   InventoryRule child = this.GetIsApplicableForBundleById(bundleId, nsName, token, useHttps);
         if (child != null)
         {
		      // Only the one rule found by the getter is unlinked. Any further rules of this type
		      // beyond the first stay linked.
		      resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForBundle"), bundleId, new global::System.Guid[] { child.Id });
         }
      }
      #endregion
      /// <summary>
      /// Adds a relationship of type 'IsApplicableForBundle' to the Bundle
      /// </summary>
      /// <param name="bundle">The Bundle that we want to modify.</param>
      /// <param name="isApplicable">The InventoryRule that the relationship should be added to.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>	
      public void SetIsApplicableForBundle(Bundle bundle, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
      {
         this.SetIsApplicableForBundleById(bundle.Id, isApplicable.Id, nsName, token, useHttps);
      }
      #region SetIsApplicableForBundleById
      /// <summary>
      /// Adds a relationship of type 'IsApplicableForBundle' to the Bundle
      /// </summary>
      /// <param name="parentId">The GUID of the Bundle that we want to modify.</param>
      /// <param name="childId">The GUID of the InventoryRule that the relationship should be added to.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>	
      public void SetIsApplicableForBundleById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token, useHttps);
 		   // Clearing before forming keeps at most one IsApplicableForBundle rule per bundle, as
 		   // seen by the getter. Without it, the getter could keep returning the old rule.
 		   this.ClearIsApplicableForBundleById(parentId, nsName, token, useHttps);

 		   // childId is not checked here, so an empty Guid is passed on to the service as it is.
 		   resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForBundle"),parentId, new global::System.Guid[] { childId } );
      }
      #endregion
      #endregion
      #region DefaultPackageRuleForBundle
      /// <summary>
      /// Gets an array of InventoryRules that are related to a Bundle with relationships of type 'DefaultPackageRuleForBundle'
      /// </summary>
      /// <param name="bundle">The Bundle that has 'DefaultPackageRuleForBundle' InventoryRules we want.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      /// <returns>One or more InventoryRules associated with this Bundle</returns>	
      public InventoryRule[] GetDefaultPackageRuleForBundle(Bundle bundle, string nsName, ProxySecurityToken token, bool useHttps)
      {
         return this.GetDefaultPackageRuleForBundleById(bundle.Id, nsName, token, useHttps);
      }
      #region GetDefaultPackageRuleForBundleById
      /// <summary>
      /// Gets an array of InventoryRules that are related to a Bundle with relationships of type 'DefaultPackageRuleForBundle' using the GUID of the Bundle.
      /// </summary>
      /// <param name="bundleId">The GUID of the Bundle that we want 'DefaultPackageRuleForBundle' InventoryRules for.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      /// <returns>One or more InventoryRules associated with this Bundle.</returns>	
      public InventoryRule[] GetDefaultPackageRuleForBundleById(global::System.Guid bundleId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   // Unlike the single-value getters, this returns the whole array, possibly empty,
 		   // without picking an element.
 		   return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(bundleId, "DefaultPackageRuleForBundle", typeof(Bundle), typeof(InventoryRule), nsName, token, useHttps);
      }
      #endregion
      /// <summary>
      /// Clears all DefaultPackageRuleForBundle relationships with that Bundle as a parent.
      /// </summary>
      /// <param name="bundle">The Bundle that we want to clear the DefaultPackageRuleForBundle relationships from.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      public void ClearDefaultPackageRuleForBundle(Bundle bundle, string nsName, ProxySecurityToken token, bool useHttps)
      {
         this.ClearDefaultPackageRuleForBundleById(bundle.Id, nsName, token, useHttps);
      }
      #region ClearDefaultPackageRuleForBundleById
      /// <summary>
      /// Clears all DefaultPackageRuleForBundle relationships from that Bundle using the ID of the Bundle.
      /// </summary>
      /// <param name="bundleId">The GUID of the Bundle that we wish to clear the DefaultPackageRuleForBundle relationships from.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      public void ClearDefaultPackageRuleForBundleById(global::System.Guid bundleId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token, useHttps);
 		   InventoryRule[] children = this.GetDefaultPackageRuleForBundleById(bundleId, nsName, token, useHttps);
         // The null check lets an empty or missing result skip the service call, so clearing a
         // bundle with no rules makes no BreakAssociation request.
         if ((children != null) && ( children.Length > 0 ))
         {
            resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForBundle"), bundleId, ServiceHelper.BuildGuidsFromResources(children));
         }
      }
      #endregion
      /// <summary>
      /// Removes an array of relationships of type 'DefaultPackageRuleForBundle' to a Bundle.
      /// </summary>
      /// <param name="defaultPackageRule">The InventoryRules that represent the relationships you wish to remove.</param>
      /// <param name="bundle">The Bundle that owns the relationship.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      public void RemoveDefaultPackageRuleForBundle(InventoryRule[] defaultPackageRule, Bundle bundle, string nsName, ProxySecurityToken token, bool useHttps)
      {
         // BuildGuidsFromResources converts the rules to their Ids. Only those pairs are unlinked
         // and other default rules on the bundle stay.
         this.RemoveDefaultPackageRuleForBundleById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule),bundle.Id, nsName, token, useHttps);
      }
      #region RemoveDefaultPackageRuleForBundleById
      /// <summary>
      /// Removes an array of relationships of type 'DefaultPackageRuleForBundle' to a Bundle based on the GUIDs of the relationships (InventoryRules) and the GUID of the Bundle.
      /// </summary>
      /// <param name="defaultPackageRuleIds">The GUIDs of the InventoryRules that represent the relationships you wish to remove.</param>
      /// <param name="bundleId">The GUID of the Bundle that owns the relationship.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      public void RemoveDefaultPackageRuleForBundleById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid bundleId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token, useHttps);
         // A null or empty Id list is a no-op and no request is sent.
         if ((defaultPackageRuleIds != null) && ( defaultPackageRuleIds.Length > 0 ))
         {
 		      resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForBundle"), bundleId, defaultPackageRuleIds);
         }
      }
      #endregion
      /// <summary>
      /// Adds a relationship of type 'DefaultPackageRuleForBundle' to the Bundle.
      /// </summary>
      /// <param name="bundle">The Bundle that we want to modify.</param>
      /// <param name="defaultPackageRule">The InventoryRule that the relationship should be added to.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>	
      public void SetDefaultPackageRuleForBundle(Bundle bundle, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
      {
         this.SetDefaultPackageRuleForBundleById(bundle.Id, defaultPackageRule.Id, nsName, token, useHttps);
      }
      #region SetDefaultPackageRuleForBundleById
      /// <summary>
      /// Adds a relationship of type 'DefaultPackageRuleForBundle' to the Bundle
      /// </summary>
      /// <param name="parentId">The GUID of the Bundle that we want to modify.</param>
      /// <param name="childId">The GUID of the InventoryRule that the relationship should be added to.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>	
      public void SetDefaultPackageRuleForBundleById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token, useHttps);
 		   // Set replaces the whole list: every existing default rule is unlinked first, so after
 		   // this call the bundle has exactly this one. Use a separate FormAssociation to add to
 		   // the list instead.
 		   this.ClearDefaultPackageRuleForBundleById(parentId, nsName, token, useHttps);

 		   resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForBundle"), parentId, new global::System.Guid[] { childId } );
      }
      #endregion
      #endregion
      #region GetCatalogByIds
      /// <summary>
      /// fetchDataWith chooses which data classes are loaded onto each returned Catalog. Classes
      /// not requested stay null on the objects, and SaveCatalog treats null as leave untouched.
      /// </summary>
      public Catalog[] GetCatalogByIds(global::System.Guid[] ids, ElroLia.CatalogDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
      {
         return (Catalog[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(Catalog), nsName, token, useHttps );
      }
      #endregion
      #region GetAllCatalogs
      /// <summary>
      /// Returns every Catalog resource visible through this service, loaded with the data classes
      /// named in fetchDataWith.
      /// </summary>
      public Catalog[] GetAllCatalogs(ElroLia.CatalogDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
      {
         return (Catalog[])ServiceHelper.GetAllResourcesOfType(typeof(Catalog), fetchDataWith, nsName, token, useHttps );
      }
      #endregion
      #region SaveCatalog
      public global::System.Guid SaveCatalog(Catalog catalog, string nsName, ProxySecurityToken token, bool useHttps)
      {
         // The service is obtained up front because the removal and save calls below both use it.
         ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

         // For a new catalog every non-null data class is sent, whatever its dirty flag says. For
         // an existing one only the data classes flagged dirty are sent.
         bool isNew = false;
         // An empty Id marks a catalog that does not yet exist on the server, so it is created
         // first and the data classes are saved onto it in a second call.
         if (catalog.Id.Equals(global::System.Guid.Empty))
         {
            isNew = true;
            // Only name, description and parent folder go into the create call. Every data class
            // is sent by the SaveResource call below.
            Catalog resource = (Catalog)ServiceHelper.CreateResource(catalog.Name,catalog.Description,catalog.ParentFolderGUID, typeof(Catalog),nsName, token, useHttps);
            // The new Id must be written back before CreateResourceDataFromResource runs, or
            // resData would still carry the empty Id. If the later save throws, the catalog
            // already holds this Id, so a retry updates the created resource instead of creating a
            // second one.
            catalog.SetProtectedInfo("_id",resource.Id);
            // The server-assigned owner, creation date and creator are copied back so the caller's
            // object matches what the server stored.
            catalog.OwnerNSGUID = resource.OwnerNSGUID;
            catalog.CreateDate = resource.CreateDate;
            catalog.CreatedBy = resource.CreatedBy;
         }
         ResourceData resData = ServiceHelper.CreateResourceDataFromResource(catalog);
         ArrayList dataClassArray = new ArrayList();

         // One row list is reused for each multi-row data class and cleared before each use.
         // ArrayList.ToArray copies the rows into a new array, so clearing it later does not
         // change rows already handed to an earlier DataClassData.
         global::System.Collections.ArrayList rowArray = new ArrayList();
         DataClassData classData;
         // A null AssociatedDocuments array means the data class is left untouched. An empty,
         // non-null array is the way to ask for it to be removed.
         if ((catalog.AssociatedDocuments != null) && (isNew || catalog.IsDirty("AssociatedDocuments")))
         {
            AssociatedDocuments[] dataValues = catalog.AssociatedDocuments;
            classData = new DataClassData();
            classData.DataClassName = "AssociatedDocuments";
            classData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");


            rowArray.Clear();
            foreach (AssociatedDocuments oneValue in dataValues)
            {
               // Null entries are skipped, so the row count can be lower than dataValues.Length.
               // An array holding only nulls gives a zero-length DataRows, not a removal.
               if( oneValue != null )
                  rowArray.Add(oneValue.MyDataRow);
            }
            // The removal is decided by the array length before nulls are dropped. It is sent
            // straight to the service, ahead of SaveResource, so it takes effect even if the save
            // below fails.
            if (dataValues.Length == 0)
            {
               resourceModelService.RemoveDataClassFromResource(catalog.Id,classData.DataClassGUID);
            }
            else
            {
               classData.DataRows = (DataClassRowData[])rowArray.ToArray(typeof(DataClassRowData));
            }
            // The entry is added in both branches. In the removal branch DataRows is never
            // assigned on this object.
            dataClassArray.Add(classData);
         }

         // Audit follows the same rules as AssociatedDocuments: null means untouched, empty means
         // removed, and null entries are skipped.
         if ((catalog.Audit != null) && (isNew || catalog.IsDirty("Audit")))
         {
            Audit[] dataValues = catalog.Audit;
            classData = new DataClassData();
            classData.DataClassName = "Audit";
            classData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");


            rowArray.Clear();
            foreach (Audit oneValue in dataValues)
            {
               if( oneValue != null )
                  rowArray.Add(oneValue.MyDataRow);
            }
            if (dataValues.Length == 0)
            {
               resourceModelService.RemoveDataClassFromResource(catalog.Id,classData.DataClassGUID);
            }
            else
            {
               classData.DataRows = (DataClassRowData[])rowArray.ToArray(typeof(DataClassRowData));
            }
            dataClassArray.Add(classData);
         }

         // CatalogDetails holds one row, so there is no empty-array removal path here. Leaving it
         // null only skips it and never clears it on the server.
         if ((catalog.CatalogDetails != null) && (isNew || catalog.IsDirty("CatalogDetails")))
         {
            CatalogDetails dataValue = catalog.CatalogDetails;
            classData = new DataClassData();
            classData.DataClassName = "CatalogDetails";
            classData.DataClassGUID = EnumHelper.GetGuidForEnum("CatalogDetails");

            // The single row is wrapped in a one-element array because DataRows is always an
            // array.
            classData.DataRows = new DataClassRowData[] {dataValue.MyDataRow};
            dataClassArray.Add(classData);
         }

         // When nothing is new or dirty this is a zero-length array, and SaveResource still runs
         // with only the base resource fields.
         resData.ClassData = (DataClassData[])dataClassArray.ToArray(typeof(DataClassData));

         resourceModelService.SaveResource(resData);
         // Dirty flags are cleared only after SaveResource returns. If the save throws, they stay
         // set and a retry resends the same data classes.
         catalog.ClearDirtyAttributes();
         // For a new catalog this is the Id assigned by CreateResource. For an existing one it is
         // the catalog's own Id.
         return resData.ResourceGUID;
      }
      #endregion
      #region DeleteCatalog
      /// <summary>
      /// Deletion only needs the Id. The other fields of catalog are not read.
      /// </summary>
      public void DeleteCatalog(Catalog catalog, string nsName, ProxySecurityToken token, bool useHttps)
      {
         this.DeleteCatalogById(catalog.Id, nsName, token, useHttps);
      }
      #region DeleteCatalogById
      public void DeleteCatalogById(global::System.Guid catalogId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
         // The delete is sent immediately, with no check here that the Id exists.
         resourceModelService.DeleteResource(catalogId);
      }
      #endregion
      #endregion
      #region SupplierForCatalog
      /// <summary>
      /// Gets the Company that is related to a Catalog with a relationship of type 'SupplierForCatalog'
      /// </summary>
      /// <param name="catalog">The Catalog that has the 'SupplierForCatalog' Company we want.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      /// <returns>The Company associated with this Catalog or null if not found.</returns>	
      public Company GetSupplierForCatalog(Catalog catalog, string nsName, ProxySecurityToken token, bool useHttps)
      {
         return this.GetSupplierForCatalogById(catalog.Id, nsName, token, useHttps);
      }
      #region GetSupplierForCatalogById
      /// <summary>
      /// Gets the Company that is related to a Catalog with a relationship of type 'SupplierForCatalog'
      /// </summary>
      /// <param name="catalogId">The GUID of the Catalog that has the 'SupplierForCatalog' Company we want.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      /// <returns>The Company associated with this Catalog or null if not found.</returns>	
      public Company GetSupplierForCatalogById(global::System.Guid catalogId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   // Supplier is read as single-valued: only the first returned company is used.
 		   ElroLia.Company[] resources = (ElroLia.Company[])ServiceHelper.GetAssociatedResourcesForParent(catalogId, "SupplierForCatalog", typeof(Catalog), typeof(ElroLia.Company), nsName, token, useHttps);
         // This assumes an array is always returned, empty when no supplier is linked.
         if (resources.Length > 0)
         {
            return resources[0];
         }
         else
         {
            return null;
         }
      }
      #endregion
      /// <summary>
      /// Clears SupplierForCatalog for a given Catalog.
      /// </summary>
      /// <param name="catalog">The Catalog that we want to clear the SupplierForCatalog on.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      public void ClearSupplierForCatalog(Catalog catalog, string nsName, ProxySecurityToken token, bool useHttps)
      {
         this.ClearSupplierForCatalogById(catalog.Id, nsName, token, useHttps);
      }
      #region ClearSupplierForCatalogById
      /// <summary>
      /// Clears SupplierForCatalog for a given Catalog using it's ID.
      /// </summary>
      /// <param name="catalogId">The GUID of the Catalog that we want to clear the SupplierForCatalog on.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      public void ClearSupplierForCatalogById(global::System.Guid catalogId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token, useHttps);

 		   Company child = this.GetSupplierForCatalogById(catalogId, nsName, token, useHttps);
         if (child != null)
         {
		      // Only the supplier returned by the getter is unlinked.
		      resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SupplierForCatalog"), catalogId, new global::System.Guid[] { child.Id });
         }
      }
      #endregion
      /// <summary>
      /// Adds a relationship of type 'SupplierForCatalog' to the Catalog
      /// </summary>
      /// <param name="catalog">The Catalog that we want to modify.</param>
      /// <param name="supplier">The Company that the relationship should be added to.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>	
      public void SetSupplierForCatalog(Catalog catalog, Company supplier, string nsName, ProxySecurityToken token, bool useHttps)
      {
         this.SetSupplierForCatalogById(catalog.Id, supplier.Id, nsName, token, useHttps);
      }
      #region SetSupplierForCatalogById
      /// <summary>
      /// Adds a relationship of type 'SupplierForCatalog' to the Catalog
      /// </summary>
      /// <param name="parentId">The GUID of the Catalog that we want to modify.</param>
      /// <param name="childId">The GUID of the Company that the relationship should be added to.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>	
      public void SetSupplierForCatalogById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token, useHttps);
 		   // Clearing first keeps one supplier per catalog, so setting a new supplier replaces the
 		   // old one instead of adding a second.
 		   this.ClearSupplierForCatalogById(parentId, nsName, token, useHttps);

 		   resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("SupplierForCatalog"),parentId, new global::System.Guid[] { childId } );
      }
      #endregion
      #endregion
      #region IsInstalledForCatalog
      /// <summary>
      /// Gets the InventoryRule that is related to a Catalog with a relationship of type 'IsInstalledForCatalog'
      /// </summary>
      /// <param name="catalog">The Catalog that has the 'IsInstalledForCatalog' InventoryRule we want.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      /// <returns>The InventoryRule associated with this Catalog or null if not found.</returns>	
      public InventoryRule GetIsInstalledForCatalog(Catalog catalog, string nsName, ProxySecurityToken token, bool useHttps)
      {
         return this.GetIsInstalledForCatalogById(catalog.Id, nsName, token, useHttps);
      }
      #region GetIsInstalledForCatalogById
      /// <summary>
      /// Gets the InventoryRule that is related to a Catalog with a relationship of type 'IsInstalledForCatalog'
      /// </summary>
      /// <param name="catalogId">The GUID of the Catalog that has the 'IsInstalledForCatalog' InventoryRule we want.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      /// <returns>The InventoryRule associated with this Catalog or null if not found.</returns>	
      public InventoryRule GetIsInstalledForCatalogById(global::System.Guid catalogId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   // Only the first returned rule is used. Any others of this type are ignored by the
 		   // getter.
 		   InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(catalogId, "IsInstalledForCatalog", typeof(Catalog), typeof(InventoryRule), nsName, token, useHttps);
         if (resources.Length > 0)
         {
            return resources[0];
         }
         else
         {
            return null;
         }
      }
      #endregion
      /// <summary>
      /// Clears IsInstalledForCatalog for a given Catalog.
      /// </summary>
      /// <param name="catalog">The Catalog that we want to clear the IsInstalledForCatalog on.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      public void ClearIsInstalledForCatalog(Catalog catalog, string nsName, ProxySecurityToken token, bool useHttps)
      {
         this.ClearIsInstalledForCatalogById(catalog.Id, nsName, token, useHttps);
      }
      #region ClearIsInstalledForCatalogById
      /// <summary>
      /// Clears IsInstalledForCatalog for a given Catalog.
      /// </summary>
      /// <param name="catalogId">The GUID of the Catalog that we want to clear the IsInstalledForCatalog on.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      public void ClearIsInstalledForCatalogById(global::System.Guid catalogId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token, useHttps);

 		   InventoryRule child = this.GetIsInstalledForCatalogById(catalogId, nsName, token, useHttps);
         if (child != null)
         {
		      // Only the first rule is unlinked, matching what the getter reports.
		      resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCatalog"), catalogId, new global::System.Guid[] { child.Id });
         }
      }
      #endregion
      /// <summary>
      /// Adds a relationship of type 'IsInstalledForCatalog' to the Catalog
      /// </summary>
      /// <param name="catalog">The Catalog that we want to modify.</param>
      /// <param name="isInstalled">The InventoryRule that the relationship should be added to.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>	
      public void SetIsInstalledForCatalog(Catalog catalog, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
      {
         this.SetIsInstalledForCatalogById(catalog.Id, isInstalled.Id, nsName, token, useHttps);
      }
      #region SetIsInstalledForCatalogById
      /// <summary>
      /// Adds a relationship of type 'IsInstalledForCatalog' to the Catalog
      /// </summary>
      /// <param name="parentId">The GUID of the Catalog that we want to modify.</param>
      /// <param name="childId">The GUID of the InventoryRule that the relationship should be added to.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>	
      public void SetIsInstalledForCatalogById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token, useHttps);
 		   // Clear-then-form makes this a replace, so the catalog keeps a single
 		   // IsInstalledForCatalog rule as seen by the getter.
 		   this.ClearIsInstalledForCatalogById(parentId, nsName, token, useHttps);

 		   resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCatalog"),parentId, new global::System.Guid[] { childId } );
      }
      #endregion
      #endregion
      #region IsApplicableForCatalog
      /// <summary>
      /// Gets the InventoryRule that is related to a Catalog with a relationship of type 'IsApplicableForCatalog'
      /// </summary>
      /// <param name="catalog">The Catalog that has the 'IsApplicableForCatalog' InventoryRule we want.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      /// <returns>The InventoryRule associated with this Catalog or null if not found.</returns>	
      public InventoryRule GetIsApplicableForCatalog(Catalog catalog, string nsName, ProxySecurityToken token, bool useHttps)
      {
         return this.GetIsApplicableForCatalogById(catalog.Id, nsName, token, useHttps);
      }
      #region GetIsApplicableForCatalogById
      /// <summary>
      /// Gets the InventoryRule that is related to a Catalog with a relationship of type 'IsApplicableForCatalog'
      /// </summary>
      /// <param name="catalogId">The GUID of the Catalog that has the 'IsApplicableForCatalog' InventoryRule we want.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      /// <returns>The InventoryRule associated with this Catalog or null if not found.</returns>	
      public InventoryRule GetIsApplicableForCatalogById(global::System.Guid catalogId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   // Single-valued read: the first returned rule or null.
 		   InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(catalogId, "IsApplicableForCatalog", typeof(Catalog), typeof(InventoryRule), nsName, token, useHttps);
         if (resources.Length > 0)
         {
            return resources[0];
         }
         else
         {
            return null;
         }
      }
      #endregion
      /// <summary>
      /// Clears IsApplicableForCatalog for a given Catalog.
      /// </summary>
      /// <param name="catalog">The Catalog that we want to clear the IsApplicableForCatalog on.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      public void ClearIsApplicableForCatalog(Catalog catalog, string nsName, ProxySecurityToken token, bool useHttps)
      {
         this.ClearIsApplicableForCatalogById(catalog.Id, nsName, token, useHttps);
      }
      #region ClearIsApplicableForCatalogById
      /// <summary>
      /// Clears IsApplicableForCatalog for a given Catalog using it's ID.
      /// </summary>
      /// <param name="catalogId">The GUID of the Catalog that we want to clear the IsApplicableForCatalog on.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      public void ClearIsApplicableForCatalogById(global::System.Guid catalogId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token, useHttps);

 		   InventoryRule child = this.GetIsApplicableForCatalogById(catalogId, nsName, token, useHttps);
         if (child != null)
         {
		      // Unlinks only the rule the getter returned.
		      resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCatalog"), catalogId, new global::System.Guid[] { child.Id });
         }
      }
      #endregion
      /// <summary>
      /// Adds a relationship of type 'IsApplicableForCatalog' to the Catalog
      /// </summary>
      /// <param name="catalog">The Catalog that we want to modify.</param>
      /// <param name="isApplicable">The InventoryRule that the relationship should be added to.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>	
      public void SetIsApplicableForCatalog(Catalog catalog, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
      {
         this.SetIsApplicableForCatalogById(catalog.Id, isApplicable.Id, nsName, token, useHttps);
      }
      #region SetIsApplicableForCatalogById
      /// <summary>
      /// Adds a relationship of type 'IsApplicableForCatalog' to the Catalog
      /// </summary>
      /// <param name="parentId">The GUID of the Catalog that we want to modify.</param>
      /// <param name="childId">The GUID of the InventoryRule that the relationship should be added to.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>	
      public void SetIsApplicableForCatalogById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token, useHttps);
 		   // Clearing first replaces any existing rule instead of adding another.
 		   this.ClearIsApplicableForCatalogById(parentId, nsName, token, useHttps);

 		   resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCatalog"),parentId, new global::System.Guid[] { childId } );
      }
      #endregion
      #endregion
      #region DefaultPackageRuleForCatalog
      /// <summary>
      /// Gets an array of InventoryRules that are related to a Catalog with relationships of type 'DefaultPackageRuleForCatalog'
      /// </summary>
      /// <param name="catalog">The Catalog that has 'DefaultPackageRuleForCatalog' InventoryRules we want.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      /// <returns>One or more InventoryRules associated with this Catalog</returns>	
      public InventoryRule[] GetDefaultPackageRuleForCatalog(Catalog catalog, string nsName, ProxySecurityToken token, bool useHttps)
      {
         return this.GetDefaultPackageRuleForCatalogById(catalog.Id, nsName, token, useHttps);
      }
      #region GetDefaultPackageRuleForCatalogById
      /// <summary>
      /// Gets an array of InventoryRules that are related to a Catalog with relationships of type 'DefaultPackageRuleForCatalog' using the GUID of the Catalog.
      /// </summary>
      /// <param name="catalogId">The GUID of the Catalog that we want 'DefaultPackageRuleForCatalog' InventoryRules for.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      /// <returns>One or more InventoryRules associated with this Catalog.</returns>	
      public InventoryRule[] GetDefaultPackageRuleForCatalogById(global::System.Guid catalogId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   // Returns all linked default rules, possibly an empty array.
 		   return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(catalogId, "DefaultPackageRuleForCatalog", typeof(Catalog), typeof(InventoryRule), nsName, token, useHttps);
      }
      #endregion
      /// <summary>
      /// Clears all DefaultPackageRuleForCatalog relationships with that Catalog as a parent.
      /// </summary>
      /// <param name="catalog">The Catalog that we want to clear the DefaultPackageRuleForCatalog relationships from.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      public void ClearDefaultPackageRuleForCatalog(Catalog catalog, string nsName, ProxySecurityToken token, bool useHttps)
      {
         this.ClearDefaultPackageRuleForCatalogById(catalog.Id, nsName, token, useHttps);
      }
      #region ClearDefaultPackageRuleForCatalogById
      /// <summary>
      /// Clears all DefaultPackageRuleForCatalog relationships from that Catalog using the ID of the Catalog.
      /// </summary>
      /// <param name="catalogId">The GUID of the Catalog that we wish to clear the DefaultPackageRuleForCatalog relationships from.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      public void ClearDefaultPackageRuleForCatalogById(global::System.Guid catalogId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token, useHttps);
 		   InventoryRule[] children = this.GetDefaultPackageRuleForCatalogById(catalogId, nsName, token, useHttps);
         // Skips the service call when nothing is linked.
         if ((children != null) && ( children.Length > 0 ))
         {
            resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCatalog"), catalogId, ServiceHelper.BuildGuidsFromResources(children));
         }
      }
      #endregion
      /// <summary>
      /// Removes an array of relationships of type 'DefaultPackageRuleForCatalog' to a Catalog.
      /// </summary>
      /// <param name="defaultPackageRule">The InventoryRules that represent the relationships you wish to remove.</param>
      /// <param name="catalog">The Catalog that owns the relationship.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      public void RemoveDefaultPackageRuleForCatalog(InventoryRule[] defaultPackageRule, Catalog catalog, string nsName, ProxySecurityToken token, bool useHttps)
      {
         // Only the given rules are unlinked. Other default rules on the catalog remain.
         this.RemoveDefaultPackageRuleForCatalogById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule),catalog.Id, nsName, token, useHttps);
      }
      #region RemoveDefaultPackageRuleForCatalogById
      /// <summary>
      /// Removes an array of relationships of type 'DefaultPackageRuleForCatalog' to a Catalog based on the GUIDs of the relationships (InventoryRules) and the GUID of the Catalog.
      /// </summary>
      /// <param name="defaultPackageRuleIds">The GUIDs of the InventoryRules that represent the relationships you wish to remove.</param>
      /// <param name="catalogId">The GUID of the Catalog that owns the relationship.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>
      public void RemoveDefaultPackageRuleForCatalogById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid catalogId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token, useHttps);
         // A null or empty Id list sends no request.
         if ((defaultPackageRuleIds != null) && ( defaultPackageRuleIds.Length > 0 ))
         {
 		      resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCatalog"), catalogId, defaultPackageRuleIds);
         }
      }
      #endregion
      /// <summary>
      /// Adds a relationship of type 'DefaultPackageRuleForCatalog' to the Catalog.
      /// </summary>
      /// <param name="catalog">The Catalog that we want to modify.</param>
      /// <param name="defaultPackageRule">The InventoryRule that the relationship should be added to.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>	
      public void SetDefaultPackageRuleForCatalog(Catalog catalog, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
      {
         this.SetDefaultPackageRuleForCatalogById(catalog.Id, defaultPackageRule.Id, nsName, token, useHttps);
      }
      #region SetDefaultPackageRuleForCatalogById
      /// <summary>
      /// Adds a relationship of type 'DefaultPackageRuleForCatalog' to the Catalog
      /// </summary>
      /// <param name="parentId">The GUID of the Catalog that we want to modify.</param>
      /// <param name="childId">The GUID of the InventoryRule that the relationship should be added to.</param>
      /// <param name="nsName">The namespace to use.</param>
      /// <param name="token">The security token to use.</param>
      /// <param name="useHttps">Should we connect using Https.</param>	
      public void SetDefaultPackageRuleForCatalogById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
      {
 		   ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token, useHttps);
 		   // Every existing default rule is removed first, so the catalog ends up with only
 		   // childId.
 		   this.ClearDefaultPackageRuleForCatalogById(parentId, nsName, token, useHttps);

 		   resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCatalog"), parentId, new global::System.Guid[] { childId } );
      }
      #endregion
      #endregion
      #region GetCatalogItemByIds
      /// <summary>
      /// Data classes not named in fetchDataWith are left null on the returned items, and saving
      /// such an item leaves those classes unchanged on the server.
      /// </summary>
      public CatalogItem[] GetCatalogItemByIds(global::System.Guid[] ids, ElroLia.CatalogItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
      {
         return (CatalogItem[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(CatalogItem), nsName, token, useHttps );
      }
      #endregion
      #region GetAllCatalogItems
      /// <summary>
      /// Returns every CatalogItem with the requested data classes loaded.
      /// </summary>
      public CatalogItem[] GetAllCatalogItems(ElroLia.CatalogItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
      {
         return (CatalogItem[])ServiceHelper.GetAllResourcesOfType(typeof(CatalogItem), fetchDataWith, nsName, token, useHttps );
      }
      #endregion
      #region SaveCatalogItem
      public global::System.Guid SaveCatalogItem(CatalogItem catalogItem, string nsName, ProxySecurityToken token, bool useHttps)
      {
         ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

         // For a new item every non-null data class is sent. For an existing one only the dirty
         // ones are sent.
         bool isNew = false;
         // An empty Id marks a catalog item that does not yet exist on the server, so it is
         // created first and its data classes are saved onto it in a second call.
         if (catalogItem.Id.Equals(global::System.Guid.Empty))
         {
            isNew = true;
            CatalogItem resource = (CatalogItem)ServiceHelper.CreateResource(catalogItem.Name,catalogItem.Description,catalogItem.ParentFolderGUID, typeof(CatalogItem),nsName, token, useHttps);
            // The new Id must be set before CreateResourceDataFromResource runs so resData carries
            // it. If the later save throws, the item keeps this Id and a retry updates rather than
            // creates again.
            catalogItem.SetProtectedInfo("_id",resource.Id);
            // The server-assigned owner, creation date and creator are copied back so the caller's
            // object matches the stored resource.
            catalogItem.OwnerNSGUID = resource.OwnerNSGUID;
            catalogItem.CreateDate = resource.CreateDate;
            catalogItem.CreatedBy = resource.CreatedBy;
         }
         ResourceData resData = ServiceHelper.CreateResourceDataFromResource(catalogItem);
         ArrayList dataClassArray = new ArrayList();

         // The row list is shared by the multi-row data classes and cleared before each use.
         // ToArray copies, so earlier DataRows are not affected.
         global::System.Collections.ArrayList rowArray = new ArrayList();
         DataClassData classData;
         // A null array leaves AssociatedDocuments untouched. An empty array asks the service to
         // remove the data class.
         if ((catalogItem.AssociatedDocuments != null) && (isNew || catalogItem.IsDirty("AssociatedDocuments")))
         {
            AssociatedDocuments[] dataValues = catalogItem.AssociatedDocuments;
            classData = new DataClassData();
            classData.DataClassName = "AssociatedDocuments";
            classData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");


            rowArray.Clear();
            foreach (AssociatedDocuments oneValue in dataValues)
            {
               // Null entries are dropped, so an array of only nulls yields zero rows rather than
               // a removal.
               if( oneValue != null )
                  rowArray.Add(oneValue.MyDataRow);
            }
            // The removal is sent immediately, before SaveResource, so it is not undone if the
            // save below fails.
            if (dataValues.Length == 0)
            {
               resourceModelService.RemoveDataClassFromResource(catalogItem.Id,classData.DataClassGUID);
            }
            else
            {
               classData.DataRows = (DataClassRowData[])rowArray.ToArray(typeof(DataClassRowData));
            }
            dataClassArray.Add(classData);
         }

         // Audit follows the same rules: null means untouched, empty means removed, and null
         // entries are skipped.
         if ((catalogItem.Audit != null) && (isNew || catalogItem.IsDirty("Audit")))
         {
            Audit[] dataValues = catalogItem.Audit;
            classData = new DataClassData();
            classData.DataClassName = "Audit";
            classData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");


            rowArray.Clear();
            foreach (Audit oneValue in dataValues)
            {
               if( oneValue != null )
                  rowArray.Add(oneValue.MyDataRow);
            }
            if (dataValues.Length == 0)
            {
               resourceModelService.RemoveDataClassFromResource(catalogItem.Id,classData.DataClassGUID);
            }
            else
            {
               classData.DataRows = (DataClassRowData[])rowArray.ToArray(typeof(DataClassRowData));
            }
            dataClassArray.Add(classData);
         }

         // CatalogItemInformation is single-row. A null value only skips it and has no removal
         // path.
         if ((catalogItem.CatalogItemInformation != null) && (isNew || catalogItem.IsDirty("CatalogItemInformation")))
         {
            CatalogItemInformation dataValue = catalogItem.CatalogItemInformation;
            classData = new DataClassData();
            classData.DataClassName = "CatalogItemInformation";
            classData.DataClassGUID = EnumHelper.GetGuidForEnum("CatalogItemInformation");

            classData.DataRows = new DataClassRowData[] {dataValue.MyDataRow};
            dataClassArray.Add(classData);
         }

         // Comment is single-row like CatalogItemInformation. A null value leaves whatever is
         // stored on the server in place.
         if ((catalogItem.Comment != null) && (isNew || catalogItem.IsDirty("Comment")))
         {
            Comment dataValue = catalogItem.Comment;
            classData = new DataClassData();
            classData.DataClassName = "Comment";
            classData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");

            classData.DataRows = new DataClassRowData[] {dataValue.MyDataRow};
            dataClassArray.Add(classData);
         }

         resData.ClassData = (DataClassData[])dataClassArray.ToArray(typeof(DataClassData));

         resourceModelService.SaveResource(resData);
         // Flags are cleared only after a successful save, so a failed save keeps them for a
         // retry.
         catalogItem.ClearDirtyAttributes();
         // This is the Id from CreateResource for a new item, otherwise the item's existing Id.
         return resData.ResourceGUID;
      }
      #endregion
      #region DeleteCatalogItem
      public void DeleteCatalogItem(CatalogItem catalogItem, string nsName, ProxySecurityToken token, bool useHttps)
      {
         this.DeleteCatalogItemById(catalogItem.Id, nsName, token, useHttps);
      }
      #region DeleteCatalogItemById
      /// <summary>
      /// Sends the delete at once for the given Id.
      /// </summary>
      public void DeleteCatalogItemById(global::System.Guid catalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
      {
         ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
         resourceModelService.DeleteResource(catalogItemId);
      }
      #endregion
      #endregion
   }
}
