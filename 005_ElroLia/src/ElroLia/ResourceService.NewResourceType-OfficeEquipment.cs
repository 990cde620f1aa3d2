/*
 * Stores and links office equipment records and new resource types through a resource model
 * service that is fetched by namespace name, security token and an HTTPS flag. The methods for new
 * resource types manage their links to inventory rules. The office equipment methods load records,
 * save them, delete them and manage their links to users, assets, depreciation schedules and
 * departments. Every link is a named association between a parent id and one or more child ids; a
 * Set first clears the parent's current links of that name and then forms one new link. Saving
 * creates the record first when it has no id, then sends only the data classes that are new or
 * changed.
 */
using System;
using System.Web.Services;
using System.Collections;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Components.Default.Utilities;

namespace ElroLia
{
	//-- End Of Import Region
	public partial class ResourceService
	{
		/// <summary>
		/// Removes the single link of this kind from the new resource type. It reads the current
		/// linked rule first, so when none is linked no break call is made.
		/// </summary>
		public void ClearIsInstalledForNewResourceTypeById(Guid newResourceTypeId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the first linked rule is returned by the getter. Any further rules linked under
			// the same name are left in place by this clear.
			InventoryRule InventoryRule = GetIsInstalledForNewResourceTypeById(newResourceTypeId, nsName, token, useHttps);
			if (InventoryRule != null)
			{
				ResourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNewResourceType"), newResourceTypeId, new Guid[] { InventoryRule.Id }); 
			}
		}
		/// <summary>
		/// A wrapper that passes on only the two ids. A null argument throws NullReferenceException
		/// here, before any service is reached.
		/// </summary>
		public void SetIsInstalledForNewResourceType(NewResourceType newResourceType, InventoryRule isInstalled, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForNewResourceTypeById(newResourceType.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the link with exactly one rule. The order matters: clearing first keeps at most
		/// one linked rule visible to the getter, and forming first would let the clear remove the
		/// new link again.
		/// </summary>
		public void SetIsInstalledForNewResourceTypeById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear obtains its own service and reads the current link before breaking it, so a
			// Set makes several service calls.
			ClearIsInstalledForNewResourceTypeById(parentId, nsName, token, useHttps);
			ResourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNewResourceType"), parentId, new Guid[] { childId });
		}
		public InventoryRule GetIsApplicableForNewResourceType(NewResourceType newResourceType, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForNewResourceTypeById(newResourceType.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns the first inventory rule linked under "IsApplicableForNewResourceType", or null
		/// when the returned array is empty.
		/// </summary>
		public InventoryRule GetIsApplicableForNewResourceTypeById(Guid newResourceTypeId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(newResourceTypeId, "IsApplicableForNewResourceType", typeof(ElroLia.NewResourceType), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
			// Any links after the first are ignored, so a caller only ever sees one applicable
			// rule.
			if (associatedResources.Length > 0)
			{
				return associatedResources[0];
			}
			return null;
		}
		public void ClearIsApplicableForNewResourceType(NewResourceType newResourceType, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForNewResourceTypeById(newResourceType.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Looks up the one linked rule and breaks only that link. If none is found, the call does
		/// nothing beyond fetching the service.
		/// </summary>
		public void ClearIsApplicableForNewResourceTypeById(Guid newResourceTypeId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule InventoryRule = GetIsApplicableForNewResourceTypeById(newResourceTypeId, nsName, token, useHttps);
			if (InventoryRule != null)
			{
				ResourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNewResourceType"), newResourceTypeId, new Guid[] { InventoryRule.Id }); 
			}
		}
		public void SetIsApplicableForNewResourceType(NewResourceType newResourceType, InventoryRule isApplicable, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForNewResourceTypeById(newResourceType.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Works the same way as the installed-rule setter. The previous applicable rule is
		/// unlinked before the new child id is linked.
		/// </summary>
		public void SetIsApplicableForNewResourceTypeById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForNewResourceTypeById(parentId, nsName, token, useHttps);
			ResourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNewResourceType"), parentId, new Guid[] { childId });
		}
		public InventoryRule[] GetDefaultPackageRuleForNewResourceType(NewResourceType newResourceType, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForNewResourceTypeById(newResourceType.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns every linked default package rule as an array rather than the first one, because
		/// this association can hold several children.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForNewResourceTypeById(Guid newResourceTypeId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(newResourceTypeId, "DefaultPackageRuleForNewResourceType", typeof(ElroLia.NewResourceType), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
		}
		public void ClearDefaultPackageRuleForNewResourceType(NewResourceType newResourceType, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForNewResourceTypeById(newResourceType.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks all current default package rule links in one call, using the ids built from the
		/// rules that were just fetched.
		/// </summary>
		public void ClearDefaultPackageRuleForNewResourceTypeById(Guid newResourceTypeId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackageRules = GetDefaultPackageRuleForNewResourceTypeById(newResourceTypeId, nsName, token, useHttps);
			// Guards against a null or empty result, so nothing is sent when no rules are linked.
			if (defaultPackageRules != null && defaultPackageRules.Length > 0)
			{
				ResourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNewResourceType"), newResourceTypeId, ServiceHelper.BuildGuidsFromResources(defaultPackageRules)); 
			}
		}
		public void RemoveDefaultPackageRuleForNewResourceType(InventoryRule[] defaultPackageRule, NewResourceType newResourceType, String nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackageRuleForNewResourceTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), newResourceType.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlike Clear, this removes only the ids the caller passes. Other linked rules stay
		/// linked, and a null or empty array does nothing.
		/// </summary>
		public void RemoveDefaultPackageRuleForNewResourceTypeById(Guid[] defaultPackageRuleIds, Guid newResourceTypeId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				ResourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNewResourceType"), newResourceTypeId, defaultPackageRuleIds); 
			}
		}
		public void SetDefaultPackageRuleForNewResourceType(NewResourceType newResourceType, InventoryRule defaultPackageRule, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackageRuleForNewResourceTypeById(newResourceType.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Although this association can hold many rules, Set clears all of them first. After the
		/// call, exactly one rule remains linked; for example, a type linked to rules A and B and
		/// set to C ends up linked only to C. To add a rule without dropping others, this path does
		/// not apply.
		/// </summary>
		public void SetDefaultPackageRuleForNewResourceTypeById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackageRuleForNewResourceTypeById(parentId, nsName, token, useHttps);
			ResourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNewResourceType"), parentId, new Guid[] { childId });
		}
		/// <summary>
		/// Loads the records with the given ids and fills in the data classes listed in
		/// fetchDataWith. The result is cast to an OfficeEquipment array.
		/// </summary>
		public OfficeEquipment[] GetOfficeEquipmentByIds(Guid[] ids, OfficeEquipmentDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (OfficeEquipment[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(ElroLia.OfficeEquipment), nsName, token, useHttps);
		}
		/// <summary>
		/// Loads every record of the office equipment type, filling in the requested data classes.
		/// </summary>
		public OfficeEquipment[] GetAllOfficeEquipments(OfficeEquipmentDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (OfficeEquipment[])ServiceHelper.GetAllResourcesOfType(typeof(ElroLia.OfficeEquipment), fetchDataWith, nsName, token, useHttps);
		}
		/// <summary>
		/// Saves one record and returns its resource id. A record whose Id is Guid.Empty is created
		/// on the service first. Every data class is then collected into a single SaveResource
		/// call: each one that is non-null and either new or marked dirty.
		/// </summary>
		public Guid SaveOfficeEquipment(OfficeEquipment officeEquipment, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			bool newResource = false;
			// Guid.Empty marks a record not yet created. The flag it sets forces every non-null
			// data class to be sent, whatever its dirty state.
			if(officeEquipment.Id == Guid.Empty)
			{
				newResource = true;
				OfficeEquipment createdOfficeEquipment = (OfficeEquipment)ServiceHelper.CreateResource(officeEquipment.Name, officeEquipment.Description, officeEquipment.ParentFolderGUID, typeof(ElroLia.OfficeEquipment), nsName, token, useHttps);
				// The id is written through SetProtectedInfo, which suggests the Id property
				// cannot be set directly. The owner namespace, create date and creator are copied
				// from the created resource so that the object matches the service.
				officeEquipment.SetProtectedInfo("_id", createdOfficeEquipment.Id);
				officeEquipment.OwnerNSGUID = createdOfficeEquipment.OwnerNSGUID;
				officeEquipment.CreateDate = createdOfficeEquipment.CreateDate;
				officeEquipment.CreatedBy = createdOfficeEquipment.CreatedBy;
			}
			// This runs after the id has been assigned, so the resource data is built with the
			// real id, both for new records and for existing ones.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(officeEquipment);
			// The row list is shared by all the multi-row data classes below. Each block clears it
			// first, so rows from one class do not carry into the next. ArrayList.ToArray copies
			// into a new array, so clearing the list later does not change rows already assigned.
			ArrayList dataClassDataList = new ArrayList();
			ArrayList dataClassRowDataList = new ArrayList();
			// Single-row data classes are sent as one row taken from the object's MyDataRow. A
			// null class is left out of the save completely.
			if(officeEquipment.AccountingInformation != null && (newResource || officeEquipment.IsDirty("AccountingInformation")))
			{
				AccountingInformation accountingInformation = officeEquipment.AccountingInformation;
				DataClassData accountingInformationDataClass = new DataClassData();
				accountingInformationDataClass.DataClassName = "AccountingInformation";
				accountingInformationDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
				accountingInformationDataClass.DataRows = new DataClassRowData[]{accountingInformation.MyDataRow};
				dataClassDataList.Add(accountingInformationDataClass);
			}
			// Multi-row classes are arrays. Null elements are skipped: an Audit array [a, null, b]
			// sends two rows.
			if (officeEquipment.Audit != null && (newResource || officeEquipment.IsDirty("Audit")))
			{
				Audit[] audit = officeEquipment.Audit;
				DataClassData auditDataClass = new DataClassData();
				auditDataClass.DataClassName = "Audit";
				auditDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				dataClassRowDataList.Clear();
				foreach (Audit rowclass in audit)
				{
					if(rowclass != null)
						dataClassRowDataList.Add(rowclass.MyDataRow);
				}
				// An empty array means the class should be gone, so it is removed from the
				// resource straight away, before SaveResource. The entry is still added below with
				// DataRows left unset. The test is on the array length, not the row count, so an
				// array holding only nulls such as [null] is not removed; it is sent with zero
				// rows.
				if(audit.Length == 0)
				{
					// For a new record this uses the id assigned during creation above, so the
					// removal targets the resource that was just made.
					ResourceModelService.RemoveDataClassFromResource(officeEquipment.Id, auditDataClass.DataClassGUID);
				}
				else
				{
					auditDataClass.DataRows = (DataClassRowData[])dataClassRowDataList.ToArray(typeof (DataClassRowData));
				}
				// The entry is added in both branches, so an emptied class is also part of the
				// saved class data.
				dataClassDataList.Add(auditDataClass);
			}
			if(officeEquipment.Comment != null && (newResource || officeEquipment.IsDirty("Comment")))
			{
				Comment comment = officeEquipment.Comment;
				DataClassData commentDataClass = new DataClassData();
				commentDataClass.DataClassName = "Comment";
				commentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				commentDataClass.DataRows = new DataClassRowData[]{comment.MyDataRow};
				dataClassDataList.Add(commentDataClass);
			}
			// Cost center ownership follows the same multi-row pattern as Audit: nulls are
			// skipped, and an empty array removes the class first.
			if (officeEquipment.CostCenterOwnership != null && (newResource || officeEquipment.IsDirty("CostCenterOwnership")))
			{
				CostCenterOwnership[] costCenterOwnership = officeEquipment.CostCenterOwnership;
				DataClassData costCenterOwnershipDataClass = new DataClassData();
				costCenterOwnershipDataClass.DataClassName = "CostCenterOwnership";
				costCenterOwnershipDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
				// The cleared list drops the Audit rows collected above, if any.
				dataClassRowDataList.Clear();
				foreach (CostCenterOwnership rowclass in costCenterOwnership)
				{
					if(rowclass != null)
						dataClassRowDataList.Add(rowclass.MyDataRow);
				}
				// The length check is on the source array, so the removal happens only when the
				// caller set an empty array. An array containing nulls does not trigger it.
				if(costCenterOwnership.Length == 0)
				{
					ResourceModelService.RemoveDataClassFromResource(officeEquipment.Id, costCenterOwnershipDataClass.DataClassGUID);
				}
				else
				{
					costCenterOwnershipDataClass.DataRows = (DataClassRowData[])dataClassRowDataList.ToArray(typeof (DataClassRowData));
				}
				dataClassDataList.Add(costCenterOwnershipDataClass);
			}
			// Cost items use the same multi-row handling. Rows are copied in array order, skipping
			// nulls.
			if (officeEquipment.CostItems != null && (newResource || officeEquipment.IsDirty("CostItems")))
			{
				CostItems[] costItems = officeEquipment.CostItems;
				DataClassData costItemsDataClass = new DataClassData();
				costItemsDataClass.DataClassName = "CostItems";
				costItemsDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
				dataClassRowDataList.Clear();
				foreach (CostItems rowclass in costItems)
				{
					if(rowclass != null)
						dataClassRowDataList.Add(rowclass.MyDataRow);
				}
				if(costItems.Length == 0)
				{
					ResourceModelService.RemoveDataClassFromResource(officeEquipment.Id, costItemsDataClass.DataClassGUID);
				}
				else
				{
					costItemsDataClass.DataRows = (DataClassRowData[])dataClassRowDataList.ToArray(typeof (DataClassRowData));
				}
				dataClassDataList.Add(costItemsDataClass);
			}
			// Identity is a single-row class and is sent only when it is present and either new or
			// dirty.
			if(officeEquipment.Identity != null && (newResource || officeEquipment.IsDirty("Identity")))
			{
				Identity identity = officeEquipment.Identity;
				DataClassData identityDataClass = new DataClassData();
				identityDataClass.DataClassName = "Identity";
				identityDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
				identityDataClass.DataRows = new DataClassRowData[]{identity.MyDataRow};
				dataClassDataList.Add(identityDataClass);
			}
			// Manufacturer is a single-row class with the same non-null and new-or-dirty
			// condition.
			if(officeEquipment.Manufacturer != null && (newResource || officeEquipment.IsDirty("Manufacturer")))
			{
				Manufacturer manufacturer = officeEquipment.Manufacturer;
				DataClassData manufacturerDataClass = new DataClassData();
				manufacturerDataClass.DataClassName = "Manufacturer";
				manufacturerDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
				manufacturerDataClass.DataRows = new DataClassRowData[]{manufacturer.MyDataRow};
				dataClassDataList.Add(manufacturerDataClass);
			}
			// Ownership details are the last multi-row class and follow the same remove-on-empty
			// rule.
			if (officeEquipment.OwnershipDetails != null && (newResource || officeEquipment.IsDirty("OwnershipDetails")))
			{
				OwnershipDetails[] ownershipDetails = officeEquipment.OwnershipDetails;
				DataClassData ownershipDetailsDataClass = new DataClassData();
				ownershipDetailsDataClass.DataClassName = "OwnershipDetails";
				ownershipDetailsDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
				dataClassRowDataList.Clear();
				foreach (OwnershipDetails rowclass in ownershipDetails)
				{
					if(rowclass != null)
						dataClassRowDataList.Add(rowclass.MyDataRow);
				}
				if(ownershipDetails.Length == 0)
				{
					ResourceModelService.RemoveDataClassFromResource(officeEquipment.Id, ownershipDetailsDataClass.DataClassGUID);
				}
				else
				{
					ownershipDetailsDataClass.DataRows = (DataClassRowData[])dataClassRowDataList.ToArray(typeof (DataClassRowData));
				}
				dataClassDataList.Add(ownershipDetailsDataClass);
			}
			// Serial number is the last single-row class. Classes are appended in the order of
			// these blocks.
			if(officeEquipment.SerialNumber != null && (newResource || officeEquipment.IsDirty("SerialNumber")))
			{
				SerialNumber serialNumber = officeEquipment.SerialNumber;
				DataClassData serialNumberDataClass = new DataClassData();
				serialNumberDataClass.DataClassName = "SerialNumber";
				serialNumberDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
				serialNumberDataClass.DataRows = new DataClassRowData[]{serialNumber.MyDataRow};
				dataClassDataList.Add(serialNumberDataClass);
			}
			// When no class qualifies, ClassData is an empty array and only the resource's own
			// fields are saved.
			resourceData.ClassData = (DataClassData[])dataClassDataList.ToArray( typeof( DataClassData ) );
			// A single save sends every collected class together. Only the empty-array removals
			// above were applied earlier.
			ResourceModelService.SaveResource(resourceData);
			// Dirty flags are cleared only after SaveResource returns. If it throws, the flags
			// stay set, and a retry sends the same classes again.
			officeEquipment.ClearDirtyAttributes();
			// Returns the id carried by the saved resource data, which for a new record was filled
			// in from the created resource.
			return resourceData.ResourceGUID;
		}
		public void DeleteOfficeEquipment(OfficeEquipment officeEquipment, String nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Deletes by id alone. No links or data classes are cleared here first.
		/// </summary>
		public void DeleteOfficeEquipmentById(Guid officeEquipmentId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ResourceModelService.DeleteResource(officeEquipmentId);
		}
		public User GetUserOwnersForOfficeEquipment(OfficeEquipment officeEquipment, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetUserOwnersForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// A user owner is treated as a single link: the first associated user is returned, or null
		/// when there is none.
		/// </summary>
		public User GetUserOwnersForOfficeEquipmentById(Guid officeEquipmentId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			User[] associatedResources = (User[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "UserOwnersForOfficeEquipment", typeof(ElroLia.OfficeEquipment), typeof(ElroLia.User), nsName, token, useHttps);
			if (associatedResources.Length > 0)
			{
				return associatedResources[0];
			}
			return null;
		}
		public void ClearUserOwnersForOfficeEquipment(OfficeEquipment officeEquipment, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearUserOwnersForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks the link to the first user owner found. It makes no break call when no user is
		/// linked.
		/// </summary>
		public void ClearUserOwnersForOfficeEquipmentById(Guid officeEquipmentId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			User User = GetUserOwnersForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
			if (User != null)
			{
				ResourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForOfficeEquipment"), officeEquipmentId, new Guid[] { User.Id }); 
			}
		}
		public void SetUserOwnersForOfficeEquipment(OfficeEquipment officeEquipment, User userOwners, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetUserOwnersForOfficeEquipmentById(officeEquipment.Id, userOwners.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the user owner: any current first owner is unlinked before the given user id is
		/// linked.
		/// </summary>
		public void SetUserOwnersForOfficeEquipmentById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearUserOwnersForOfficeEquipmentById(parentId, nsName, token, useHttps);
			ResourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForOfficeEquipment"), parentId, new Guid[] { childId });
		}
		public Asset[] GetAssociatedAssetsForOfficeEquipment(OfficeEquipment officeEquipment, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetAssociatedAssetsForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns every asset linked under "AssociatedAssetsForOfficeEquipment", since this
		/// association is multi-valued.
		/// </summary>
		public Asset[] GetAssociatedAssetsForOfficeEquipmentById(Guid officeEquipmentId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "AssociatedAssetsForOfficeEquipment", typeof(ElroLia.OfficeEquipment), typeof(ElroLia.Asset), nsName, token, useHttps);
		}
		public void ClearAssociatedAssetsForOfficeEquipment(OfficeEquipment officeEquipment, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearAssociatedAssetsForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks all currently associated assets in one break call, and does nothing when the
		/// fetched array is null or empty.
		/// </summary>
		public void ClearAssociatedAssetsForOfficeEquipmentById(Guid officeEquipmentId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			Asset[] associatedAssets = GetAssociatedAssetsForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
			if (associatedAssets != null && associatedAssets.Length > 0)
			{
				ResourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForOfficeEquipment"), officeEquipmentId, ServiceHelper.BuildGuidsFromResources(associatedAssets)); 
			}
		}
		public void RemoveAssociatedAssetsForOfficeEquipment(Asset[] associatedAssets, OfficeEquipment officeEquipment, String nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveAssociatedAssetsForOfficeEquipmentById(ServiceHelper.BuildGuidsFromResources(associatedAssets), officeEquipment.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks only the asset ids passed in. The rest of the record's assets stay linked.
		/// </summary>
		public void RemoveAssociatedAssetsForOfficeEquipmentById(Guid[] associatedAssetsIds, Guid officeEquipmentId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
			{
				ResourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForOfficeEquipment"), officeEquipmentId, associatedAssetsIds); 
			}
		}
		public void SetAssociatedAssetsForOfficeEquipment(OfficeEquipment officeEquipment, Asset associatedAssets, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetAssociatedAssetsForOfficeEquipmentById(officeEquipment.Id, associatedAssets.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Setting clears every linked asset first. For example, a record with assets X and Y that
		/// is set to Z ends with only Z. To add an asset while keeping the others, this method is
		/// not enough.
		/// </summary>
		public void SetAssociatedAssetsForOfficeEquipmentById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearAssociatedAssetsForOfficeEquipmentById(parentId, nsName, token, useHttps);
			ResourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForOfficeEquipment"), parentId, new Guid[] { childId });
		}
		public DepreciationSchedule GetBookDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetBookDepreciationForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// The book depreciation link is read as a single value: the first linked schedule, or
		/// null.
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForOfficeEquipmentById(Guid officeEquipmentId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] associatedResources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "BookDepreciationForOfficeEquipment", typeof(ElroLia.OfficeEquipment), typeof(ElroLia.DepreciationSchedule), nsName, token, useHttps);
			if (associatedResources.Length > 0)
			{
				return associatedResources[0];
			}
			return null;
		}
		public void ClearBookDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearBookDepreciationForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the first linked depreciation schedule, found through the getter above.
		/// </summary>
		public void ClearBookDepreciationForOfficeEquipmentById(Guid officeEquipmentId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule DepreciationSchedule = GetBookDepreciationForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
			if (DepreciationSchedule != null)
			{
				ResourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForOfficeEquipment"), officeEquipmentId, new Guid[] { DepreciationSchedule.Id }); 
			}
		}
		public void SetBookDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, DepreciationSchedule bookDepreciation, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetBookDepreciationForOfficeEquipmentById(officeEquipment.Id, bookDepreciation.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the depreciation schedule. The clear runs before the new link is formed, so the
		/// getter then returns the new schedule.
		/// </summary>
		public void SetBookDepreciationForOfficeEquipmentById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService ResourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearBookDepreciationForOfficeEquipmentById(parentId, nsName, token, useHttps);
			ResourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForOfficeEquipment"), parentId, new Guid[] { childId });
		}
		public Department GetDepartmentOwnersForOfficeEquipment(OfficeEquipment officeEquipment, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDepartmentOwnersForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// A department owner is a single value: the first associated department, or null when the
		/// array is empty.
		/// </summary>
		public Department GetDepartmentOwnersForOfficeEquipmentById(Guid officeEquipmentId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Department[] associatedResources = (Department[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "DepartmentOwnersForOfficeEquipment", typeof(ElroLia.OfficeEquipment), typeof(ElroLia.Department), nsName, token, useHttps);
			// Any departments linked after the first are not returned by this getter.
			if (associatedResources.Length > 0)
			{
				return associatedResources[0];
			}
			return null;
		}
	}
} //-- End of Namespace
