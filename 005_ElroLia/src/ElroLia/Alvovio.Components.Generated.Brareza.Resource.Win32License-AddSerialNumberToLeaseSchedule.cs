/*
 * Links a Win32License record to its related records through a remote resource model service, and
 * adds helpers for assets, systems and purchasing to the partial ResourceService class. Each
 * relation has an object overload that passes the record's Id on to a ById overload, which does
 * the work with a service got from ServiceHelper for the given nsName, token and useHttps. Reads
 * fetch associated resources by association name. Clears read the current links and then break
 * them, and sets run a clear before forming the new link. Asset serial number, asset barcode and
 * purchase request approval each load one data class of a record, change it and save it back,
 * while the purchasing steps run actions on a separate item model service.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;


using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Core.ItemModelService;
using Alvovio.Workflow.Core.DeviceModelService;

using JalteZa.Components.Default.Security;

namespace ElroLia
{
	public partial class ResourceService{
		/// <summary>
		/// Reads every SoftwarePurchase linked to the license under the
		/// "SoftwarePurchasesForWin32License" association, passing the parent and child types so
		/// the helper can build typed objects; the result is cast straight to SoftwarePurchase[].
		/// </summary>
		public SoftwarePurchase[] GetSoftwarePurchasesForWin32LicenseById(Guid win32LicenseId, String nsName, ProxySecurityToken token, bool useHttps){
			return (SoftwarePurchase[])ServiceHelper.GetAssociatedResourcesForParent(win32LicenseId,"SoftwarePurchasesForWin32License",Type.GetType("ElroLia.Win32License"),Type.GetType("ElroLia.SoftwarePurchase"), nsName,token,useHttps);
		}

		public void ClearSoftwarePurchasesForWin32License(Win32License win32License, String nsName, ProxySecurityToken token, bool useHttps){
			ClearSoftwarePurchasesForWin32LicenseById(win32License.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Breaks every current software purchase link of the license in one BreakAssociation call,
		/// using the Ids taken from the purchases just read. When the read returns null or an empty
		/// array, no call is made to the service, so clearing a license with no purchases does
		/// nothing.
		/// </summary>
		public void ClearSoftwarePurchasesForWin32LicenseById(Guid win32LicenseId, String nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			SoftwarePurchase[] softwarePurchases = GetSoftwarePurchasesForWin32LicenseById(win32LicenseId, nsName,token,useHttps);
			if (softwarePurchases != null && softwarePurchases.Length > 0){
				service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForWin32License"), win32LicenseId, ServiceHelper.BuildGuidsFromResources(softwarePurchases));
			}
		}

		/// <summary>
		/// Turns the given purchases into their Ids and hands them to the ById overload, which
		/// unlinks only those purchases and leaves any others linked.
		/// </summary>
		public void RemoveSoftwarePurchasesForWin32License(SoftwarePurchase[] softwarePurchases, Win32License win32License, String nsName, ProxySecurityToken token, bool useHttps){
			RemoveSoftwarePurchasesForWin32LicenseById(ServiceHelper.BuildGuidsFromResources(softwarePurchases), win32License.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Unlike the clear, this breaks only the Ids passed in. A null or empty Id array skips the
		/// service call entirely.
		/// </summary>
		public void RemoveSoftwarePurchasesForWin32LicenseById(Guid[] softwarePurchasesIds, Guid win32LicenseId, String nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			if (softwarePurchasesIds != null && softwarePurchasesIds.Length > 0){
				service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForWin32License"), win32LicenseId, softwarePurchasesIds);
			}
		}

		/// <summary>
		/// Despite the plural relation, this links exactly one purchase: the ById overload first
		/// clears all existing purchases.
		/// </summary>
		public void SetSoftwarePurchasesForWin32License(Win32License win32License, SoftwarePurchase softwarePurchases, String nsName, ProxySecurityToken token, bool useHttps){
			SetSoftwarePurchasesForWin32LicenseById(win32License.Id, softwarePurchases.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// The clear must run before FormAssociation, or the old links would stay next to the new
		/// one. Example: with purchases P1 and P2 linked, setting P3 breaks P1 and P2, then links
		/// P3, leaving just P3.
		/// </summary>
		public void SetSoftwarePurchasesForWin32LicenseById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);	
			ClearSoftwarePurchasesForWin32LicenseById(parentId, nsName,token,useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForWin32License"), parentId, new Guid[]{childId});
		}
		
		
		public Location GetLocationForWin32License(Win32License win32License, String nsName, ProxySecurityToken token, bool useHttps){
			return GetLocationForWin32LicenseById(win32License.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Single-valued read: returns the first Location the helper gives back for
		/// "LocationForWin32License", or null when the array is empty. Any further entries are
		/// ignored.
		/// </summary>
		public Location GetLocationForWin32LicenseById(Guid win32LicenseId, String nsName, ProxySecurityToken token, bool useHttps){
			Location[] associatedResources =(Location[]) ServiceHelper.GetAssociatedResourcesForParent(win32LicenseId,"LocationForWin32License",Type.GetType("ElroLia.Win32License"),Type.GetType("ElroLia.Location"), nsName,token,useHttps);
			if (associatedResources.Length > 0){
				return (Location)associatedResources[0];
			}
			
			return null;
		}

		public void ClearLocationForWin32License(Win32License win32License, String nsName, ProxySecurityToken token, bool useHttps){
			ClearLocationForWin32LicenseById(win32License.Id, nsName,token,useHttps);	
		}

		/// <summary>
		/// Looks up the current location through the Get method and breaks only that one link; when
		/// there is no location, nothing is sent to the service.
		/// </summary>
		public void ClearLocationForWin32LicenseById(Guid win32LicenseId, String nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			Location location = GetLocationForWin32LicenseById(win32LicenseId, nsName,token,useHttps);
			if (location != null){
				service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForWin32License"), win32LicenseId, new Guid[]{location.Id});
			}
		}

		public void SetLocationForWin32License(Win32License win32License, Location location, String nsName, ProxySecurityToken token, bool useHttps){
			SetLocationForWin32LicenseById(win32License.Id, location.Id, nsName,token,useHttps);	
		}

		/// <summary>
		/// Keeps the relation at one location by clearing before linking. Example: a license linked
		/// to L1 gets SetLocation with L2; the clear breaks license–L1, then L2 is linked. If L2
		/// was already the location, it is unlinked and linked again.
		/// </summary>
		public void SetLocationForWin32LicenseById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);	
			ClearLocationForWin32LicenseById(parentId, nsName,token,useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForWin32License"), parentId, new Guid[]{childId});
		}
		
		
		public User GetAssignedUserForWin32License(Win32License win32License, String nsName, ProxySecurityToken token, bool useHttps){
			return GetAssignedUserForWin32LicenseById(win32License.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Same single-valued pattern as the location read, over the "AssignedUserForWin32License"
		/// association; null means no user is assigned.
		/// </summary>
		public User GetAssignedUserForWin32LicenseById(Guid win32LicenseId, String nsName, ProxySecurityToken token, bool useHttps){
			User[] associatedResources =(User[]) ServiceHelper.GetAssociatedResourcesForParent(win32LicenseId,"AssignedUserForWin32License",Type.GetType("ElroLia.Win32License"),Type.GetType("ElroLia.User"), nsName,token,useHttps);
			if (associatedResources.Length > 0){
				return (User)associatedResources[0];
			}
			
			return null;
		}

		public void ClearAssignedUserForWin32License(Win32License win32License, String nsName, ProxySecurityToken token, bool useHttps){
			ClearAssignedUserForWin32LicenseById(win32License.Id, nsName,token,useHttps);	
		}

		/// <summary>
		/// Breaks the link to the user found by the read, if any; a license with no assigned user
		/// is left untouched.
		/// </summary>
		public void ClearAssignedUserForWin32LicenseById(Guid win32LicenseId, String nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			User assignedUser = GetAssignedUserForWin32LicenseById(win32LicenseId, nsName,token,useHttps);
			if (assignedUser != null){
				service.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForWin32License"), win32LicenseId, new Guid[]{assignedUser.Id});
			}
		}

		public void SetAssignedUserForWin32License(Win32License win32License, User assignedUser, String nsName, ProxySecurityToken token, bool useHttps){
			SetAssignedUserForWin32LicenseById(win32License.Id, assignedUser.Id, nsName,token,useHttps);	
		}

		/// <summary>
		/// Clears any assigned user first, so the license ends with only childId assigned.
		/// </summary>
		public void SetAssignedUserForWin32LicenseById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);	
			ClearAssignedUserForWin32LicenseById(parentId, nsName,token,useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForWin32License"), parentId, new Guid[]{childId});
		}
		
		
		public InventoryRule GetIsInstalledForWin32License(Win32License win32License, String nsName, ProxySecurityToken token, bool useHttps){
			return GetIsInstalledForWin32LicenseById(win32License.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Returns the first InventoryRule linked as "IsInstalledForWin32License", or null. The
		/// same rule type serves the applicable and default package relations, so the association
		/// name is what tells them apart.
		/// </summary>
		public InventoryRule GetIsInstalledForWin32LicenseById(Guid win32LicenseId, String nsName, ProxySecurityToken token, bool useHttps){
			InventoryRule[] associatedResources =(InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(win32LicenseId,"IsInstalledForWin32License",Type.GetType("ElroLia.Win32License"),Type.GetType("ElroLia.InventoryRule"), nsName,token,useHttps);
			if (associatedResources.Length > 0){
				return (InventoryRule)associatedResources[0];
			}
			
			return null;
		}

		public void ClearIsInstalledForWin32License(Win32License win32License, String nsName, ProxySecurityToken token, bool useHttps){
			ClearIsInstalledForWin32LicenseById(win32License.Id, nsName,token,useHttps);	
		}

		/// <summary>
		/// Unlinks only the rule found under the installed relation; rules linked under other
		/// relations of the same license are not touched.
		/// </summary>
		public void ClearIsInstalledForWin32LicenseById(Guid win32LicenseId, String nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			InventoryRule isInstalled = GetIsInstalledForWin32LicenseById(win32LicenseId, nsName,token,useHttps);
			if (isInstalled != null){
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWin32License"), win32LicenseId, new Guid[]{isInstalled.Id});
			}
		}

		public void SetIsInstalledForWin32License(Win32License win32License, InventoryRule isInstalled, String nsName, ProxySecurityToken token, bool useHttps){
			SetIsInstalledForWin32LicenseById(win32License.Id, isInstalled.Id, nsName,token,useHttps);	
		}

		/// <summary>
		/// Clear then form, so at most one rule is linked as the installed rule after this returns.
		/// </summary>
		public void SetIsInstalledForWin32LicenseById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);	
			ClearIsInstalledForWin32LicenseById(parentId, nsName,token,useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWin32License"), parentId, new Guid[]{childId});
		}
		
		
		public InventoryRule GetIsApplicableForWin32License(Win32License win32License, String nsName, ProxySecurityToken token, bool useHttps){
			return GetIsApplicableForWin32LicenseById(win32License.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Same as the installed read but over "IsApplicableForWin32License"; null when no rule is
		/// linked.
		/// </summary>
		public InventoryRule GetIsApplicableForWin32LicenseById(Guid win32LicenseId, String nsName, ProxySecurityToken token, bool useHttps){
			InventoryRule[] associatedResources =(InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(win32LicenseId,"IsApplicableForWin32License",Type.GetType("ElroLia.Win32License"),Type.GetType("ElroLia.InventoryRule"), nsName,token,useHttps);
			if (associatedResources.Length > 0){
				return (InventoryRule)associatedResources[0];
			}
			
			return null;
		}

		public void ClearIsApplicableForWin32License(Win32License win32License, String nsName, ProxySecurityToken token, bool useHttps){
			ClearIsApplicableForWin32LicenseById(win32License.Id, nsName,token,useHttps);	
		}

		/// <summary>
		/// Breaks the applicable link found by the read, doing nothing when none exists.
		/// </summary>
		public void ClearIsApplicableForWin32LicenseById(Guid win32LicenseId, String nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			InventoryRule isApplicable = GetIsApplicableForWin32LicenseById(win32LicenseId, nsName,token,useHttps);
			if (isApplicable != null){
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWin32License"), win32LicenseId, new Guid[]{isApplicable.Id});
			}
		}

		public void SetIsApplicableForWin32License(Win32License win32License, InventoryRule isApplicable, String nsName, ProxySecurityToken token, bool useHttps){
			SetIsApplicableForWin32LicenseById(win32License.Id, isApplicable.Id, nsName,token,useHttps);	
		}

		/// <summary>
		/// Replaces any applicable rule with childId by clearing first and then linking.
		/// </summary>
		public void SetIsApplicableForWin32LicenseById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);	
			ClearIsApplicableForWin32LicenseById(parentId, nsName,token,useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWin32License"), parentId, new Guid[]{childId});
		}
		
		
		public InventoryRule[] GetDefaultPackageRuleForWin32License(Win32License win32License, String nsName, ProxySecurityToken token, bool useHttps){
			return GetDefaultPackageRuleForWin32LicenseById(win32License.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Multi-valued: returns all rules linked as default package rules, with no first-element
		/// selection.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForWin32LicenseById(Guid win32LicenseId, String nsName, ProxySecurityToken token, bool useHttps){
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(win32LicenseId,"DefaultPackageRuleForWin32License",Type.GetType("ElroLia.Win32License"),Type.GetType("ElroLia.InventoryRule"), nsName,token,useHttps);
		}

		public void ClearDefaultPackageRuleForWin32License(Win32License win32License, String nsName, ProxySecurityToken token, bool useHttps){
			ClearDefaultPackageRuleForWin32LicenseById(win32License.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Breaks all default package rule links in one call; a null or empty read means no service
		/// call.
		/// </summary>
		public void ClearDefaultPackageRuleForWin32LicenseById(Guid win32LicenseId, String nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForWin32LicenseById(win32LicenseId, nsName,token,useHttps);
			if (defaultPackageRule != null && defaultPackageRule.Length > 0){
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForWin32License"), win32LicenseId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
			}
		}

		public void RemoveDefaultPackageRuleForWin32License(InventoryRule[] defaultPackageRule, Win32License win32License, String nsName, ProxySecurityToken token, bool useHttps){
			RemoveDefaultPackageRuleForWin32LicenseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), win32License.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Unlinks only the given rule Ids; null or empty input skips the call.
		/// </summary>
		public void RemoveDefaultPackageRuleForWin32LicenseById(Guid[] defaultPackageRuleIds, Guid win32LicenseId, String nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0){
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForWin32License"), win32LicenseId, defaultPackageRuleIds);
			}
		}

		public void SetDefaultPackageRuleForWin32License(Win32License win32License, InventoryRule defaultPackageRule, String nsName, ProxySecurityToken token, bool useHttps){
			SetDefaultPackageRuleForWin32LicenseById(win32License.Id, defaultPackageRule.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Although the relation holds many rules, this leaves exactly one: all are cleared, then
		/// childId is linked.
		/// </summary>
		public void SetDefaultPackageRuleForWin32LicenseById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);	
			ClearDefaultPackageRuleForWin32LicenseById(parentId, nsName,token,useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForWin32License"), parentId, new Guid[]{childId});
		}
		
		
		public System[] GetSystemsForSystem(System system, String nsName, ProxySecurityToken token, bool useHttps){
			return GetSystemsForSystemById(system.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Builds System objects out of the assets of the given system. Only Id, Name and Audit are
		/// copied, so other asset data is not carried over. Example: three assets give three
		/// Systems in the same order, each sharing its asset's Id.
		/// </summary>
		public System[] GetSystemsForSystemById(Guid systemId, String nsName, ProxySecurityToken token, bool useHttps){
			Asset[] assets = GetAssetsForSystemById(systemId, nsName,token,useHttps);
			System[] systems = new System[assets.Length];
			for(int i = 0; i < assets.Length; i++){
				System system = new System();
				Asset asset = assets[i];
				system.Id = asset.Id;
				system.Name = asset.Name;
				system.Audit = asset.Audit;
				systems[i] = system;
			}

			return systems;
		}

		public void SetSystemsForSystem(System[] systems, System parentSystem, String nsName, ProxySecurityToken token, bool useHttps){
			SetSystemsForSystemById(ServiceHelper.BuildGuidsFromResources(systems), parentSystem.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Forms links under "AssetsForSystem" from the parent to the given Ids. No clear runs
		/// first, so existing links stay and these are added to them.
		/// </summary>
		public void SetSystemsForSystemById(Guid[] systemIds, Guid parentSystemId, String nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("AssetsForSystem"), parentSystemId, systemIds);
		}
		
		
		public Asset[] GetAssetsForUser(User user, String nsName, ProxySecurityToken token, bool useHttps){
			return GetAssetsForUserById(user.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Asks the service for child resources of the User type with the given Id under
		/// "UserOwnersForAsset", then builds Asset objects from the returned data.
		/// </summary>
		public Asset[] GetAssetsForUserById(Guid userId, String nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
			ResourceData[] resourceData = service.GetAssociatedChildResources(EnumHelper.GetGuidForEnum("User"),userId, EnumHelper.GetGuidForEnum("UserOwnersForAsset"));
			// The built collection is turned into an array whose element type is Asset, which the
			// Asset[] cast needs.
			return (Asset[])ServiceHelper.BuildResourcesFromData(resourceData, Type.GetType("ElroLia.Asset")).ToArray(Type.GetType("ElroLia.Asset"));
		}

		public void SetAssetsForUser(Asset[] assets, User user, String nsName, ProxySecurityToken token, bool useHttps){
			SetAssetsForUserById(ServiceHelper.BuildGuidsFromResources(assets), user.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Sets the owner from the asset side, one call per asset with the asset Id first. An empty
		/// array makes no calls. The calls run in turn with no rollback, so an exception on a later
		/// asset leaves the earlier ones already changed.
		/// </summary>
		public void SetAssetsForUserById(Guid[] assetIds, Guid userId, String nsName, ProxySecurityToken token, bool useHttps){
			foreach(Guid assetId in assetIds){
				SetUserOwnersForAssetById(assetId, userId, nsName,token,useHttps);			
			}
		}
		
		
		public String GetSerialNumberForAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps){
			return GetSerialNumberForAssetById(asset.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Loads the asset with only its SerialNumber data class. Returns String.Empty when no
		/// asset comes back or it has no SerialNumber part; otherwise returns SerialNumber_Value as
		/// stored, which may itself be null or empty.
		/// </summary>
		public String GetSerialNumberForAssetById(Guid assetId, String nsName, ProxySecurityToken token, bool useHttps){
			Asset[] assets = GetAssetByIds(new Guid[]{assetId}, new AssetDataClasses[]{AssetDataClasses.SerialNumber}, nsName,token,useHttps);
			if (assets != null && assets.Length > 0 && assets[0].SerialNumber != null){
				return assets[0].SerialNumber.SerialNumber_Value;
			}
			
			return String.Empty;
		}

		public void SetSerialNumberForAsset(String serialNumber, Asset asset, String nsName, ProxySecurityToken token, bool useHttps){
			SetSerialNumberForAssetById(serialNumber, asset.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Requests only the SerialNumber data class for the asset. If the service returns no
		/// asset, nothing is saved.
		/// </summary>
		public void SetSerialNumberForAssetById(String serialNumber, Guid assetId, String nsName, ProxySecurityToken token, bool useHttps){
			Asset[] assets = GetAssetByIds(new Guid[]{assetId}, new AssetDataClasses[]{AssetDataClasses.SerialNumber}, nsName,token,useHttps);
			if (assets != null && assets.Length > 0){
				Asset asset = assets[0];
				// An asset without a SerialNumber part gets a new one here so the value can be
				// set.
				if (asset.SerialNumber == null){
					asset.SerialNumber = new SerialNumber();
				}

				// The value is written as given, including null or empty, and the asset is saved
				// right after.
				asset.SerialNumber.SerialNumber_Value = serialNumber;
				SaveAsset(asset, nsName,token,useHttps);
			}
		}
		
		
		public String GetBarcodeForAsset(Asset asset, String nsName, ProxySecurityToken token, bool useHttps){
			return GetBarcodeForAssetById(asset.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Starts from String.Empty so that a missing asset or Identity part yields an empty
		/// string; a found Barcode is returned as stored.
		/// </summary>
		public String GetBarcodeForAssetById(Guid assetId, String nsName, ProxySecurityToken token, bool useHttps){
			String barcode = String.Empty;
			Asset[] assets = GetAssetByIds(new Guid[]{assetId}, new AssetDataClasses[]{AssetDataClasses.Identity}, nsName,token,useHttps);
			if (assets != null && assets.Length > 0 && assets[0].Identity != null){
				barcode = assets[0].Identity.Barcode;
			}
			
			return barcode;
		}

		public void SetBarcodeForAsset(String barcode, Asset asset, String nsName, ProxySecurityToken token, bool useHttps){
			SetBarcodeForAssetById(barcode, asset.Id, nsName,token,useHttps);
		}

		public void SetBarcodeForAssetById(String barcode, Guid assetId, String nsName, ProxySecurityToken token, bool useHttps){
			// Only the Identity class is loaded; the classes not read stay null, so the save keeps
			// them as stored. If the asset is not found, the call does nothing.
			Asset[] assets = GetAssetByIds(new Guid[]{assetId}, new AssetDataClasses[]{AssetDataClasses.Identity}, nsName,token,useHttps);
			if (assets != null && assets.Length > 0){
				Asset asset = assets[0];
				// Creates the Identity part when the asset has none, so that a barcode can be set
				// on an asset that has never had identity data.
				if (asset.Identity == null){
					asset.Identity = new Identity();
				}

				asset.Identity.Barcode = barcode;
				SaveAsset(asset, nsName,token,useHttps);
			}
		}
		
		
		public void ApprovePurchaseRequest(PurchaseRequest request, String nsName, ProxySecurityToken token, bool useHttps){
			ApprovePurchaseRequestById(request.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Loads only the RequestStatus data class of the request. A request that is not found is
		/// left alone with no error.
		/// </summary>
		public void ApprovePurchaseRequestById(Guid purchaseRequestId, String nsName, ProxySecurityToken token, bool useHttps){
			PurchaseRequest[] purchaseRequests = GetPurchaseRequestByIds(new Guid[]{purchaseRequestId}, new PurchaseRequestDataClasses[]{PurchaseRequestDataClasses.RequestStatus}, nsName,token,useHttps);
			if (purchaseRequests != null && purchaseRequests.Length > 0){
				PurchaseRequest request = purchaseRequests[0];
				// The current status is not checked first, so approving an approved request saves
				// the same value again.
				if (request.RequestStatus == null){
					request.RequestStatus = new RequestStatus();
				}

				// ApprovalStatus is written as the literal "Approved" before the request is saved.
				request.RequestStatus.ApprovalStatus = "Approved";
				SavePurchaseRequest(request, nsName,token,useHttps);
			}
		}

		public PurchaseOrder CreatePurchaseOrderFromPurchaseRequest(PurchaseRequest request, String nsName, ProxySecurityToken token, bool useHttps){
			return CreatePurchaseOrderFromPurchaseRequestById(request.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Uses the item model service, not the resource model one, and runs the class's
		/// CREATE_PO_FROM_PR_ITEM callback action on the request Id with an empty string argument.
		/// </summary>
		public PurchaseOrder CreatePurchaseOrderFromPurchaseRequestById(Guid requestId, String nsName, ProxySecurityToken token, bool useHttps){
			ItemModel service = ServiceHelper.GetItemModelService(nsName,token,useHttps);
			service.ExecuteCallbackActionForItem(CREATE_PO_FROM_PR_ITEM, requestId, String.Empty);
			return new PurchaseOrder();
		}
		
		
		public Invoice CreateInvoiceFromPurchaseOrder(PurchaseOrder order, String nsName, ProxySecurityToken token, bool useHttps){
			return CreateInvoiceFromPurchaseOrderById(order.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Runs the CREATE_INVOICE_FROM_PO_ITEM callback action on the order Id through the item
		/// model service, with an empty string argument.
		/// </summary>
		public Invoice CreateInvoiceFromPurchaseOrderById(Guid orderId, String nsName, ProxySecurityToken token, bool useHttps){
			ItemModel service = ServiceHelper.GetItemModelService(nsName,token,useHttps);
			service.ExecuteCallbackActionForItem(CREATE_INVOICE_FROM_PO_ITEM, orderId, String.Empty);
			return new Invoice();
		}
		
		
		public String GetLinkForReceivingItemsFromPurchaseOrder(PurchaseOrder order, String nsName, ProxySecurityToken token, bool useHttps){
			return GetLinkForReceivingItemsFromPurchaseOrderById(order.Id, nsName,token,useHttps);
		}

		/// <summary>
		/// Returns the URL that the item model service builds for the order and the
		/// GET_URL_FOR_RECEIVING_ITEMS_PO window action; the string is passed on unchanged.
		/// </summary>
		public String GetLinkForReceivingItemsFromPurchaseOrderById(Guid orderId, String nsName, ProxySecurityToken token, bool useHttps){
			ItemModel service = ServiceHelper.GetItemModelService(nsName,token,useHttps);
			return service.GetUrlForWindowItemAction(orderId, GET_URL_FOR_RECEIVING_ITEMS_PO);
		}

		/// <summary>
		/// Object overload: passes the serial number and the lease schedule's Id to
		/// AddSerialNumberToLeaseScheduleById.
		/// </summary>
		public void AddSerialNumberToLeaseSchedule(String serialNumber, LeaseSchedule leaseSchedule, String nsName, ProxySecurityToken token, bool useHttps){
			AddSerialNumberToLeaseScheduleById(serialNumber, leaseSchedule.Id, nsName,token,useHttps);
		}
	}
}
