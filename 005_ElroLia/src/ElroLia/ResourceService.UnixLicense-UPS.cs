/*
 * Wraps a remote resource-model service for UnixLicense links and UPS resources. Each method gets
 * a service through ServiceHelper.GetService from the namespace name, token and https flag. It
 * then reads, forms or breaks an association whose type GUID comes from EnumHelper.GetGuidForEnum.
 * Every Set…ById method calls its matching Clear method before FormAssociation, and single-valued
 * getters return the first associated resource or null. SaveUPS first creates the server resource
 * when the UPS has no id, then sends its data classes in one ResourceData through SaveResource.
 */
using System;
using JalteZa.Framework.Database;
using JalteZa.Framework.Data;
using JalteZa.Framework.Exception;
using JalteZa.Framework.Context;
using System.Collections;
using JalteZa.Components.Default.Data;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Components.Default.Security;


namespace ElroLia
{
	public partial class ResourceService 
	{
		/// <summary>
		/// Links parentId to childId under IsApplicableForUnixLicense after calling the clear step
		/// for parentId. The service fetched here is only used for the final FormAssociation, which
		/// happens after the clear step returns.
		/// </summary>
		public void SetIsApplicableForUnixLicenseById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsApplicableForUnixLicenseById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUnixLicense"), parentId, new Guid[]{childId});
		}


		/// <summary>
		/// Convenience overload that reads unixLicense.Id, so a null unixLicense throws
		/// NullReferenceException before any service call.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForUnixLicense(UnixLicense unixLicense, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			return GetDefaultPackageRuleForUnixLicenseById(unixLicense.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Fetches every InventoryRule linked to the license under the
		/// DefaultPackageRuleForUnixLicense association, passing parent and child types so the
		/// helper can build the query. The helper's result is cast directly to InventoryRule[].
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForUnixLicenseById(global::System.Guid unixLicenseId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(unixLicenseId , "DefaultPackageRuleForUnixLicense", typeof(UnixLicense), typeof(InventoryRule), nsName, token, useHttps);
		}


