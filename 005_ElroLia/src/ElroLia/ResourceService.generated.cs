/*
 * Wraps calls to a ResourceModelService for two resource kinds: links from a
 * FixedAssetStatusResourceType to InventoryRule resources, and FurnitureAndFixtures resources with
 * their data classes and links to users, assets and depreciation schedules. Every operation takes
 * a namespace name, a ProxySecurityToken and an HTTPS flag, and obtains its service through
 * ServiceHelper.GetService on each call; no state is kept between calls. Overloads that take a
 * resource object only pass its Id to the matching ById method, so a null object throws before any
 * service call. Every Set...ById shown here runs its Clear...ById first and then FormAssociation,
 * so a Set replaces whatever was linked before. SaveFurnitureAndFixtures creates the resource on
 * the server when it has no Id, sends only the data classes that are new or dirty, and then clears
 * the object's dirty flags.
 */
using System;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Collections;

namespace ElroLia
{
public partial class ResourceService
{
/// <summary>
/// Looks up the linked rule through GetIsInstalledForFixedAssetStatusResourceTypeById and breaks
/// only that one link, so at most one child is unlinked per call. When the getter returns null,
/// nothing is sent to the service.
/// </summary>
public void ClearIsInstalledForFixedAssetStatusResourceTypeById( Guid fixedAssetStatusResourceTypeId, string  nsName,ProxySecurityToken token, bool useHttps)
{
	// The service is obtained before the lookup, and the lookup makes its own service calls, so
	// one Clear makes several round trips.
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	InventoryRule  isInstalled = this.GetIsInstalledForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceTypeId, nsName, token, useHttps);
	if (isInstalled != null)
	{
		// The association type is passed as a GUID resolved from its name string, with the status
		// type as parent and a one-element array holding the rule's Id as children.
		service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForFixedAssetStatusResourceType"), fixedAssetStatusResourceTypeId, new Guid[]{isInstalled.Id});
	}
}

/// <summary>
/// Reads Id from both arguments, so a null type or a null rule throws a NullReferenceException
/// before anything is sent.
/// </summary>
public void SetIsInstalledForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, InventoryRule isInstalled, string  nsName,ProxySecurityToken token, bool useHttps)
{
	SetIsInstalledForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, isInstalled.Id, nsName, token, useHttps);
}
/// <summary>
/// Clearing comes before forming, so the new link replaces the old one. For example, if rule A is
/// linked and this is called with rule B, A's link is broken and then B's link is formed. If
/// FormAssociation fails, the earlier link has already been removed.
/// </summary>
public void SetIsInstalledForFixedAssetStatusResourceTypeById(Guid parentId,Guid childId, string nsName,ProxySecurityToken token, bool useHttps)
{
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	ClearIsInstalledForFixedAssetStatusResourceTypeById(parentId, nsName, token, useHttps);
	service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForFixedAssetStatusResourceType"), parentId, new Guid[]{childId});
}
public InventoryRule GetIsApplicableForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, string nsName,ProxySecurityToken token, bool useHttps)
{
	return GetIsApplicableForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
}

/// <summary>
/// Asks ServiceHelper for every InventoryRule linked to the parent under this association name and
/// keeps only the first element, or null when the array is empty. The cast assumes the helper
/// returns an array whose runtime type is InventoryRule[]. Type.GetType with a namespace-qualified
/// name and no assembly name looks only in the calling assembly and mscorlib.
/// </summary>
public InventoryRule GetIsApplicableForFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId, string  nsName,ProxySecurityToken token, bool useHttps)
{
	InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetStatusResourceTypeId, "IsApplicableForFixedAssetStatusResourceType", Type.GetType("ElroLia.FixedAssetStatusResourceType"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
	if(resources.Length > 0)
	{
		return resources[0];
	} else
	{
		return null;
	}
}

public void ClearIsApplicableForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, string  nsName,ProxySecurityToken token, bool useHttps)
{
	ClearIsApplicableForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
}
/// <summary>
/// Same lookup-then-break pattern as the IsInstalled clear: the getter's first associated rule, if
/// there is one, is the only link removed.
/// </summary>
public void ClearIsApplicableForFixedAssetStatusResourceTypeById( Guid fixedAssetStatusResourceTypeId, string  nsName,ProxySecurityToken token, bool useHttps)
{
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	InventoryRule  isApplicable = this.GetIsApplicableForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceTypeId, nsName, token, useHttps);
	if (isApplicable != null)
	{
		service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForFixedAssetStatusResourceType"), fixedAssetStatusResourceTypeId, new Guid[]{isApplicable.Id});
	}
}

