/*
 * Gives get, clear, set and remove operations for the links between an asset or bundle and related
 * resources, and loads, saves and deletes bundles, all through a resource model service that
 * ServiceHelper builds from nsName, token and useHttps. Each relationship is addressed by an
 * association name that EnumHelper turns into a Guid. Single-valued links are read as the first
 * associated resource or null. Set methods clear the current links before forming the new one,
 * which takes separate service calls and is not atomic. SaveBundle creates the bundle resource
 * when it has no id, packs its new or dirty data classes into one SaveResource call, and then
 * resets the dirty flags.
 */
namespace ElroLia {
    public partial class ResourceService {
        /// <summary>
        /// Reads the current tax depreciation link and breaks it if there is one, so calling this
        /// on an asset with no schedule linked makes no break call.
        /// </summary>
        public void ClearTaxDepreciationForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule taxDepreciation = this.GetTaxDepreciationForAssetById(assetId, nsName, token, useHttps);
			if(taxDepreciation != null) {
				// Breaks the link only for the single schedule id returned by the lookup, not for
				// every resource linked under this association.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForAsset"), assetId, new global::System.Guid[]{taxDepreciation.Id});
			}
        }
        /// <summary>
        /// Both arguments are dereferenced for their Id, so neither may be null; the work is done
        /// by the id-based overload.
        /// </summary>
        public void SetTaxDepreciationForAsset(Asset asset, DepreciationSchedule taxDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetTaxDepreciationForAssetById(asset.Id, taxDepreciation.Id, nsName, token, useHttps);
        }
        public void SetTaxDepreciationForAssetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing before forming means the asset is left linked to childId in place of its
			// previous schedule. Without this step, FormAssociation would add a second link next
			// to the old one.
			this.ClearTaxDepreciationForAssetById(parentId, nsName, token, useHttps);
			// The child is wrapped in a one-element array because FormAssociation takes a list of
			// child ids.
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForAsset"), parentId, new global::System.Guid[]{childId});
        }
        public CostCenter[] GetCostCenterForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Cost centers are multi-valued, so this returns the whole array rather than a single
            // item.
            return GetCostCenterForAssetById(asset.Id, nsName, token, useHttps);
        }
        public CostCenter[] GetCostCenterForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The cast needs the returned array's runtime type to be CostCenter[]. Type.GetType
			// with a name that has no assembly part searches only the calling assembly and the
			// core library, so the ElroLia types must be found there.
			return (ElroLia.CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(assetId, "CostCenterForAsset", global::System.Type.GetType("ElroLia.Asset"), global::System.Type.GetType("ElroLia.CostCenter"), nsName, token, useHttps);
        }
        public void ClearCostCenterForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearCostCenterForAssetById(asset.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks every cost center link the asset has, in one BreakAssociation call that carries
        /// all their ids.
        /// </summary>
        public void ClearCostCenterForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ElroLia.CostCenter[] costCenter = this.GetCostCenterForAssetById(assetId, nsName, token, useHttps);
			// A null or empty lookup result skips the service call. For example, an asset with 0
			// cost centers causes no break, while one with 3 sends all three ids together.
			if((costCenter != null) && (1 <= costCenter.Length)) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForAsset"), assetId, ServiceHelper.BuildGuidsFromResources(costCenter));
			}
        }
        public void RemoveCostCenterForAsset(CostCenter[] costCenter, Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Converts the given cost center objects to their ids and breaks only those links;
            // other cost centers stay linked.
            RemoveCostCenterForAssetById(ServiceHelper.BuildGuidsFromResources(costCenter), asset.Id, nsName, token, useHttps);
        }
        public void RemoveCostCenterForAssetById(global::System.Guid[] costCenterIds, global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Does nothing for a null or empty id list, so callers may pass an empty selection
			// without guarding it.
			if((costCenterIds != null) && (1 <= costCenterIds.Length)) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForAsset"), assetId, costCenterIds);
			}
        }
        public void SetCostCenterForAsset(Asset asset, CostCenter costCenter, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetCostCenterForAssetById(asset.Id, costCenter.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Even though cost centers are multi-valued, this clears all existing links first. An
        /// asset with cost centers A and B ends up with only childId after the call.
        /// </summary>
        public void SetCostCenterForAssetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearCostCenterForAssetById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForAsset"), parentId, new global::System.Guid[]{childId});
        }
        public FixedAssetCatalogItem GetAssociatedCatalogItemForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetAssociatedCatalogItemForAssetById(asset.Id, nsName, token, useHttps);
        }
        public FixedAssetCatalogItem GetAssociatedCatalogItemForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Single-valued read over an association that the service returns as an array. Only
            // the first element in the service's order is used, and any others are ignored.
            FixedAssetCatalogItem[] result = (ElroLia.FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(assetId, "AssociatedCatalogItemForAsset", global::System.Type.GetType("ElroLia.Asset"), global::System.Type.GetType("ElroLia.FixedAssetCatalogItem"), nsName, token, useHttps);
			// An empty result maps to null, which the Clear method below tests to decide whether
			// to break anything.
			if(result.Length > 0) {
				return result[0];
			}
			else {
				return null;
			}
        }
        public void ClearAssociatedCatalogItemForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearAssociatedCatalogItemForAssetById(asset.Id, nsName, token, useHttps);
        }
        public void ClearAssociatedCatalogItemForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// When several catalog items were somehow linked, only the first returned one is found
			// here and broken, so the others would remain.
			FixedAssetCatalogItem associatedCatalogItem = this.GetAssociatedCatalogItemForAssetById(assetId, nsName, token, useHttps);
			if(associatedCatalogItem != null) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForAsset"), assetId, new global::System.Guid[]{associatedCatalogItem.Id});
			}
        }
        public void SetAssociatedCatalogItemForAsset(Asset asset, FixedAssetCatalogItem associatedCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetAssociatedCatalogItemForAssetById(asset.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Same clear-then-form order as the other Set methods, giving the asset only childId as
        /// its catalog item if the lookup saw the previous link.
        /// </summary>
        public void SetAssociatedCatalogItemForAssetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearAssociatedCatalogItemForAssetById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForAsset"), parentId, new global::System.Guid[]{childId});
        }
        public FixedAssetStatusResourceType GetStatusForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetStatusForAssetById(asset.Id, nsName, token, useHttps);
        }
        public FixedAssetStatusResourceType GetStatusForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Status is kept as an association to a FixedAssetStatusResourceType resource rather
            // than as a field on the asset. Reading it therefore takes a service call.
            FixedAssetStatusResourceType[] result = (ElroLia.FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(assetId, "StatusForAsset", global::System.Type.GetType("ElroLia.Asset"), global::System.Type.GetType("ElroLia.FixedAssetStatusResourceType"), nsName, token, useHttps);
			if(result.Length > 0) {
				return result[0];
			}
			else {
				return null;
			}
        }
        public void ClearStatusForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearStatusForAssetById(asset.Id, nsName, token, useHttps);
        }
        public void ClearStatusForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Looks up the current status so that only that link is broken. A missing status
			// (null) leaves the asset untouched.
			FixedAssetStatusResourceType status = this.GetStatusForAssetById(assetId, nsName, token, useHttps);
			if(status != null) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForAsset"), assetId, new global::System.Guid[]{status.Id});
			}
        }
        public void SetStatusForAsset(Asset asset, FixedAssetStatusResourceType status, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetStatusForAssetById(asset.Id, status.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Changing a status takes three service steps: read the old link, break it, then form the
        /// new one. A failure after the break leaves the asset with no status.
        /// </summary>
        public void SetStatusForAssetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearStatusForAssetById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("StatusForAsset"), parentId, new global::System.Guid[]{childId});
        }
        public InventoryRule GetIsInstalledForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetIsInstalledForAssetById(asset.Id, nsName, token, useHttps);
        }
        public InventoryRule GetIsInstalledForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // IsInstalled and IsApplicable both link to InventoryRule but use separate association
            // names. Because of this, one asset can have different rules for each, and clearing
            // one never touches the other.
            InventoryRule[] result = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(assetId, "IsInstalledForAsset", global::System.Type.GetType("ElroLia.Asset"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			if(result.Length > 0) {
				return result[0];
			}
			else {
				return null;
			}
        }
        public void ClearIsInstalledForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearIsInstalledForAssetById(asset.Id, nsName, token, useHttps);
        }
        public void ClearIsInstalledForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Uses the IsInstalled lookup, so only the rule linked under IsInstalledForAsset is
			// considered.
			InventoryRule isInstalled = this.GetIsInstalledForAssetById(assetId, nsName, token, useHttps);
			if(isInstalled != null) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForAsset"), assetId, new global::System.Guid[]{isInstalled.Id});
			}
        }
        public void SetIsInstalledForAsset(Asset asset, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsInstalledForAssetById(asset.Id, isInstalled.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the asset's IsInstalled rule with childId. Its IsApplicable rule is left
        /// unchanged.
        /// </summary>
        public void SetIsInstalledForAssetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsInstalledForAssetById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForAsset"), parentId, new global::System.Guid[]{childId});
        }
        public InventoryRule GetIsApplicableForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetIsApplicableForAssetById(asset.Id, nsName, token, useHttps);
        }
        public InventoryRule GetIsApplicableForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Same first-or-null read as IsInstalled, but over the IsApplicableForAsset
            // association.
            InventoryRule[] result = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(assetId, "IsApplicableForAsset", global::System.Type.GetType("ElroLia.Asset"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			if(result.Length > 0) {
				return result[0];
			}
			else {
				return null;
			}
        }
        public void ClearIsApplicableForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearIsApplicableForAssetById(asset.Id, nsName, token, useHttps);
        }
        public void ClearIsApplicableForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Finds the current applicability rule so its single id can be broken.
			InventoryRule isApplicable = this.GetIsApplicableForAssetById(assetId, nsName, token, useHttps);
			if(isApplicable != null) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForAsset"), assetId, new global::System.Guid[]{isApplicable.Id});
			}
        }
        public void SetIsApplicableForAsset(Asset asset, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsApplicableForAssetById(asset.Id, isApplicable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the existing applicability link before forming the new one, so the asset keeps
        /// only childId under this association.
        /// </summary>
        public void SetIsApplicableForAssetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsApplicableForAssetById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForAsset"), parentId, new global::System.Guid[]{childId});
        }
        public InventoryRule[] GetDefaultPackageRuleForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetDefaultPackageRuleForAssetById(asset.Id, nsName, token, useHttps);
        }
        public InventoryRule[] GetDefaultPackageRuleForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Default package rules are multi-valued, so all linked InventoryRule resources come
			// back as an array.
			return (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(assetId, "DefaultPackageRuleForAsset", global::System.Type.GetType("ElroLia.Asset"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
        }
        public void ClearDefaultPackageRuleForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearDefaultPackageRuleForAssetById(asset.Id, nsName, token, useHttps);
        }
        public void ClearDefaultPackageRuleForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ElroLia.InventoryRule[] defaultPackageRule = this.GetDefaultPackageRuleForAssetById(assetId, nsName, token, useHttps);
			// Null or empty means nothing is linked, and no break call is made. Otherwise all
			// linked rule ids are broken in one call.
			if((defaultPackageRule != null) && (1 <= defaultPackageRule.Length)) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForAsset"), assetId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
			}
        }
        public void RemoveDefaultPackageRuleForAsset(InventoryRule[] defaultPackageRule, Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Rule objects are reduced to ids, and only those links are broken.
            RemoveDefaultPackageRuleForAssetById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), asset.Id, nsName, token, useHttps);
        }
        public void RemoveDefaultPackageRuleForAssetById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Guards against a null or empty list so that BreakAssociation is called only with at
			// least one id.
			if((defaultPackageRuleIds != null) && (1 <= defaultPackageRuleIds.Length)) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForAsset"), assetId, defaultPackageRuleIds);
			}
        }
        public void SetDefaultPackageRuleForAsset(Asset asset, InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetDefaultPackageRuleForAssetById(asset.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears every default package rule before linking childId. An asset with three rules is
        /// left with exactly one.
        /// </summary>
        public void SetDefaultPackageRuleForAssetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearDefaultPackageRuleForAssetById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForAsset"), parentId, new global::System.Guid[]{childId});
        }
        public Bundle[] GetBundleByIds(global::System.Guid[] ids, BundleDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Loads bundles by id. fetchDataWith is passed to ServiceHelper unchanged, together
			// with the Bundle type used to build the results.
			return (ElroLia.Bundle[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.Bundle"), nsName, token, useHttps);
        }
        public Bundle[] GetAllBundles(BundleDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Loads every resource of type Bundle, forwarding fetchDataWith in the same way as the
			// by-id load.
			return (ElroLia.Bundle[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.Bundle"), fetchDataWith, nsName, token, useHttps);
        }
        /// <summary>
        /// Inserts or updates a bundle and returns its resource Guid. A bundle whose Id is
        /// Guid.Empty is created first, then its data classes are written. A stored bundle sends
        /// only the data classes marked dirty.
        /// </summary>
        public global::System.Guid SaveBundle(Bundle bundle, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// handleAll makes a new bundle write every non-null data class, because none of them
			// has been stored yet, whatever its dirty flags say.
			bool handleAll = false;
			if(bundle.Id == global::System.Guid.Empty) {
				handleAll = true;
				// Creates the bare resource from name, description and parent folder. The returned
				// resource supplies the id and creation metadata that the service assigned.
				Bundle tempResource = (Bundle)ServiceHelper.CreateResource(bundle.Name, bundle.Description, bundle.ParentFolderGUID, global::System.Type.GetType("ElroLia.Bundle"), nsName, token, useHttps);
				// The new id is copied into the bundle through SetProtectedInfo under the "_id"
				// key. The ResourceData built below then refers to the created resource, and so
				// does the Guid that is returned.
				bundle.SetProtectedInfo("_id", tempResource.Id);
				bundle.OwnerNSGUID = tempResource.OwnerNSGUID;
				bundle.CreateDate = tempResource.CreateDate;
				bundle.CreatedBy = tempResource.CreatedBy;
			}
			// Built only after the id is set. Building it earlier would give a new bundle an empty
			// resource id in the save request.
			Alvovio.Workflow.Core.ResourceModelService.ResourceData resrc = ServiceHelper.CreateResourceDataFromResource(bundle);
			global::System.Collections.ArrayList dcList = new global::System.Collections.ArrayList();
			// One shared row list is reused for each array-valued data class, so every block
			// clears it before collecting rows.
			global::System.Collections.ArrayList rows = new global::System.Collections.ArrayList();
			// Skipped when the array is null, or when the bundle already exists and the class is
			// not dirty. A null array is therefore never treated as a request to remove the data
			// class.
			if((bundle.AssociatedDocuments != null) && (handleAll || bundle.IsDirty("AssociatedDocuments"))) {
				AssociatedDocuments[] myDcList = bundle.AssociatedDocuments;
				Alvovio.Workflow.Core.ResourceModelService.DataClassData dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				dc.DataClassName = "AssociatedDocuments";
				dc.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
				rows.Clear();
				// Null entries are skipped. An array of three entries with one null yields two
				// rows.
				foreach (AssociatedDocuments i in myDcList) {
				    if(i != null)
				    	rows.Add(i.MyDataRow);
				}
				// An empty array removes the data class from the stored resource straight away, in
				// its own service call. The test is on the array length, so an array that holds
				// only nulls gives zero rows instead of a removal.
				if(myDcList.Length == 0) {
					resourceModelService.RemoveDataClassFromResource(bundle.Id, dc.DataClassGUID);
				}
				else {
					dc.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				}
				// The data class entry is added in both cases. After a removal it is added without
				// any DataRows assigned.
				dcList.Add(dc);
			}
			// Audit follows the same array pattern: rows from non-null entries, and removal when
			// the array is empty.
			if((bundle.Audit != null) && (handleAll || bundle.IsDirty("Audit"))) {
				Audit[] myDcList = bundle.Audit;
				Alvovio.Workflow.Core.ResourceModelService.DataClassData dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				dc.DataClassName = "Audit";
				dc.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				rows.Clear();
				foreach (Audit i in myDcList) {
				    if(i != null)
				    	rows.Add(i.MyDataRow);
				}
				if(myDcList.Length == 0) {
					resourceModelService.RemoveDataClassFromResource(bundle.Id, dc.DataClassGUID);
				}
				else {
					dc.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				}
				dcList.Add(dc);
			}
			if((bundle.CatalogBundleDetails != null) && (handleAll || bundle.IsDirty("CatalogBundleDetails"))) {
				// CatalogBundleDetails is a single object rather than an array, so it always
				// becomes exactly one row and has no removal path.
				CatalogBundleDetails myDcList = bundle.CatalogBundleDetails;
				Alvovio.Workflow.Core.ResourceModelService.DataClassData dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				dc.DataClassName = "CatalogBundleDetails";
				dc.DataClassGUID = EnumHelper.GetGuidForEnum("CatalogBundleDetails");
				dc.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]{myDcList.MyDataRow};
				dcList.Add(dc);
			}
			if((bundle.Comment != null) && (handleAll || bundle.IsDirty("Comment"))) {
				// Comment is also single-valued and is sent as a one-row data class whenever it is
				// non-null and included.
				Comment myDcList = bundle.Comment;
				Alvovio.Workflow.Core.ResourceModelService.DataClassData dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				dc.DataClassName = "Comment";
				dc.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				dc.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]{myDcList.MyDataRow};
				dcList.Add(dc);
			}
			if((bundle.ItemQuantity != null) && (handleAll || bundle.IsDirty("ItemQuantity"))) {
				// ItemQuantity is array-valued and is handled like AssociatedDocuments and Audit.
				ItemQuantity[] myDcList = bundle.ItemQuantity;
				Alvovio.Workflow.Core.ResourceModelService.DataClassData dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				dc.DataClassName = "ItemQuantity";
				dc.DataClassGUID = EnumHelper.GetGuidForEnum("ItemQuantity");
				rows.Clear();
				foreach (ItemQuantity i in myDcList) {
				    if(i != null)
				    	rows.Add(i.MyDataRow);
				}
				if(myDcList.Length == 0) {
					resourceModelService.RemoveDataClassFromResource(bundle.Id, dc.DataClassGUID);
				}
				else {
					dc.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				}
				dcList.Add(dc);
			}
			// Only the data classes collected above go into the save. A stored bundle with no
			// dirty classes saves its base resource data with an empty class list.
			resrc.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])dcList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
			// All collected data classes are written in this single call. Removals of empty
			// classes happened earlier, through separate calls.
			resourceModelService.SaveResource(resrc);
			// Dirty flags are reset only after SaveResource returns. If the save throws, they stay
			// set and the next save retries the same classes.
			bundle.ClearDirtyAttributes();
			// For a new bundle this is the id assigned by CreateResource, which lets callers learn
			// the id of what they just created.
			return resrc.ResourceGUID;
        }
        public void DeleteBundle(Bundle bundle, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Dereferences bundle.Id, so the bundle may not be null. The deletion itself goes
            // through the id overload.
            DeleteBundleById(bundle.Id, nsName, token, useHttps);
        }
        public void DeleteBundleById(global::System.Guid bundleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Deletes the whole resource by id in one service call. Nothing here clears the
            // bundle's associations first.
            resourceModelService.DeleteResource(bundleId);
        }
        public InventoryRule GetIsInstalledForBundle(Bundle bundle, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return GetIsInstalledForBundleById(bundle.Id, nsName, token, useHttps);
        }
        public InventoryRule GetIsInstalledForBundleById(global::System.Guid bundleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Bundles use their own association name and parent type, so a rule linked to an asset
            // under IsInstalledForAsset is not returned here.
            InventoryRule[] result = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(bundleId, "IsInstalledForBundle", global::System.Type.GetType("ElroLia.Bundle"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			if(result.Length > 0) {
				return result[0];
			}
			else {
				return null;
			}
        }
        public void ClearIsInstalledForBundle(Bundle bundle, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ClearIsInstalledForBundleById(bundle.Id, nsName, token, useHttps);
        }
        public void ClearIsInstalledForBundleById(global::System.Guid bundleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Finds the bundle's current IsInstalled rule. A null result means no link exists, and
			// no break is sent.
			InventoryRule isInstalled = this.GetIsInstalledForBundleById(bundleId, nsName, token, useHttps);
			if(isInstalled != null) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForBundle"), bundleId, new global::System.Guid[]{isInstalled.Id});
			}
        }
        public void SetIsInstalledForBundle(Bundle bundle, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsInstalledForBundleById(bundle.Id, isInstalled.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the bundle's IsInstalled rule by clearing the existing link and then linking
        /// childId, in the same order as the asset setters.
        /// </summary>
        public void SetIsInstalledForBundleById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsInstalledForBundleById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForBundle"), parentId, new global::System.Guid[]{childId});
        }
        public InventoryRule GetIsApplicableForBundle(Bundle bundle, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Delegates to the id-based lookup for the bundle's IsApplicable rule, mirroring the
            // IsInstalled getter above.
            return GetIsApplicableForBundleById(bundle.Id, nsName, token, useHttps);
        }
    }
}
