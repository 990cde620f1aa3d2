/*
 * Saves an asset resource and its data classes through a resource model service, deletes it, and
 * reads or rewrites its links to users, departments, depreciation schedules, locations, other
 * assets and computers. Every public method takes the same namespace name, security token and
 * HTTPS flag and passes them to ServiceHelper to reach the service. SaveAsset creates the resource
 * first when the asset has an empty id. It then packs each present and changed data class into one
 * ResourceData and sends it in a single SaveResource call. Single-valued links follow a get, clear
 * and set pattern, and Set clears the current link before forming the new one. Many-valued links
 * add a Remove for chosen ids, and their Set also clears every existing link first, while each
 * object overload forwards its argument's Id to the matching ById method.
 */
using System;
using System.Collections;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	public partial class ResourceService
	{
		/// <summary>
		/// Returns the ResourceGUID of the ResourceData built from the asset. A data class is sent
		/// only when its property is non-null and either the resource was just created or the asset
		/// reports that attribute as dirty, so saving an unchanged stored asset sends an empty
		/// ClassData array. If SaveResource throws, ClearDirtyAttributes is not reached and the
		/// dirty flags stay as they were.
		/// </summary>
		public global::System.Guid SaveAsset(Asset asset, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The service is fetched up front because the array-valued data classes below may call
			// RemoveDataClassFromResource before the main save.
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			Boolean createdNewResource = false;
			Asset createdAsset;
			
			// An empty Guid marks an asset not yet stored; for it the resource is created first,
			// and createdNewResource then makes every non-null data class be sent whatever its
			// dirty state.
			if (asset.Id.Equals(Guid.Empty))
			{
				createdNewResource = true;
				// Type.GetType with a name that is not assembly-qualified searches only the
				// calling assembly and the core library, so moving or renaming the Asset type
				// makes it return null here and in every association lookup below.
				createdAsset = (Asset) ServiceHelper.CreateResource(asset.Name, asset.Description, Type.GetType("LorveTra.Asset"), nsName, token, useHttps);
			
				// The created resource's id, owning namespace and creation fields are copied onto
				// the caller's asset before ResourceData is built, so the data built next comes
				// from the filled-in asset and the caller's object keeps them afterwards.
				asset.SetProtectedInfo("_id", createdAsset.Id);
				asset.OwnerNSGUID = createdAsset.OwnerNSGUID;
				asset.CreateDate = createdAsset.CreateDate;
				asset.CreatedBy = createdAsset.CreatedBy;
			
			}
			
			// ClassData on this object is replaced below by the collected data classes.
			ResourceData data = ServiceHelper.CreateResourceDataFromResource(asset);
			ArrayList dataClasses = new ArrayList();
			// Scratch list shared by every array-valued data class; it is cleared before each use,
			// so rows from one class never carry into the next.
			ArrayList multipleArrayList = new ArrayList();
			
			// Single-row classes share one shape: for a non-null, new-or-dirty property, wrap its
			// MyDataRow in a one-element array under the class name and the GUID EnumHelper
			// returns for that name.
			DataClassData classData = null;
			
			
			// A null property is skipped entirely even when dirty, so setting an attribute to null
			// adds nothing for that class.
			if (asset.AccountingInformation != null) 
			{
				if (createdNewResource || asset.IsDirty("AccountingInformation")) 
				{
					AccountingInformation accountingInformation = asset.AccountingInformation;
					
					classData = new DataClassData();
					classData.DataClassName = "AccountingInformation";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
					classData.DataRows = new DataClassRowData[] 
						{ 
							accountingInformation.MyDataRow 
						};
					
					dataClasses.Add (classData);
					
				}
				
			}
			if (asset.Barcode != null) 
			{
				if (createdNewResource || asset.IsDirty("Barcode")) 
				{
					Barcode barcode = asset.Barcode;
					
					classData = new DataClassData();
					classData.DataClassName = "Barcode";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
					classData.DataRows = new DataClassRowData[] 
						{ 
							barcode.MyDataRow 
						};
					
					dataClasses.Add (classData);
					
				}
				
			}
			if (asset.Comment != null) 
			{
				if (createdNewResource || asset.IsDirty("Comment")) 
				{
					Comment comment = asset.Comment;
					
					classData = new DataClassData();
					classData.DataClassName = "Comment";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
					classData.DataRows = new DataClassRowData[] 
						{ 
							comment.MyDataRow 
						};
					
					dataClasses.Add (classData);
					
				}
				
			}
			// Array-valued classes differ: null elements are dropped, and an empty array removes
			// the class from the stored resource instead of sending rows.
			if (asset.CostCenterOwnership != null) 
			{
				if (createdNewResource || asset.IsDirty("CostCenterOwnership")) 
				{
					CostCenterOwnership[] costCenterOwnership = asset.CostCenterOwnership;
					classData = new DataClassData();
				
					classData.DataClassName = "CostCenterOwnership";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
					multipleArrayList.Clear();
					
					// Example: three entries with one null give a two-row DataRows array; entries
					// that are all null give a zero-length DataRows array, not a removal.
					foreach (CostCenterOwnership arrayValue in costCenterOwnership) 
					{
						if (arrayValue != null) 
						{
							multipleArrayList.Add(arrayValue.MyDataRow);						
						}
					}
					// The removal test uses the array's length, not the count of non-null rows
					// collected. For a just-created asset this runs against the new id.
					if (costCenterOwnership.Length == 0)
					{
						resourceModelService.RemoveDataClassFromResource(asset.Id, classData.DataClassGUID);
					}
					else
					{
						// ToArray with an element type builds a DataClassRowData[] that the cast
						// accepts; the untyped ToArray would give object[] and the cast would
						// throw.
						classData.DataRows = (DataClassRowData[])multipleArrayList.ToArray(typeof(DataClassRowData));
					}
				
					// Appended in both branches, so on the removal path the class still appears in
					// ClassData with DataRows left unset.
					dataClasses.Add(classData);
				}
			
			}
		
			// Same array pattern as CostCenterOwnership, applied to CostItems.
			if (asset.CostItems != null) 
			{
				if (createdNewResource || asset.IsDirty("CostItems")) 
				{
					CostItems[] costItems = asset.CostItems;
					classData = new DataClassData();
				
					classData.DataClassName = "CostItems";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
					multipleArrayList.Clear();
					
					foreach (CostItems arrayValue in costItems) 
					{
						if (arrayValue != null) 
						{
							multipleArrayList.Add(arrayValue.MyDataRow);						
						}
					}
					if (costItems.Length == 0)
					{
						resourceModelService.RemoveDataClassFromResource(asset.Id, classData.DataClassGUID);
					}
					else
					{
						classData.DataRows = (DataClassRowData[])multipleArrayList.ToArray(typeof(DataClassRowData));
					}
				
					dataClasses.Add(classData);
				}
			
			}
		
			// Identity, Manufacturer and SerialNumber follow the single-row pattern.
			if (asset.Identity != null) 
			{
				if (createdNewResource || asset.IsDirty("Identity")) 
				{
					Identity identity = asset.Identity;
					
					classData = new DataClassData();
					classData.DataClassName = "Identity";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
					classData.DataRows = new DataClassRowData[] 
						{ 
							identity.MyDataRow 
						};
					
					dataClasses.Add (classData);
					
				}
				
			}
			if (asset.Manufacturer != null) 
			{
				if (createdNewResource || asset.IsDirty("Manufacturer")) 
				{
					Manufacturer manufacturer = asset.Manufacturer;
					
					classData = new DataClassData();
					classData.DataClassName = "Manufacturer";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
					classData.DataRows = new DataClassRowData[] 
						{ 
							manufacturer.MyDataRow 
						};
					
					dataClasses.Add (classData);
					
				}
				
			}
			// OwnershipDetails follows the array pattern, including removal when the array is
			// empty.
			if (asset.OwnershipDetails != null) 
			{
				if (createdNewResource || asset.IsDirty("OwnershipDetails")) 
				{
					OwnershipDetails[] ownershipDetails = asset.OwnershipDetails;
					classData = new DataClassData();
				
					classData.DataClassName = "OwnershipDetails";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
					multipleArrayList.Clear();
					
					foreach (OwnershipDetails arrayValue in ownershipDetails) 
					{
						if (arrayValue != null) 
						{
							multipleArrayList.Add(arrayValue.MyDataRow);						
						}
					}
					if (ownershipDetails.Length == 0)
					{
						resourceModelService.RemoveDataClassFromResource(asset.Id, classData.DataClassGUID);
					}
					else
					{
						classData.DataRows = (DataClassRowData[])multipleArrayList.ToArray(typeof(DataClassRowData));
					}
				
					dataClasses.Add(classData);
				}
			
			}
		
			// Last class checked; the order of these blocks is the order of entries in ClassData.
			if (asset.SerialNumber != null) 
			{
				if (createdNewResource || asset.IsDirty("SerialNumber")) 
				{
					SerialNumber serialNumber = asset.SerialNumber;
					
					classData = new DataClassData();
					classData.DataClassName = "SerialNumber";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
					classData.DataRows = new DataClassRowData[] 
						{ 
							serialNumber.MyDataRow 
						};
					
					dataClasses.Add (classData);
					
				}
				
			}
			// The typed ToArray yields DataClassData[]; when no class qualified this is an empty
			// array.
			data.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));
			
			try 
			{
				// Every collected class goes in this one call; any RemoveDataClassFromResource
				// issued above has already taken effect even if this call fails.
				resourceModelService.SaveResource(data);
			}
			catch (Exception e)
			{
				// The original exception is kept as InnerException. For a new asset the id in the
				// message is the one already created, and that resource is not deleted here.
				throw new Exception("Error saving resource: " + "Asset" + " - " + asset.Id, e);
			}
			
			// Reached only after SaveResource returns, so the dirty flags are reset only for data
			// that was sent.
			asset.ClearDirtyAttributes();
			
			// For a new asset the ResourceData was built after the created id had been copied onto
			// the asset.
			return data.ResourceGUID;
		}
		
		/// <summary>
		/// Only the asset's Id is used; the object itself is not changed.
		/// </summary>
		public void DeleteAsset(Asset asset, String nsName, ProxySecurityToken token, Boolean useHttps) 
		{
			DeleteAssetById(asset.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Gets a service for the namespace and deletes the resource with this id in one call.
		/// </summary>
		public void DeleteAssetById(global::System.Guid assetId, String nsName, ProxySecurityToken token, Boolean useHttps) 
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			resourceModelService.DeleteResource(assetId);
		}
		
		
		/// <summary>
		/// Despite the plural name, returns a single User, the first associated one, or null.
		/// </summary>
		public User GetUserOwnersForAsset(Asset asset, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return GetUserOwnersForAssetById(asset.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The association is found by its name string, with Asset as parent type and User as child
		/// type; only the first result is returned.
		/// </summary>
		public User GetUserOwnersForAssetById(global::System.Guid assetId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			User[] out1 = (User[]) ServiceHelper.GetAssociatedResourcesForParent(assetId, "UserOwnersForAsset", Type.GetType("LorveTra.Asset"), Type.GetType("LorveTra.User"), nsName, token, useHttps);
			
			// An empty result maps to null, which the Clear method then treats as nothing to
			// break.
			if (out1.Length > 0)
			{
				return out1[0];
			}
			
			return null;
		}
			
		public void ClearUserOwnersForAsset(Asset asset, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ClearUserOwnersForAssetById(asset.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the link found by the lookup, so with several linked users only the first is
		/// unlinked.
		/// </summary>
		public void ClearUserOwnersForAssetById(global::System.Guid assetId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			// The lookup goes through ServiceHelper; the service fetched above is used only to
			// break the link.
			User assoc = GetUserOwnersForAssetById(assetId, nsName, token, useHttps);
			if (assoc != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForAsset"), assetId, new Guid[] {assoc.Id});
			}
		}
		
		/// <summary>
		/// userOwners must be non-null because its Id is read here.
		/// </summary>
		public void SetUserOwnersForAsset(Asset asset, User userOwners, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			SetUserOwnersForAssetById(asset.Id, userOwners.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces the current user owner of parentId with childId.
		/// </summary>
		public void SetUserOwnersForAssetById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			// Clearing must run before forming; run afterwards, the lookup could return the new
			// child and break the link just made.
			ClearUserOwnersForAssetById (parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForAsset"), parentId, new Guid[] {childId});
		}
		
		/// <summary>
		/// Many-valued: returns every associated asset as an array.
		/// </summary>
		public Asset[] GetAssociatedAssetsForAsset(Asset asset, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return GetAssociatedAssetsForAssetById(asset.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Parent and child types are both Asset, so this links assets to other assets; the result
		/// is returned as given, with no null-to-empty mapping.
		/// </summary>
		public Asset[] GetAssociatedAssetsForAssetById(global::System.Guid assetId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			return (Asset[]) ServiceHelper.GetAssociatedResourcesForParent(assetId, "AssociatedAssetsForAsset", Type.GetType("LorveTra.Asset"), Type.GetType("LorveTra.Asset"), nsName, token, useHttps);
			
		}
			
		public void ClearAssociatedAssetsForAsset(Asset asset, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ClearAssociatedAssetsForAssetById(asset.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks every current link in one call, passing the GUIDs of the assets found.
		/// </summary>
		public void ClearAssociatedAssetsForAssetById(global::System.Guid assetId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			Asset[] assoc = GetAssociatedAssetsForAssetById(assetId, nsName, token, useHttps);
			// A null or empty result means nothing to clear, so no call reaches the service.
			if (assoc != null && assoc.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForAsset"), assetId, ServiceHelper.BuildGuidsFromResources(assoc));
			}
			
		}
		
		/// <summary>
		/// Converts the given assets to GUIDs and breaks just those links, leaving other associated
		/// assets linked.
		/// </summary>
		public void RemoveAssociatedAssetsForAsset(Asset[] associatedAssets, Asset asset, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			RemoveAssociatedAssetsForAssetById(ServiceHelper.BuildGuidsFromResources(associatedAssets), asset.Id, nsName, token, useHttps);
			
		}
		
		/// <summary>
		/// Parameter order is child ids first and parent id second, the reverse of the Set methods.
		/// </summary>
		public void RemoveAssociatedAssetsForAssetById(global::System.Guid[] associatedAssetsIds, global::System.Guid assetId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			// A null or empty id array makes this a no-op.
			if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForAsset"), assetId, associatedAssetsIds);
			}
		}
		
		/// <summary>
		/// Takes a single asset, not an array.
		/// </summary>
		public void SetAssociatedAssetsForAsset(Asset asset, Asset associatedAssets, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			SetAssociatedAssetsForAssetById(asset.Id, associatedAssets.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The existing set is cleared first, so the result holds only childId. Example: with A and
		/// B linked, setting C breaks both and then links C.
		/// </summary>
		public void SetAssociatedAssetsForAssetById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			// Clear before forming, as in the other Set methods, so the new link is not broken by
			// the clear.
			ClearAssociatedAssetsForAssetById (parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForAsset"), parentId, new Guid[] {childId});
		}
		
		/// <summary>
		/// Book depreciation is a single DepreciationSchedule per asset: the first result, or null.
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForAsset(Asset asset, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return GetBookDepreciationForAssetById(asset.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Book and custom depreciation share the DepreciationSchedule child type and differ only
		/// by association name, so swapping the name strings would return the other schedule.
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForAssetById(global::System.Guid assetId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			DepreciationSchedule[] out1 = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(assetId, "BookDepreciationForAsset", Type.GetType("LorveTra.Asset"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
			
			if (out1.Length > 0)
			{
				return out1[0];
			}
			
			return null;
		}
			
		public void ClearBookDepreciationForAsset(Asset asset, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ClearBookDepreciationForAssetById(asset.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Same clear pattern, keyed by the BookDepreciationForAsset association.
		/// </summary>
		public void ClearBookDepreciationForAssetById(global::System.Guid assetId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			DepreciationSchedule assoc = GetBookDepreciationForAssetById(assetId, nsName, token, useHttps);
			if (assoc != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForAsset"), assetId, new Guid[] {assoc.Id});
			}
		}
		
		public void SetBookDepreciationForAsset(Asset asset, DepreciationSchedule bookDepreciation, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			SetBookDepreciationForAssetById(asset.Id, bookDepreciation.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces the book schedule by clearing it and then forming the new link.
		/// </summary>
		public void SetBookDepreciationForAssetById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			ClearBookDepreciationForAssetById (parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForAsset"), parentId, new Guid[] {childId});
		}
		
		/// <summary>
		/// Department owner follows the same single-valued pattern as the user owner.
		/// </summary>
		public Department GetDepartmentOwnersForAsset(Asset asset, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return GetDepartmentOwnersForAssetById(asset.Id, nsName, token, useHttps);
		}
		
		public Department GetDepartmentOwnersForAssetById(global::System.Guid assetId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			Department[] out1 = (Department[]) ServiceHelper.GetAssociatedResourcesForParent(assetId, "DepartmentOwnersForAsset", Type.GetType("LorveTra.Asset"), Type.GetType("LorveTra.Department"), nsName, token, useHttps);
			
			if (out1.Length > 0)
			{
				return out1[0];
			}
			
			return null;
		}
			
		public void ClearDepartmentOwnersForAsset(Asset asset, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ClearDepartmentOwnersForAssetById(asset.Id, nsName, token, useHttps);
		}
		
		public void ClearDepartmentOwnersForAssetById(global::System.Guid assetId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			Department assoc = GetDepartmentOwnersForAssetById(assetId, nsName, token, useHttps);
			if (assoc != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForAsset"), assetId, new Guid[] {assoc.Id});
			}
		}
		
		public void SetDepartmentOwnersForAsset(Asset asset, Department departmentOwners, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			SetDepartmentOwnersForAssetById(asset.Id, departmentOwners.Id, nsName, token, useHttps);
		}
		
		public void SetDepartmentOwnersForAssetById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			ClearDepartmentOwnersForAssetById (parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForAsset"), parentId, new Guid[] {childId});
		}
		
		/// <summary>
		/// Custom depreciation is a separate schedule link from the same asset.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForAsset(Asset asset, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return GetCustomDepreciationForAssetById(asset.Id, nsName, token, useHttps);
		}
		
		public DepreciationSchedule GetCustomDepreciationForAssetById(global::System.Guid assetId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			DepreciationSchedule[] out1 = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(assetId, "CustomDepreciationForAsset", Type.GetType("LorveTra.Asset"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
			
			if (out1.Length > 0)
			{
				return out1[0];
			}
			
			return null;
		}
			
		public void ClearCustomDepreciationForAsset(Asset asset, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ClearCustomDepreciationForAssetById(asset.Id, nsName, token, useHttps);
		}
		
		public void ClearCustomDepreciationForAssetById(global::System.Guid assetId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			DepreciationSchedule assoc = GetCustomDepreciationForAssetById(assetId, nsName, token, useHttps);
			if (assoc != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForAsset"), assetId, new Guid[] {assoc.Id});
			}
		}
		
		public void SetCustomDepreciationForAsset(Asset asset, DepreciationSchedule customDepreciation, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			SetCustomDepreciationForAssetById(asset.Id, customDepreciation.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces only the custom schedule; the book schedule link uses a different association
		/// name and is left as it is.
		/// </summary>
		public void SetCustomDepreciationForAssetById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			ClearCustomDepreciationForAssetById (parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForAsset"), parentId, new Guid[] {childId});
		}
		
		/// <summary>
		/// Location is single-valued: the first result, or null.
		/// </summary>
		public Location GetLocationForAsset(Asset asset, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return GetLocationForAssetById(asset.Id, nsName, token, useHttps);
		}
		
		public Location GetLocationForAssetById(global::System.Guid assetId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			Location[] out1 = (Location[]) ServiceHelper.GetAssociatedResourcesForParent(assetId, "LocationForAsset", Type.GetType("LorveTra.Asset"), Type.GetType("LorveTra.Location"), nsName, token, useHttps);
			
			if (out1.Length > 0)
			{
				return out1[0];
			}
			
			return null;
		}
			
		public void ClearLocationForAsset(Asset asset, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ClearLocationForAssetById(asset.Id, nsName, token, useHttps);
		}
		
		public void ClearLocationForAssetById(global::System.Guid assetId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			Location assoc = GetLocationForAssetById(assetId, nsName, token, useHttps);
			if (assoc != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForAsset"), assetId, new Guid[] {assoc.Id});
			}
		}
		
		public void SetLocationForAsset(Asset asset, Location location, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			SetLocationForAssetById(asset.Id, location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The location found by GetLocationForAssetById is unlinked before the new one is linked.
		/// </summary>
		public void SetLocationForAssetById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			ClearLocationForAssetById (parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForAsset"), parentId, new Guid[] {childId});
		}
		
		/// <summary>
		/// Many-valued link from an asset to Computer resources.
		/// </summary>
		public Computer[] GetVirtualManagerManagesVirtualHostsForAsset(Asset asset, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return GetVirtualManagerManagesVirtualHostsForAssetById(asset.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The array is returned unchanged; the Clear method tests it for null as well as empty.
		/// </summary>
		public Computer[] GetVirtualManagerManagesVirtualHostsForAssetById(global::System.Guid assetId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			return (Computer[]) ServiceHelper.GetAssociatedResourcesForParent(assetId, "VirtualManagerManagesVirtualHostsForAsset", Type.GetType("LorveTra.Asset"), Type.GetType("LorveTra.Computer"), nsName, token, useHttps);
			
		}
			
		public void ClearVirtualManagerManagesVirtualHostsForAsset(Asset asset, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ClearVirtualManagerManagesVirtualHostsForAssetById(asset.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Unlinks all currently associated computers in one BreakAssociation call.
		/// </summary>
		public void ClearVirtualManagerManagesVirtualHostsForAssetById(global::System.Guid assetId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			Computer[] assoc = GetVirtualManagerManagesVirtualHostsForAssetById(assetId, nsName, token, useHttps);
			if (assoc != null && assoc.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForAsset"), assetId, ServiceHelper.BuildGuidsFromResources(assoc));
			}
			
		}
		
		/// <summary>
		/// Only the listed computers are unlinked.
		/// </summary>
		public void RemoveVirtualManagerManagesVirtualHostsForAsset(Computer[] virtualManagerManagesVirtualHosts, Asset asset, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			RemoveVirtualManagerManagesVirtualHostsForAssetById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), asset.Id, nsName, token, useHttps);
			
		}
		
		/// <summary>
		/// The guard below makes null or empty ids a no-op; the parent id comes second.
		/// </summary>
		public void RemoveVirtualManagerManagesVirtualHostsForAssetById(global::System.Guid[] virtualManagerManagesVirtualHostsIds, global::System.Guid assetId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			if (virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForAsset"), assetId, virtualManagerManagesVirtualHostsIds);
			}
		}
		
		/// <summary>
		/// Takes a single computer, whose Id must be readable.
		/// </summary>
		public void SetVirtualManagerManagesVirtualHostsForAsset(Asset asset, Computer virtualManagerManagesVirtualHosts, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			SetVirtualManagerManagesVirtualHostsForAssetById(asset.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Every current link is broken first and then one new link is formed. Example: with hosts
		/// H1 and H2 linked, setting H3 breaks both and then links H3.
		/// </summary>
		public void SetVirtualManagerManagesVirtualHostsForAssetById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			ClearVirtualManagerManagesVirtualHostsForAssetById (parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForAsset"), parentId, new Guid[] {childId});
		}
		
	}
}