public void SetIsApplicableForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, InventoryRule isApplicable, string  nsName,ProxySecurityToken token, bool useHttps)
{
	SetIsApplicableForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, isApplicable.Id, nsName, token, useHttps);
}
/// <summary>
/// Replaces any existing IsApplicable link with the given child by clearing first. The clear and
/// the form are separate service calls, so they are not applied as one unit.
/// </summary>
public void SetIsApplicableForFixedAssetStatusResourceTypeById(Guid parentId,Guid childId, string nsName,ProxySecurityToken token, bool useHttps)
{
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	ClearIsApplicableForFixedAssetStatusResourceTypeById(parentId, nsName, token, useHttps);
	service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForFixedAssetStatusResourceType"), parentId, new Guid[]{childId});
}
public InventoryRule[] GetDefaultPackageRuleForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, string nsName,ProxySecurityToken token, bool useHttps)
{
	return GetDefaultPackageRuleForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
}

/// <summary>
/// Unlike the single-valued getters, this returns the whole associated array without picking an
/// element, because this relation can hold several rules.
/// </summary>
public InventoryRule[] GetDefaultPackageRuleForFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId, string  nsName,ProxySecurityToken token, bool useHttps)
{
	return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetStatusResourceTypeId, "DefaultPackageRuleForFixedAssetStatusResourceType", Type.GetType("ElroLia.FixedAssetStatusResourceType"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
}

public void ClearDefaultPackageRuleForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, string  nsName,ProxySecurityToken token, bool useHttps)
{
	ClearDefaultPackageRuleForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
}
/// <summary>
/// Breaks every currently linked default package rule in one BreakAssociation call, using the Ids
/// that ServiceHelper.BuildGuidsFromResources collects from the fetched array. A null or empty
/// result makes no call.
/// </summary>
public void ClearDefaultPackageRuleForFixedAssetStatusResourceTypeById( Guid fixedAssetStatusResourceTypeId, string  nsName,ProxySecurityToken token, bool useHttps)
{
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	InventoryRule [] defaultPackageRule = this.GetDefaultPackageRuleForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceTypeId, nsName, token, useHttps);
	if (defaultPackageRule != null && defaultPackageRule.Length > 0)
	{
		service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForFixedAssetStatusResourceType"), fixedAssetStatusResourceTypeId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
	}
}

/// <summary>
/// Turns the given rule objects into their Ids and forwards them. The rule array comes first and
/// the parent second, which is the reverse of the Set overloads.
/// </summary>
public void RemoveDefaultPackageRuleForFixedAssetStatusResourceType(InventoryRule [] defaultPackageRule, FixedAssetStatusResourceType fixedAssetStatusResourceType, string  nsName,ProxySecurityToken token, bool useHttps)
{
	RemoveDefaultPackageRuleForFixedAssetStatusResourceTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), fixedAssetStatusResourceType.Id, nsName, token, useHttps);
}

/// <summary>
/// Unlinks only the listed rule Ids and leaves any other default package rules linked. A null or
/// empty Id array makes no service call.
/// </summary>
public void RemoveDefaultPackageRuleForFixedAssetStatusResourceTypeById( Guid[] defaultPackageRuleIds,Guid fixedAssetStatusResourceTypeId, string  nsName,ProxySecurityToken token, bool useHttps)
{
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
	{
		service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForFixedAssetStatusResourceType"), fixedAssetStatusResourceTypeId, defaultPackageRuleIds);
	}
}

