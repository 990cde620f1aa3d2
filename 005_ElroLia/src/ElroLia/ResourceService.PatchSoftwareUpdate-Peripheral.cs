/*
 * Reads, saves, deletes and links resources of the kinds PatchSoftwareUpdate and Peripheral
 * through a ResourceModelService that ServiceHelper obtains for each call from the namespace name,
 * security token and HTTPS flag. Every object-taking method passes its argument's Id to an
 * Id-taking twin, which does the remote work. Links are kept as named associations from a parent
 * Id to child Ids, with the association name mapped to a Guid by EnumHelper. Set methods call
 * Clear before FormAssociation, and Clear calls Get first, so one Set makes several remote calls
 * in a fixed order. SavePeripheral creates the resource first when it has no Id, then sends only
 * the data classes that are new or dirty.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.DependencyInjection;

namespace ElroLia
{
public partial class ResourceService 
{

	/// <summary>
	/// Reads patchSoftwareUpdate.Id before any remote call, so a null argument throws
	/// NullReferenceException in this method.
	/// </summary>
	public InventoryRule[] GetDefaultPackageRuleForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		return GetDefaultPackageRuleForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Returns all rules linked through the association, as an array; callers that want one rule
	/// must pick it themselves.
	/// </summary>
	public InventoryRule[] GetDefaultPackageRuleForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		// The type names are resolved by string in the ElroLia namespace. Renaming or moving the
		// classes makes Type.GetType return null.
		return (InventoryRule [])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdateId, "DefaultPackageRuleForPatchSoftwareUpdate", Type.GetType("ElroLia.PatchSoftwareUpdate"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
	}

	public void ClearDefaultPackageRuleForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		ClearDefaultPackageRuleForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Looks up the current links and breaks all of them in one BreakAssociation call, so with
	/// three linked rules a single request removes all three.
	/// </summary>
	public void ClearDefaultPackageRuleForPatchSoftwareUpdateById(Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
		InventoryRule [] defaultPackageRule = GetDefaultPackageRuleForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
		// With no linked rules, no BreakAssociation request is sent at all.
		if (defaultPackageRule != null && defaultPackageRule.Length > 0)
		{
			svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
		}		
	}

	public void RemoveDefaultPackageRuleForPatchSoftwareUpdate(InventoryRule[] defaultPackageRule, PatchSoftwareUpdate patchSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
	{
		// The rule objects are turned into Guids here, so only their Ids matter and other loaded
		// data is ignored.
		RemoveDefaultPackageRuleForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), patchSoftwareUpdate.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Unlike the Clear method, this breaks only the links for the given Ids and does not read the
	/// current links first.
	/// </summary>
	public void RemoveDefaultPackageRuleForPatchSoftwareUpdateById(Guid[] defaultPackageRuleIds, Guid patchSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
		 // A null or empty Id array is a no-op, although the service has already been obtained.
		 if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
		 {
			 svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPatchSoftwareUpdate"), patchSoftwareUpdateId, defaultPackageRuleIds);
		 }
	}

	public void SetDefaultPackageRuleForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		SetDefaultPackageRuleForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, defaultPackageRule.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// The order matters: clearing after forming would also break the link just made. The parent
	/// ends up linked to exactly one rule, whatever was linked before.
	/// </summary>
	public void SetDefaultPackageRuleForPatchSoftwareUpdateById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
		ClearDefaultPackageRuleForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
		svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPatchSoftwareUpdate"), parentId, new Guid[] {childId});
	}

	/// <summary>
	/// fetchDataWith chooses which data classes the helper loads with each Peripheral; the result
	/// is cast to Peripheral[].
	/// </summary>
	public Peripheral [] GetPeripheralByIds(Guid[] ids, PeripheralDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
	{
		return (Peripheral []) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Peripheral"), nsName, token, useHttps);
	}

	/// <summary>
	/// Loads every Peripheral the service returns, which can be a large remote read when many
	/// exist.
	/// </summary>
	public Peripheral [] GetAllPeripherals(PeripheralDataClasses [] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
	{
		return (Peripheral []) ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Peripheral"), fetchDataWith, nsName, token, useHttps);
	}

	/// <summary>
	/// Saves in two stages: an Id-less peripheral is first created remotely to get its Id and audit
	/// fields, then its data classes are packed into one ResourceData and saved in one SaveResource
	/// call. The returned Guid is the saved resource's Id.
	/// </summary>
	public Guid SavePeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
		bool resourceCreated = false;
		// Guid.Empty marks a peripheral that has not been stored yet; any other Id is treated as
		// an update of an existing resource.
		if (peripheral.Id.Equals(Guid.Empty))
		{
			resourceCreated = true;
			// Only Name, Description and ParentFolderGUID go into the create call; all data-class
			// values go in the SaveResource call below.
			Peripheral freshPeripheral = (Peripheral) ServiceHelper.CreateResource(peripheral.Name, peripheral.Description, peripheral.ParentFolderGUID, Type.GetType("ElroLia.Peripheral"), nsName, token, useHttps);
			// The server's Id, owner namespace, creation date and creator are copied onto the
			// caller's object, so after the call the caller holds a stored peripheral and a second
			// save takes the update path.
			peripheral.SetProtectedInfo("_id", freshPeripheral.Id);
			peripheral.OwnerNSGUID = freshPeripheral.OwnerNSGUID;
			peripheral.CreateDate = freshPeripheral.CreateDate;
			peripheral.CreatedBy = freshPeripheral.CreatedBy;
		}
		// The ResourceData is built after the Id is set, so for a new peripheral it carries the
		// freshly assigned Id.
		ResourceData rd = ServiceHelper.CreateResourceDataFromResource(peripheral);
		// allDataClasses collects one DataClassData per data class to send; allDataClassRows is
		// scratch space reused by each multi-row data class and cleared before each use.
		ArrayList allDataClasses = new ArrayList();
		ArrayList allDataClassRows = new ArrayList();
		// Each single-row data class is sent when it is non-null and either the resource is new or
		// the property is dirty. A null property is never sent, so setting it to null removes
		// nothing remotely.
		if (null != peripheral.AccountingInformation && (resourceCreated || peripheral.IsDirty("AccountingInformation")))
		{
			AccountingInformation am = peripheral.AccountingInformation;
			DataClassData dc66 = new DataClassData();
			dc66.DataClassName = "AccountingInformation";
			dc66.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
			dc66.DataRows = new DataClassRowData[]{am.MyDataRow};
			allDataClasses.Add(dc66);
		}
		
		if (null != peripheral.Audit && (resourceCreated || peripheral.IsDirty("Audit")))
		{
			Audit [] myAudit = peripheral.Audit;
			DataClassData dc67 = new DataClassData();
			dc67.DataClassName = "Audit";
			dc67.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
			// Clearing here keeps rows of an earlier data class out of this one, since the list is
			// shared.
			allDataClassRows.Clear();
			foreach (Audit rc in myAudit)
			{
				// Null entries are skipped, but the length check below uses the original array.
				// For [null, row] one row is sent; for [null] the length is 1, so an empty row
				// array is sent and no removal is made.
				if (null != rc) allDataClassRows.Add(rc.MyDataRow);
			}
			// An empty array is how a caller asks for the whole data class to be dropped from the
			// stored resource.
			if(myAudit.Length == 0)
			{
				// This removal is a separate remote call made at once, before SaveResource runs,
				// so it takes effect even if the later save fails.
				svc.RemoveDataClassFromResource(peripheral.Id, dc67.DataClassGUID);
			}
			else
			{
			dc67.DataRows = (DataClassRowData[])allDataClassRows.ToArray(typeof(DataClassRowData));
			}
			// The DataClassData is added in both branches; on the removal branch its DataRows stay
			// unset.
			allDataClasses.Add(dc67);
		}
		
		if (null != peripheral.Comment && (resourceCreated || peripheral.IsDirty("Comment")))
		{
			Comment sc = peripheral.Comment;
			DataClassData dc68 = new DataClassData();
			dc68.DataClassName = "Comment";
			dc68.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
			dc68.DataRows = new DataClassRowData[]{sc.MyDataRow};
			allDataClasses.Add(dc68);
		}
		
		if (null != peripheral.CostCenterOwnership && (resourceCreated || peripheral.IsDirty("CostCenterOwnership")))
		{
			CostCenterOwnership [] myCostCenterOwnership = peripheral.CostCenterOwnership;
			DataClassData dc69 = new DataClassData();
			dc69.DataClassName = "CostCenterOwnership";
			dc69.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
			allDataClassRows.Clear();
			foreach (CostCenterOwnership tc in myCostCenterOwnership)
			{
				if (null != tc) allDataClassRows.Add(tc.MyDataRow);
			}
			if(myCostCenterOwnership.Length == 0)
			{
				svc.RemoveDataClassFromResource(peripheral.Id, dc69.DataClassGUID);
			}
			else
			{
			dc69.DataRows = (DataClassRowData[])allDataClassRows.ToArray(typeof(DataClassRowData));
			}
			allDataClasses.Add(dc69);
		}
		
		if (null != peripheral.CostItems && (resourceCreated || peripheral.IsDirty("CostItems")))
		{
			CostItems [] myCostItems = peripheral.CostItems;
			DataClassData dc70 = new DataClassData();
			dc70.DataClassName = "CostItems";
			dc70.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
			allDataClassRows.Clear();
			foreach (CostItems uc in myCostItems)
			{
				if (null != uc) allDataClassRows.Add(uc.MyDataRow);
			}
			if(myCostItems.Length == 0)
			{
				svc.RemoveDataClassFromResource(peripheral.Id, dc70.DataClassGUID);
			}
			else
			{
			dc70.DataRows = (DataClassRowData[])allDataClassRows.ToArray(typeof(DataClassRowData));
			}
			allDataClasses.Add(dc70);
		}
		
		if (null != peripheral.Identity && (resourceCreated || peripheral.IsDirty("Identity")))
		{
			Identity gc = peripheral.Identity;
			DataClassData dc71 = new DataClassData();
			dc71.DataClassName = "Identity";
			dc71.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
			dc71.DataRows = new DataClassRowData[]{gc.MyDataRow};
			allDataClasses.Add(dc71);
		}
		
		if (null != peripheral.Manufacturer && (resourceCreated || peripheral.IsDirty("Manufacturer")))
		{
			Manufacturer hc = peripheral.Manufacturer;
			DataClassData dc72 = new DataClassData();
			dc72.DataClassName = "Manufacturer";
			dc72.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
			dc72.DataRows = new DataClassRowData[]{hc.MyDataRow};
			allDataClasses.Add(dc72);
		}
		
		if (null != peripheral.OwnershipDetails && (resourceCreated || peripheral.IsDirty("OwnershipDetails")))
		{
			OwnershipDetails [] myOwnershipDetails = peripheral.OwnershipDetails;
			DataClassData dc73 = new DataClassData();
			dc73.DataClassName = "OwnershipDetails";
			dc73.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
			allDataClassRows.Clear();
			foreach (OwnershipDetails jc in myOwnershipDetails)
			{
				if (null != jc) allDataClassRows.Add(jc.MyDataRow);
			}
			if(myOwnershipDetails.Length == 0)
			{
				svc.RemoveDataClassFromResource(peripheral.Id, dc73.DataClassGUID);
			}
			else
			{
			dc73.DataRows = (DataClassRowData[])allDataClassRows.ToArray(typeof(DataClassRowData));
			}
			allDataClasses.Add(dc73);
		}
		
		if (null != peripheral.SerialNumber && (resourceCreated || peripheral.IsDirty("SerialNumber")))
		{
			SerialNumber pc = peripheral.SerialNumber;
			DataClassData dc74 = new DataClassData();
			dc74.DataClassName = "SerialNumber";
			dc74.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
			dc74.DataRows = new DataClassRowData[]{pc.MyDataRow};
			allDataClasses.Add(dc74);
		}
		// Data classes that are neither new nor dirty are left out, so an unchanged update sends a
		// ResourceData with an empty ClassData array.
		rd.ClassData = (DataClassData[])allDataClasses.ToArray(typeof(DataClassData));
		// If SaveResource throws, the method exits before the dirty flags are cleared, so a retry
		// sends the same changes again.
		svc.SaveResource(rd);
		// Clearing dirty flags only after a successful save means the next save of this object
		// sends only later changes.
		peripheral.ClearDirtyAttributes();
		// For a new peripheral this is the Id taken from the create call; for an update it is the
		// Id the object already had.
		return rd.ResourceGUID;
	}

	public void DeletePeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		DeletePeripheralById(peripheral.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Deletes by Id alone; no associations are cleared here first.
	/// </summary>
	public void DeletePeripheralById(Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
		svc.DeleteResource(peripheralId);
	}

	public User GetUserOwnersForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		return GetUserOwnersForPeripheralById(peripheral.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Reads the association as an array and returns only its first element, or null when there is
	/// none. With two linked users only the first one in the returned order is seen.
	/// </summary>
	public User GetUserOwnersForPeripheralById(Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		User [] retVal = (User []) ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "UserOwnersForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.User"), nsName, token, useHttps);
		if (retVal.Length > 0) 
		{ 
			return retVal[0]; 
		} 
		else 
		{ 
			return null;
		}
	}

	public void ClearUserOwnersForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		ClearUserOwnersForPeripheralById(peripheral.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Breaks only the one user Get returns, so with two linked users one link stays after this
	/// call.
	/// </summary>
	public void ClearUserOwnersForPeripheralById(Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
		User userOwners = GetUserOwnersForPeripheralById(peripheralId, nsName, token, useHttps);
		// No request is sent when the peripheral has no linked user.
		if ( null != userOwners)
		{
			svc.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForPeripheral"), peripheralId, new Guid[]{userOwners.Id});
		}
	}

	public void SetUserOwnersForPeripheral(Peripheral peripheral, User userOwners, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		SetUserOwnersForPeripheralById(peripheral.Id, userOwners.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Clears the current owner before linking the new one, so a peripheral with a single linked
	/// owner ends with just the new one.
	/// </summary>
	public void SetUserOwnersForPeripheralById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
		ClearUserOwnersForPeripheralById(parentId, nsName, token, useHttps);
		svc.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForPeripheral"), parentId, new Guid[] {childId});
	}

	public Asset [] GetAssociatedAssetsForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		return GetAssociatedAssetsForPeripheralById(peripheral.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Returns every linked asset; unlike the owner getters this association is read as a full
	/// array.
	/// </summary>
	public Asset [] GetAssociatedAssetsForPeripheralById(Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		return (Asset []) ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "AssociatedAssetsForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.Asset"), nsName, token, useHttps);
	}

	public void ClearAssociatedAssetsForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		ClearAssociatedAssetsForPeripheralById(peripheral.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Breaks all linked assets in one request, and sends nothing when the array is empty.
	/// </summary>
	public void ClearAssociatedAssetsForPeripheralById(Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
		Asset [] associatedAssets = GetAssociatedAssetsForPeripheralById(peripheralId, nsName, token, useHttps);
		if (associatedAssets != null && associatedAssets.Length > 0)
		{
			svc.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForPeripheral"), peripheralId, ServiceHelper.BuildGuidsFromResources(associatedAssets));
		}		
	}

	public void RemoveAssociatedAssetsForPeripheral(Asset[] associatedAssets, Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
	{
		RemoveAssociatedAssetsForPeripheralById(ServiceHelper.BuildGuidsFromResources(associatedAssets), peripheral.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Breaks only the given asset links; a null or empty Id array makes no request.
	/// </summary>
	public void RemoveAssociatedAssetsForPeripheralById(Guid[] associatedAssetsIds, Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
		 if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
		 {
			 svc.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForPeripheral"), peripheralId, associatedAssetsIds);
		 }
	}

	public void SetAssociatedAssetsForPeripheral(Peripheral peripheral, Asset associatedAssets, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		SetAssociatedAssetsForPeripheralById(peripheral.Id, associatedAssets.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Because Clear runs first, Set replaces every linked asset with the single one given; to add
	/// an asset while keeping the others, this method does not fit.
	/// </summary>
	public void SetAssociatedAssetsForPeripheralById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
		ClearAssociatedAssetsForPeripheralById(parentId, nsName, token, useHttps);
		svc.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForPeripheral"), parentId, new Guid[] {childId});
	}

	public DepreciationSchedule GetBookDepreciationForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		return GetBookDepreciationForPeripheralById(peripheral.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Book and custom depreciation use the same DepreciationSchedule type but separate association
	/// names, so they are read and changed independently.
	/// </summary>
	public DepreciationSchedule GetBookDepreciationForPeripheralById(Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		// Only the first linked schedule is returned; null means none is linked.
		DepreciationSchedule [] retVal = (DepreciationSchedule []) ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "BookDepreciationForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps);
		if (retVal.Length > 0) 
		{ 
			return retVal[0]; 
		} 
		else 
		{ 
			return null;
		}
	}

	public void ClearBookDepreciationForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		ClearBookDepreciationForPeripheralById(peripheral.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Breaks only the first book schedule returned by Get, and makes no request when none is
	/// linked.
	/// </summary>
	public void ClearBookDepreciationForPeripheralById(Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
		DepreciationSchedule bookDepreciation = GetBookDepreciationForPeripheralById(peripheralId, nsName, token, useHttps);
		if ( null != bookDepreciation)
		{
			svc.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForPeripheral"), peripheralId, new Guid[]{bookDepreciation.Id});
		}
	}

	public void SetBookDepreciationForPeripheral(Peripheral peripheral, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		SetBookDepreciationForPeripheralById(peripheral.Id, bookDepreciation.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Clear runs before FormAssociation so the peripheral ends up with the given book schedule as
	/// its only linked one when at most one was linked before.
	/// </summary>
	public void SetBookDepreciationForPeripheralById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
		ClearBookDepreciationForPeripheralById(parentId, nsName, token, useHttps);
		svc.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForPeripheral"), parentId, new Guid[] {childId});
	}

	public Department GetDepartmentOwnersForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		return GetDepartmentOwnersForPeripheralById(peripheral.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Returns the first linked department, or null when the association is empty.
	/// </summary>
	public Department GetDepartmentOwnersForPeripheralById(Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		Department [] retVal = (Department []) ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "DepartmentOwnersForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.Department"), nsName, token, useHttps);
		if (retVal.Length > 0) 
		{ 
			return retVal[0]; 
		} 
		else 
		{ 
			return null;
		}
	}

	public void ClearDepartmentOwnersForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		ClearDepartmentOwnersForPeripheralById(peripheral.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Breaks the link to the department Get returned; no request is made if Get returned null.
	/// </summary>
	public void ClearDepartmentOwnersForPeripheralById(Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
		Department departmentOwners = GetDepartmentOwnersForPeripheralById(peripheralId, nsName, token, useHttps);
		if ( null != departmentOwners)
		{
			svc.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForPeripheral"), peripheralId, new Guid[]{departmentOwners.Id});
		}
	}

	public void SetDepartmentOwnersForPeripheral(Peripheral peripheral, Department departmentOwners, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		SetDepartmentOwnersForPeripheralById(peripheral.Id, departmentOwners.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Clearing first keeps the peripheral to one linked department owner after the call, when it
	/// had at most one before.
	/// </summary>
	public void SetDepartmentOwnersForPeripheralById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
		ClearDepartmentOwnersForPeripheralById(parentId, nsName, token, useHttps);
		svc.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForPeripheral"), parentId, new Guid[] {childId});
	}

	public DepreciationSchedule GetCustomDepreciationForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		return GetCustomDepreciationForPeripheralById(peripheral.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Read through the custom association name; a schedule linked as book depreciation is not
	/// returned here.
	/// </summary>
	public DepreciationSchedule GetCustomDepreciationForPeripheralById(Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		DepreciationSchedule [] retVal = (DepreciationSchedule []) ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "CustomDepreciationForPeripheral", Type.GetType("ElroLia.Peripheral"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps);
		if (retVal.Length > 0) 
		{ 
			return retVal[0]; 
		} 
		else 
		{ 
			return null;
		}
	}

	public void ClearCustomDepreciationForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		ClearCustomDepreciationForPeripheralById(peripheral.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Breaks only the custom schedule link and leaves a book schedule link untouched, even when
	/// both name the same schedule.
	/// </summary>
	public void ClearCustomDepreciationForPeripheralById(Guid peripheralId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
		DepreciationSchedule customDepreciation = GetCustomDepreciationForPeripheralById(peripheralId, nsName, token, useHttps);
		if ( null != customDepreciation)
		{
			svc.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForPeripheral"), peripheralId, new Guid[]{customDepreciation.Id});
		}
	}

	public void SetCustomDepreciationForPeripheral(Peripheral peripheral, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
	{		
		SetCustomDepreciationForPeripheralById(peripheral.Id, customDepreciation.Id, nsName, token, useHttps);
	}

	/// <summary>
	/// Clear runs before FormAssociation, so a previous custom schedule link is dropped before the
	/// new one is made.
	/// </summary>
	public void SetCustomDepreciationForPeripheralById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
	{
		ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
		ClearCustomDepreciationForPeripheralById(parentId, nsName, token, useHttps);
		svc.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForPeripheral"), parentId, new Guid[] {childId});
	}

	/// <summary>
	/// Passes the peripheral's Id to the Id-taking form; a null peripheral throws
	/// NullReferenceException here before any remote call.
	/// </summary>
	public Department GetDepartmentForPeripheral(Peripheral peripheral, string nsName, ProxySecurityToken token, bool useHttps)
	{
		return GetDepartmentForPeripheralById(peripheral.Id, nsName, token, useHttps);
	}
}
}