		/// <summary>
		/// Delegates by id; unixLicense must be non-null.
		/// </summary>
		public void ClearDefaultPackageRuleForUnixLicense(UnixLicense unixLicense, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			ClearDefaultPackageRuleForUnixLicenseById(unixLicense.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Removes all current default package rule links of the license in a single
		/// BreakAssociation call. It first reads the current set through
		/// GetDefaultPackageRuleForUnixLicenseById, then converts those resources to GUIDs with
		/// BuildGuidsFromResources.
		/// </summary>
		public void ClearDefaultPackageRuleForUnixLicenseById(global::System.Guid unixLicenseId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule[] inventoryRuleToRemove = GetDefaultPackageRuleForUnixLicenseById(unixLicenseId, nsName, token, useHttps);

			// The guard skips BreakAssociation when nothing is linked, either null or an empty
			// array, so clearing an unlinked license sends no break request.
			if (inventoryRuleToRemove != null && inventoryRuleToRemove.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForUnixLicense"), unixLicenseId, ServiceHelper.BuildGuidsFromResources(inventoryRuleToRemove));
		}


		/// <summary>
		/// Turns the given InventoryRule objects into their GUIDs and delegates; unixLicense must
		/// be non-null.
		/// </summary>
		public void RemoveDefaultPackageRuleForUnixLicense(InventoryRule[] defaultPackageRule, UnixLicense unixLicense, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			RemoveDefaultPackageRuleForUnixLicenseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), unixLicense.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Breaks only the listed rule links and keeps any others, unlike the Clear method, which
		/// removes them all. A null or empty id array makes no break call, although a service is
		/// still obtained.
		/// </summary>
		public void RemoveDefaultPackageRuleForUnixLicenseById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid unixLicenseId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForUnixLicense"), unixLicenseId, defaultPackageRuleIds);
		}


		/// <summary>
		/// Both unixLicense and defaultPackageRule must be non-null because their Id properties are
		/// read here.
		/// </summary>
		public void SetDefaultPackageRuleForUnixLicense(UnixLicense unixLicense, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			SetDefaultPackageRuleForUnixLicenseById(unixLicense.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Replaces the license's default package rule with childId.
		/// </summary>
		public void SetDefaultPackageRuleForUnixLicenseById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Clearing must come first: ClearDefaultPackageRuleForUnixLicenseById breaks every
			// rule it reads, so forming first would let it break the new link as well. In this
			// order, childId is afterward the only rule linked to parentId.
			ClearDefaultPackageRuleForUnixLicenseById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForUnixLicense"), parentId, new Guid[]{childId});
		}


		/// <summary>
		/// Passes the ids and the fetchDataWith selection straight to ServiceHelper and casts the
		/// result to UPS[].
		/// </summary>
		public UPS[] GetUPSByIds(global::System.Guid[] ids, UPSDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			return (UPS[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(UPS), nsName, token, useHttps);
		}


		/// <summary>
		/// Loads every UPS resource through GetAllResourcesOfType with the same fetchDataWith
		/// selection and casts the result to UPS[].
		/// </summary>
		public UPS[] GetAllUPSs(UPSDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			return (UPS[])ServiceHelper.GetAllResourcesOfType(typeof(UPS), fetchDataWith, nsName, token, useHttps);
		}


		/// <summary>
		/// Inserts or updates a UPS and returns its resource GUID. On update, only data classes
		/// that are non-null and reported by IsDirty are sent. On insert, every non-null data class
		/// is sent. Dirty flags are cleared only after the save succeeds.
		/// </summary>
		public Guid SaveUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// doInsert records whether this call created the resource. It makes every non-null
			// data class count as changed, because a new resource has nothing stored yet.
			bool doInsert = false;
			// An empty Guid marks a UPS that has never been saved. CreateResource makes the server
			// record from name, description and parent folder first, so that the data classes
			// below can be attached to a real id.
			if (uPS.Id.Equals(global::System.Guid.Empty)) 
			{
				doInsert = true;
				UPS resource = (UPS)ServiceHelper.CreateResource(uPS.Name, uPS.Description, uPS.ParentFolderGUID, typeof(UPS), nsName, token, useHttps);

				// Copies the id the server assigned into uPS, together with owner namespace and
				// creation fields. Later steps depend on it: RemoveDataClassFromResource targets
				// uPS.Id, and the ResourceData built next is read from uPS.
				uPS.SetProtectedInfo("_id", resource.Id);
				uPS.OwnerNSGUID = resource.OwnerNSGUID;
				uPS.CreateDate = resource.CreateDate;
				uPS.CreatedBy = resource.CreatedBy;
			}

			// Built after the insert block so that it carries the new id. Its ResourceGUID is what
			// the method returns.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(uPS);

			// classDataList gathers one DataClassData per class being sent. dataRows is shared
			// scratch space for the multi-row classes and is cleared before each one.
			global::System.Collections.ArrayList classDataList = new global::System.Collections.ArrayList();
			global::System.Collections.ArrayList dataRows = new global::System.Collections.ArrayList();
			// Single-row classes such as AccountingInformation send their one MyDataRow. A null
			// class is skipped, not removed, so setting it to null never deletes stored data.
			if (uPS.AccountingInformation != null && (doInsert || uPS.IsDirty("AccountingInformation"))) 
			{
				AccountingInformation child = uPS.AccountingInformation;

				DataClassData childData = new DataClassData();
				childData.DataClassName = "AccountingInformation";
				childData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");


				childData.DataRows = new DataClassRowData[]{child.MyDataRow};
				classDataList.Add(childData);

			}

			// Multi-row class: null elements are dropped. For example, Audit = {a, null, b} gives
			// two rows. An empty array instead removes the whole data class from the stored
			// resource, and childData is still added with no rows set.
			if (uPS.Audit != null && (doInsert || uPS.IsDirty("Audit")))
			{
				Audit[] children = uPS.Audit;
				DataClassData childData = new DataClassData();
				childData.DataClassName = "Audit";
				childData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

				dataRows.Clear();
				foreach (Audit child in children) 
				{
					if (child != null) dataRows.Add(child.MyDataRow);
				}
				// The check is on children.Length, not on the filtered row count. For example,
				// {null} has length 1, so it takes the else branch and sends an empty row array
				// rather than removing the class.
				if (children.Length == 0) 
				{
					// The removal is sent immediately, before the final SaveResource. On insert it
					// targets the id just created.
					service.RemoveDataClassFromResource(uPS.Id, childData.DataClassGUID);
				}
				else 
				{
					childData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				}

				// Added in both branches, so in the empty case the class is still listed in the
				// save, just without rows.
				classDataList.Add(childData);
			}

			// Comment is a single-row class and follows the same rule as AccountingInformation:
			// sent when non-null and either inserting or dirty.
			if (uPS.Comment != null && (doInsert || uPS.IsDirty("Comment"))) 
			{
				Comment child = uPS.Comment;

				DataClassData childData = new DataClassData();
				childData.DataClassName = "Comment";
				childData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");


				childData.DataRows = new DataClassRowData[]{child.MyDataRow};
				classDataList.Add(childData);

			}

			// CostCenterOwnership follows the Audit pattern: nulls are filtered, and a zero-length
			// array removes the class at once.
			if (uPS.CostCenterOwnership != null && (doInsert || uPS.IsDirty("CostCenterOwnership")))
			{
				CostCenterOwnership[] children = uPS.CostCenterOwnership;
				DataClassData childData = new DataClassData();
				childData.DataClassName = "CostCenterOwnership";
				childData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");

				dataRows.Clear();
				foreach (CostCenterOwnership child in children) 
				{
					if (child != null) dataRows.Add(child.MyDataRow);
				}
				if (children.Length == 0) 
				{
					service.RemoveDataClassFromResource(uPS.Id, childData.DataClassGUID);
				}
				else 
				{
					childData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				}

				classDataList.Add(childData);
			}

			// CostItems uses the same multi-row handling. dataRows is cleared first so rows from
			// earlier classes do not carry over.
			if (uPS.CostItems != null && (doInsert || uPS.IsDirty("CostItems")))
			{
				CostItems[] children = uPS.CostItems;
				DataClassData childData = new DataClassData();
				childData.DataClassName = "CostItems";
				childData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");

				dataRows.Clear();
				foreach (CostItems child in children) 
				{
					if (child != null) dataRows.Add(child.MyDataRow);
				}
				if (children.Length == 0) 
				{
					service.RemoveDataClassFromResource(uPS.Id, childData.DataClassGUID);
				}
				else 
				{
					childData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				}

				classDataList.Add(childData);
			}

			// Identity, a single-row class, is sent only when non-null and either inserting or
			// dirty.
			if (uPS.Identity != null && (doInsert || uPS.IsDirty("Identity"))) 
			{
				Identity child = uPS.Identity;

				DataClassData childData = new DataClassData();
				childData.DataClassName = "Identity";
				childData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");


				childData.DataRows = new DataClassRowData[]{child.MyDataRow};
				classDataList.Add(childData);

			}

			// Manufacturer, a single-row class, is sent only when non-null and either inserting or
			// dirty.
			if (uPS.Manufacturer != null && (doInsert || uPS.IsDirty("Manufacturer"))) 
			{
				Manufacturer child = uPS.Manufacturer;

				DataClassData childData = new DataClassData();
				childData.DataClassName = "Manufacturer";
				childData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");


				childData.DataRows = new DataClassRowData[]{child.MyDataRow};
				classDataList.Add(childData);

			}

			// OwnershipDetails uses the same multi-row rule: nulls are dropped, and an empty array
			// removes the stored class.
			if (uPS.OwnershipDetails != null && (doInsert || uPS.IsDirty("OwnershipDetails")))
			{
				OwnershipDetails[] children = uPS.OwnershipDetails;
				DataClassData childData = new DataClassData();
				childData.DataClassName = "OwnershipDetails";
				childData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");

				dataRows.Clear();
				foreach (OwnershipDetails child in children) 
				{
					if (child != null) dataRows.Add(child.MyDataRow);
				}
				if (children.Length == 0) 
				{
					service.RemoveDataClassFromResource(uPS.Id, childData.DataClassGUID);
				}
				else 
				{
					childData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				}

				classDataList.Add(childData);
			}

			// SerialNumber, a single-row class, is sent only when non-null and either inserting or
			// dirty.
			if (uPS.SerialNumber != null && (doInsert || uPS.IsDirty("SerialNumber"))) 
			{
				SerialNumber child = uPS.SerialNumber;

				DataClassData childData = new DataClassData();
				childData.DataClassName = "SerialNumber";
				childData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");


				childData.DataRows = new DataClassRowData[]{child.MyDataRow};
				classDataList.Add(childData);

			}

			// UPSDetails is the last single-row class.
			if (uPS.UPSDetails != null && (doInsert || uPS.IsDirty("UPSDetails"))) 
			{
				UPSDetails child = uPS.UPSDetails;

				DataClassData childData = new DataClassData();
				childData.DataClassName = "UPSDetails";
				childData.DataClassGUID = EnumHelper.GetGuidForEnum("UPSDetails");


				childData.DataRows = new DataClassRowData[]{child.MyDataRow};
				classDataList.Add(childData);

			}
			// Only the classes gathered above go into ClassData. A clean update therefore saves
			// the resource fields with an empty class list.
			resourceData.ClassData = (DataClassData[])classDataList.ToArray(typeof(DataClassData));
			// ClearDirtyAttributes runs only after SaveResource returns. If SaveResource throws,
			// the flags stay set and a retry sends the same classes again.
			service.SaveResource(resourceData);
			uPS.ClearDirtyAttributes();

			// On insert this is the server-assigned id copied earlier; on update it is the id that
			// uPS already had.
			return resourceData.ResourceGUID;
		}


		/// <summary>
		/// uPS must be non-null; the call delegates by id.
		/// </summary>
		public void DeleteUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			DeleteUPSById(uPS.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Deletes the resource through the service by id alone, with no local object involved.
		/// </summary>
		public void DeleteUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			service.DeleteResource(uPSId);
		}


		/// <summary>
		/// Delegates by id; uPS must be non-null.
		/// </summary>
		public User GetUserOwnersForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			return GetUserOwnersForUPSById(uPS.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Treats UserOwnersForUPS as single-valued. When several users are linked, only the first
		/// element returned is used. When none is linked, null is returned.
		/// </summary>
		public User GetUserOwnersForUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// Length is read on this result without a null check, so the helper must return an
			// array, which may be empty.
			User[] userOwnersArr = (User[])ServiceHelper.GetAssociatedResourcesForParent(uPSId , "UserOwnersForUPS", typeof(UPS), typeof(User), nsName, token, useHttps);
			if (userOwnersArr.Length > 0) 
			{
				return userOwnersArr[0];
			}
			return null;
		}


		public void ClearUserOwnersForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			ClearUserOwnersForUPSById(uPS.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Breaks only the single owner the getter returned. If more than one user were linked, the
		/// others would stay.
		/// </summary>
		public void ClearUserOwnersForUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			User userOwner = GetUserOwnersForUPSById(uPSId, nsName, token, useHttps);

			// Skipping the break when there is no owner keeps a clear on an unowned UPS free of
			// service changes.
			if (userOwner != null) 
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForUPS"), uPSId, new Guid[]{userOwner.Id});
			}
		}


		public void SetUserOwnersForUPS(UPS uPS, User userOwners, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			SetUserOwnersForUPSById(uPS.Id, userOwners.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Clears and then forms the link, so an existing owner is replaced rather than joined by a
		/// second one.
		/// </summary>
		public void SetUserOwnersForUPSById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearUserOwnersForUPSById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForUPS"), parentId, new Guid[]{childId});
		}


		public Asset[] GetAssociatedAssetsForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			return GetAssociatedAssetsForUPSById(uPS.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Returns all Asset resources linked under AssociatedAssetsForUPS. Unlike the owner
		/// getters, this association is read as a list.
		/// </summary>
		public Asset[] GetAssociatedAssetsForUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(uPSId , "AssociatedAssetsForUPS", typeof(UPS), typeof(Asset), nsName, token, useHttps);
		}


		public void ClearAssociatedAssetsForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			ClearAssociatedAssetsForUPSById(uPS.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Reads the full asset list and breaks every link with one call; an empty or null list
		/// makes no call.
		/// </summary>
		public void ClearAssociatedAssetsForUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			Asset[] assetToRemove = GetAssociatedAssetsForUPSById(uPSId, nsName, token, useHttps);

			if (assetToRemove != null && assetToRemove.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForUPS"), uPSId, ServiceHelper.BuildGuidsFromResources(assetToRemove));
		}


		public void RemoveAssociatedAssetsForUPS(Asset[] associatedAssets, UPS uPS, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			RemoveAssociatedAssetsForUPSById(ServiceHelper.BuildGuidsFromResources(associatedAssets), uPS.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Breaks only the given asset links and keeps the rest. A null or empty id array is a
		/// no-op.
		/// </summary>
		public void RemoveAssociatedAssetsForUPSById(global::System.Guid[] associatedAssetsIds, global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			if (associatedAssetsIds != null && associatedAssetsIds.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForUPS"), uPSId, associatedAssetsIds);
		}


		public void SetAssociatedAssetsForUPS(UPS uPS, Asset associatedAssets, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			SetAssociatedAssetsForUPSById(uPS.Id, associatedAssets.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Although assets are many-valued, this setter clears all existing asset links before
		/// forming one. The UPS ends up linked to childId alone, which differs from calling
		/// FormAssociation by itself.
		/// </summary>
		public void SetAssociatedAssetsForUPSById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearAssociatedAssetsForUPSById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForUPS"), parentId, new Guid[]{childId});
		}


		public DepreciationSchedule GetBookDepreciationForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			return GetBookDepreciationForUPSById(uPS.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Single-valued read of BookDepreciationForUPS: returns the first DepreciationSchedule, or
		/// null when none is linked.
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			DepreciationSchedule[] bookDepreciationArr = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(uPSId , "BookDepreciationForUPS", typeof(UPS), typeof(DepreciationSchedule), nsName, token, useHttps);
			if (bookDepreciationArr.Length > 0) 
			{
				return bookDepreciationArr[0];
			}
			return null;
		}


		public void ClearBookDepreciationForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			ClearBookDepreciationForUPSById(uPS.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Breaks only the schedule the getter returned, and only when one exists.
		/// </summary>
		public void ClearBookDepreciationForUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule bookDepreciation = GetBookDepreciationForUPSById(uPSId, nsName, token, useHttps);

			if (bookDepreciation != null) 
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForUPS"), uPSId, new Guid[]{bookDepreciation.Id});
			}
		}


		public void SetBookDepreciationForUPS(UPS uPS, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			SetBookDepreciationForUPSById(uPS.Id, bookDepreciation.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Replaces the book depreciation schedule; clearing first keeps a single link from this
		/// path.
		/// </summary>
		public void SetBookDepreciationForUPSById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearBookDepreciationForUPSById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForUPS"), parentId, new Guid[]{childId});
		}


		public Department GetDepartmentOwnersForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			return GetDepartmentOwnersForUPSById(uPS.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Single-valued read of DepartmentOwnersForUPS: returns the first Department, or null.
		/// </summary>
		public Department GetDepartmentOwnersForUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			Department[] departmentOwnersArr = (Department[])ServiceHelper.GetAssociatedResourcesForParent(uPSId , "DepartmentOwnersForUPS", typeof(UPS), typeof(Department), nsName, token, useHttps);
			if (departmentOwnersArr.Length > 0) 
			{
				return departmentOwnersArr[0];
			}
			return null;
		}


		public void ClearDepartmentOwnersForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			ClearDepartmentOwnersForUPSById(uPS.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Breaks the link to the first department owner found, if any.
		/// </summary>
		public void ClearDepartmentOwnersForUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			Department departmentOwner = GetDepartmentOwnersForUPSById(uPSId, nsName, token, useHttps);

			if (departmentOwner != null) 
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForUPS"), uPSId, new Guid[]{departmentOwner.Id});
			}
		}


		public void SetDepartmentOwnersForUPS(UPS uPS, Department departmentOwners, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			SetDepartmentOwnersForUPSById(uPS.Id, departmentOwners.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Clears and then forms the link, so the department owner is replaced.
		/// </summary>
		public void SetDepartmentOwnersForUPSById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearDepartmentOwnersForUPSById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForUPS"), parentId, new Guid[]{childId});
		}


		public DepreciationSchedule GetCustomDepreciationForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			return GetCustomDepreciationForUPSById(uPS.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Same shape as book depreciation but under the CustomDepreciationForUPS association. The
		/// two schedules are stored as separate links.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			DepreciationSchedule[] customDepreciationArr = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(uPSId , "CustomDepreciationForUPS", typeof(UPS), typeof(DepreciationSchedule), nsName, token, useHttps);
			if (customDepreciationArr.Length > 0) 
			{
				return customDepreciationArr[0];
			}
			return null;
		}


		public void ClearCustomDepreciationForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			ClearCustomDepreciationForUPSById(uPS.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Removes only the custom depreciation link the getter found.
		/// </summary>
		public void ClearCustomDepreciationForUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule customDepreciation = GetCustomDepreciationForUPSById(uPSId, nsName, token, useHttps);

			if (customDepreciation != null) 
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForUPS"), uPSId, new Guid[]{customDepreciation.Id});
			}
		}


		public void SetCustomDepreciationForUPS(UPS uPS, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			SetCustomDepreciationForUPSById(uPS.Id, customDepreciation.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Clears the existing custom schedule link before linking childId.
		/// </summary>
		public void SetCustomDepreciationForUPSById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearCustomDepreciationForUPSById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForUPS"), parentId, new Guid[]{childId});
		}


		/// <summary>
		/// Delegates by id to GetDepartmentForUPSById; uPS must be non-null.
		/// </summary>
		public Department GetDepartmentForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			return GetDepartmentForUPSById(uPS.Id, nsName, token, useHttps);
		}


	}
}