/// <summary>
/// Reads Id from both arguments and forwards them to the ById variant, which replaces the whole
/// list.
/// </summary>
public void SetDefaultPackageRuleForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, InventoryRule defaultPackageRule, string nsName,ProxySecurityToken token, bool useHttps)
{
	SetDefaultPackageRuleForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, defaultPackageRule.Id, nsName, token, useHttps);
}
/// <summary>
/// Set on this multi-valued relation clears all existing rules first, so afterwards exactly one
/// rule is linked. For example, with R1 and R2 linked, setting R3 breaks R1 and R2 in one call and
/// then links R3.
/// </summary>
public void SetDefaultPackageRuleForFixedAssetStatusResourceTypeById(Guid parentId,Guid childId, string nsName,ProxySecurityToken token, bool useHttps)
{
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	ClearDefaultPackageRuleForFixedAssetStatusResourceTypeById(parentId, nsName, token, useHttps);
	service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForFixedAssetStatusResourceType"), parentId, new Guid[]{childId});
}
/// <summary>
/// fetchDataWith chooses which data classes ServiceHelper loads with each resource, and the result
/// is cast to the concrete array type.
/// </summary>
public FurnitureAndFixtures[] GetFurnitureAndFixturesByIds(Guid[] ids, FurnitureAndFixturesDataClasses[] fetchDataWith, string nsName,ProxySecurityToken token, bool useHttps)
{
	return (FurnitureAndFixtures[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.FurnitureAndFixtures"), nsName, token, useHttps);
}

/// <summary>
/// Returns every FurnitureAndFixtures resource the helper can reach in the given namespace, loaded
/// with the data classes named in fetchDataWith.
/// </summary>
public FurnitureAndFixtures[] GetAllFurnitureAndFixtures(FurnitureAndFixturesDataClasses[] fetchDataWith, string nsName,ProxySecurityToken token, bool useHttps)
{
	return (FurnitureAndFixtures[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.FurnitureAndFixtures"), fetchDataWith, nsName, token, useHttps); 
}

/// <summary>
/// Returns the resource GUID after saving. The flag records whether the resource was created during
/// this call, and that decides below whether clean data classes are still sent.
/// </summary>
public Guid SaveFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName,ProxySecurityToken token, bool useHttps)
{
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	bool newResource = false;
	// An empty Id marks an object that does not yet exist on the server. CreateResource registers
	// its name, description and parent folder, and the server-assigned Id, owner namespace,
	// creation date and creator are copied back onto the caller's object.
	if (furnitureAndFixtures.Id == Guid.Empty)
	{
		newResource = true;
			FurnitureAndFixtures newOne =(FurnitureAndFixtures)ServiceHelper.CreateResource(furnitureAndFixtures.Name, furnitureAndFixtures.Description, furnitureAndFixtures.ParentFolderGUID, Type.GetType("ElroLia.FurnitureAndFixtures"), nsName, token, useHttps);
			// The Id is written through SetProtectedInfo under the "_id" key, so the caller's
			// object keeps the new Id, and the ResourceData built next points at the created
			// resource.
			furnitureAndFixtures.SetProtectedInfo("_id", newOne.Id);
			furnitureAndFixtures.OwnerNSGUID = newOne.OwnerNSGUID;
			furnitureAndFixtures.CreateDate = newOne.CreateDate;
			furnitureAndFixtures.CreatedBy = newOne.CreatedBy;
	}
	// Built only after any creation above, so the ResourceData carries the final Id.
	ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(furnitureAndFixtures);
	// dataClasses collects the payload for each data class. rows is one shared buffer reused by
	// every multi-row class, which is why each of those blocks clears it first.
	ArrayList dataClasses = new ArrayList();
	ArrayList rows = new ArrayList();

	// A data class is sent when it is non-null and either the resource is new or the property is
	// dirty. For example, an existing resource with an unchanged AccountingInformation is skipped,
	// while a new resource sends it even if it is not dirty. A null property is never sent, so
	// setting it to null does not remove the data class.
	if (!(furnitureAndFixtures.AccountingInformation == null || (!newResource && !furnitureAndFixtures.IsDirty("AccountingInformation"))))
	{
		AccountingInformation accountingInformation = furnitureAndFixtures.AccountingInformation;
		DataClassData accountingInformationData = new DataClassData();
		accountingInformationData.DataClassName = "AccountingInformation";
		accountingInformationData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
		// A single-row data class is sent as a one-element row array holding the object's own row.
		accountingInformationData.DataRows = new DataClassRowData[] {accountingInformation.MyDataRow};
		dataClasses.Add(accountingInformationData);
	}
	if (!(furnitureAndFixtures.Audit == null || (!newResource && !furnitureAndFixtures.IsDirty("Audit"))))
	{
		Audit[] auditArray = furnitureAndFixtures.Audit;
		DataClassData auditData = new DataClassData();
		auditData.DataClassName = "Audit";
		auditData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
		// Null entries in the array are skipped, so an array of three Audit items with one null
		// gives two rows.
		rows.Clear();
		foreach(Audit audit in auditArray)
		{
			if (audit != null)
				rows.Add(audit.MyDataRow);
		}
		// The empty check is made on the source array, not on the filtered rows. An empty Audit
		// array removes the data class on the server right away, before SaveResource, and still
		// adds auditData with no DataRows set. An array holding only nulls is not empty, so it
		// goes to the else branch and is sent with zero rows.
		if (auditArray.Length == 0 )
		{
			service.RemoveDataClassFromResource(furnitureAndFixtures.Id, auditData.DataClassGUID);
		}
		else
		{
			// The typed ToArray turns the ArrayList into DataClassRowData[]. It throws if an
			// element is not of that type.
			auditData.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
		}
		dataClasses.Add(auditData);
	}
	if (!(furnitureAndFixtures.Comment == null || (!newResource && !furnitureAndFixtures.IsDirty("Comment"))))
	{
		Comment comment = furnitureAndFixtures.Comment;
		DataClassData commentData = new DataClassData();
		commentData.DataClassName = "Comment";
		commentData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
		commentData.DataRows = new DataClassRowData[] {comment.MyDataRow};
		dataClasses.Add(commentData);
	}
	if (!(furnitureAndFixtures.CostCenterOwnership == null || (!newResource && !furnitureAndFixtures.IsDirty("CostCenterOwnership"))))
	{
		CostCenterOwnership[] costCenterOwnershipArray = furnitureAndFixtures.CostCenterOwnership;
		DataClassData costCenterOwnershipData = new DataClassData();
		costCenterOwnershipData.DataClassName = "CostCenterOwnership";
		costCenterOwnershipData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
		rows.Clear();
		foreach(CostCenterOwnership costCenterOwnership in costCenterOwnershipArray)
		{
			if (costCenterOwnership != null)
				rows.Add(costCenterOwnership.MyDataRow);
		}
		// Same empty-array rule as Audit: an empty CostCenterOwnership array removes the data
		// class through the service, while an array with entries sends its non-null rows.
		if (costCenterOwnershipArray.Length == 0 )
		{
			service.RemoveDataClassFromResource(furnitureAndFixtures.Id, costCenterOwnershipData.DataClassGUID);
		}
		else
		{
			costCenterOwnershipData.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
		}
		dataClasses.Add(costCenterOwnershipData);
	}
	if (!(furnitureAndFixtures.CostItems == null || (!newResource && !furnitureAndFixtures.IsDirty("CostItems"))))
	{
		CostItems[] costItemsArray = furnitureAndFixtures.CostItems;
		DataClassData costItemsData = new DataClassData();
		costItemsData.DataClassName = "CostItems";
		costItemsData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
		rows.Clear();
		foreach(CostItems costItems in costItemsArray)
		{
			if (costItems != null)
				rows.Add(costItems.MyDataRow);
		}
		// An empty CostItems array triggers RemoveDataClassFromResource on the resource Id. For a
		// resource created earlier in this call, that Id is the one just assigned.
		if (costItemsArray.Length == 0 )
		{
			service.RemoveDataClassFromResource(furnitureAndFixtures.Id, costItemsData.DataClassGUID);
		}
		else
		{
			costItemsData.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
		}
		dataClasses.Add(costItemsData);
	}
	if (!(furnitureAndFixtures.Identity == null || (!newResource && !furnitureAndFixtures.IsDirty("Identity"))))
	{
		// Identity is a single-row class, so there is no row loop and no removal branch, only the
		// inclusion condition above.
		Identity identity = furnitureAndFixtures.Identity;
		DataClassData identityData = new DataClassData();
		identityData.DataClassName = "Identity";
		identityData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
		identityData.DataRows = new DataClassRowData[] {identity.MyDataRow};
		dataClasses.Add(identityData);
	}
	if (!(furnitureAndFixtures.Manufacturer == null || (!newResource && !furnitureAndFixtures.IsDirty("Manufacturer"))))
	{
		Manufacturer manufacturer = furnitureAndFixtures.Manufacturer;
		DataClassData manufacturerData = new DataClassData();
		manufacturerData.DataClassName = "Manufacturer";
		manufacturerData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
		manufacturerData.DataRows = new DataClassRowData[] {manufacturer.MyDataRow};
		dataClasses.Add(manufacturerData);
	}
	if (!(furnitureAndFixtures.OwnershipDetails == null || (!newResource && !furnitureAndFixtures.IsDirty("OwnershipDetails"))))
	{
		OwnershipDetails[] ownershipDetailsArray = furnitureAndFixtures.OwnershipDetails;
		DataClassData ownershipDetailsData = new DataClassData();
		ownershipDetailsData.DataClassName = "OwnershipDetails";
		ownershipDetailsData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
		rows.Clear();
		foreach(OwnershipDetails ownershipDetails in ownershipDetailsArray)
		{
			if (ownershipDetails != null)
				rows.Add(ownershipDetails.MyDataRow);
		}
		// OwnershipDetails follows the same multi-row pattern; the shared rows buffer has been
		// cleared so that rows from earlier classes do not carry over.
		if (ownershipDetailsArray.Length == 0 )
		{
			service.RemoveDataClassFromResource(furnitureAndFixtures.Id, ownershipDetailsData.DataClassGUID);
		}
		else
		{
			ownershipDetailsData.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
		}
		dataClasses.Add(ownershipDetailsData);
	}
	if (!(furnitureAndFixtures.SerialNumber == null || (!newResource && !furnitureAndFixtures.IsDirty("SerialNumber"))))
	{
		SerialNumber serialNumber = furnitureAndFixtures.SerialNumber;
		DataClassData serialNumberData = new DataClassData();
		serialNumberData.DataClassName = "SerialNumber";
		serialNumberData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
		serialNumberData.DataRows = new DataClassRowData[] {serialNumber.MyDataRow};
		dataClasses.Add(serialNumberData);
	}

	// Every included data class goes into one SaveResource call, so the non-removal changes for
	// the resource are sent together.
	resourceData.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
	service.SaveResource(resourceData);
	// Dirty flags are cleared only after SaveResource returns. If it throws, the flags stay set
	// and a retry sends the same data classes again. The RemoveDataClassFromResource calls above
	// have already been made by then.
	furnitureAndFixtures.ClearDirtyAttributes();

	// For a new resource this is the Id copied from CreateResource. For an existing one it is the
	// Id the object already had.
	return resourceData.ResourceGUID;
}

public void DeleteFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName,ProxySecurityToken token, bool useHttps)
{
	DeleteFurnitureAndFixturesById(furnitureAndFixtures.Id,nsName, token, useHttps);
}
/// <summary>
/// Deletes the resource by Id through the service. Links and data classes are not cleared here
/// first.
/// </summary>
public void DeleteFurnitureAndFixturesById(Guid furnitureAndFixturesId, string nsName,ProxySecurityToken token, bool useHttps)
{
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	service.DeleteResource(furnitureAndFixturesId);
}
public User GetUserOwnersForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName,ProxySecurityToken token, bool useHttps)
{
	return GetUserOwnersForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
}

/// <summary>
/// Returns the first User linked as owner, or null when none is linked. Callers therefore see at
/// most one owner even if the service returns more.
/// </summary>
public User GetUserOwnersForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string  nsName,ProxySecurityToken token, bool useHttps)
{
	User[] resources = (User[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "UserOwnersForFurnitureAndFixtures", Type.GetType("ElroLia.FurnitureAndFixtures"), Type.GetType("ElroLia.User"), nsName, token, useHttps);
	if(resources.Length > 0)
	{
		return resources[0];
	} else
	{
		return null;
	}
}

public void ClearUserOwnersForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string  nsName,ProxySecurityToken token, bool useHttps)
{
	ClearUserOwnersForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
}
/// <summary>
/// Unlinks only the owner returned by the getter above, and makes no call when the getter returns
/// null.
/// </summary>
public void ClearUserOwnersForFurnitureAndFixturesById( Guid furnitureAndFixturesId, string  nsName,ProxySecurityToken token, bool useHttps)
{
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	User  userOwners = this.GetUserOwnersForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
	if (userOwners != null)
	{
		service.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForFurnitureAndFixtures"), furnitureAndFixturesId, new Guid[]{userOwners.Id});
	}
}

public void SetUserOwnersForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, User userOwners, string  nsName,ProxySecurityToken token, bool useHttps)
{
	SetUserOwnersForFurnitureAndFixturesById(furnitureAndFixtures.Id, userOwners.Id, nsName, token, useHttps);
}
/// <summary>
/// Clears the current owner before linking the new one, so after a successful call the given user
/// is the only owner the getter can report.
/// </summary>
public void SetUserOwnersForFurnitureAndFixturesById(Guid parentId,Guid childId, string nsName,ProxySecurityToken token, bool useHttps)
{
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	ClearUserOwnersForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
	service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForFurnitureAndFixtures"), parentId, new Guid[]{childId});
}
public Asset[] GetAssociatedAssetsForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName,ProxySecurityToken token, bool useHttps)
{
	return GetAssociatedAssetsForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
}

/// <summary>
/// Returns every Asset linked under this association, with no first-element selection, because this
/// relation is multi-valued.
/// </summary>
public Asset[] GetAssociatedAssetsForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string  nsName,ProxySecurityToken token, bool useHttps)
{
	return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "AssociatedAssetsForFurnitureAndFixtures", Type.GetType("ElroLia.FurnitureAndFixtures"), Type.GetType("ElroLia.Asset"), nsName, token, useHttps);
}

public void ClearAssociatedAssetsForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string  nsName,ProxySecurityToken token, bool useHttps)
{
	ClearAssociatedAssetsForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
}
/// <summary>
/// Fetches all associated assets and breaks them all in one call. An empty or null result makes no
/// call.
/// </summary>
public void ClearAssociatedAssetsForFurnitureAndFixturesById( Guid furnitureAndFixturesId, string  nsName,ProxySecurityToken token, bool useHttps)
{
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	Asset [] associatedAssets = this.GetAssociatedAssetsForFurnitureAndFixturesById(furnitureAndFixturesId, nsName, token, useHttps);
	if (associatedAssets != null && associatedAssets.Length > 0)
	{
		service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForFurnitureAndFixtures"), furnitureAndFixturesId, ServiceHelper.BuildGuidsFromResources(associatedAssets));
	}
}

public void RemoveAssociatedAssetsForFurnitureAndFixtures(Asset [] associatedAssets, FurnitureAndFixtures furnitureAndFixtures, string  nsName,ProxySecurityToken token, bool useHttps)
{
	RemoveAssociatedAssetsForFurnitureAndFixturesById(ServiceHelper.BuildGuidsFromResources(associatedAssets), furnitureAndFixtures.Id, nsName, token, useHttps);
}

/// <summary>
/// Removes only the listed asset Ids and keeps any other linked assets. A null or empty array makes
/// no service call.
/// </summary>
public void RemoveAssociatedAssetsForFurnitureAndFixturesById( Guid[] associatedAssetsIds,Guid furnitureAndFixturesId, string  nsName,ProxySecurityToken token, bool useHttps)
{
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
	{
		service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForFurnitureAndFixtures"), furnitureAndFixturesId, associatedAssetsIds);
	}
}

public void SetAssociatedAssetsForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, Asset associatedAssets, string nsName,ProxySecurityToken token, bool useHttps)
{
	SetAssociatedAssetsForFurnitureAndFixturesById(furnitureAndFixtures.Id, associatedAssets.Id, nsName, token, useHttps);
}
/// <summary>
/// Because Clear runs first, linking one asset through Set removes all previously associated
/// assets. For example, with assets X and Y linked, setting Z leaves only Z.
/// </summary>
public void SetAssociatedAssetsForFurnitureAndFixturesById(Guid parentId,Guid childId, string nsName,ProxySecurityToken token, bool useHttps)
{
	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	ClearAssociatedAssetsForFurnitureAndFixturesById(parentId, nsName, token, useHttps);
	service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForFurnitureAndFixtures"), parentId, new Guid[]{childId});
}
public DepreciationSchedule GetBookDepreciationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string nsName,ProxySecurityToken token, bool useHttps)
{
	return GetBookDepreciationForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
}

/// <summary>
/// Returns the first DepreciationSchedule linked as book depreciation, or null when the associated
/// array is empty.
/// </summary>
public DepreciationSchedule GetBookDepreciationForFurnitureAndFixturesById(Guid furnitureAndFixturesId, string  nsName,ProxySecurityToken token, bool useHttps)
{
	DepreciationSchedule[] resources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(furnitureAndFixturesId, "BookDepreciationForFurnitureAndFixtures", Type.GetType("ElroLia.FurnitureAndFixtures"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps);
	if(resources.Length > 0)
	{
		return resources[0];
	} else
	{
		return null;
	}
}

/// <summary>
/// Forwards the resource's Id to ClearBookDepreciationForFurnitureAndFixturesById, so a null
/// argument throws before any service call.
/// </summary>
public void ClearBookDepreciationForFurnitureAndFixtures(FurnitureAndFixtures furnitureAndFixtures, string  nsName,ProxySecurityToken token, bool useHttps)
{
	ClearBookDepreciationForFurnitureAndFixturesById(furnitureAndFixtures.Id, nsName, token, useHttps);
}
}
}
