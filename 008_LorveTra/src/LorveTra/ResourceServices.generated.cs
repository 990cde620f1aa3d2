/*
 * Saves a NetworkAttachedStorage resource through a ResourceModelService that ServiceHelper hands
 * out on each call, and manages the resource's links to user and department owners, assets,
 * depreciation schedules and location. SaveNetworkAttachedStorage first creates the resource when
 * its Id is empty. It then packs each non-null data class that is new or dirty into one
 * ResourceData and sends it in a single SaveResource call. Each link comes as a pair: a wrapper
 * that only reads the Id of the object it is given, and a ById method that does the work. A
 * single-valued link is read as the first associated resource, and every Set method calls the
 * matching Clear before forming the new link.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;
using JalteZa.Core;
using JalteZa.Framework.Action;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;
using ResourceModelService7 = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	public partial class ResourceService
	{
		/// <summary>
		/// Returns the resource GUID after saving. Only data classes that are non-null, and either
		/// dirty or part of a newly created resource, are sent. Unsent classes are left as they are
		/// on the server. A null networkAttachedStorage throws NullReferenceException at the first
		/// Id read.
		/// </summary>
		public Guid SaveNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// One service instance serves both the RemoveDataClassFromResource calls made while
			// building the request and the final SaveResource call.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// When true, every non-null data class is sent whatever its dirty state. This makes
			// sure a brand-new resource gets all the data it holds, not only what changed since
			// the object was built.
			bool createResource = false;

			// An empty Guid marks an object that does not exist on the server yet, so the resource
			// itself is created before its data classes are saved.
			if (networkAttachedStorage.Id.Equals(Guid.Empty))
			{
				createResource = true;
				// CreateResource is given only the name, description and target type. Its result
				// is cast back to NetworkAttachedStorage so the values it carries can be copied
				// onto the caller's object.
				NetworkAttachedStorage returnNetworkAttachedStorage =
					(NetworkAttachedStorage)ServiceHelper.CreateResource(networkAttachedStorage.Name, networkAttachedStorage.Description,
						 Type.GetType("LorveTra.NetworkAttachedStorage"), nsName, token, useHttps);

				// The returned Id and the owner and creation fields are copied onto the caller's
				// object before the ResourceData is built below. The request and the caller's
				// object then both carry the new identity.
				networkAttachedStorage.SetProtectedInfo("_id", returnNetworkAttachedStorage.Id);
				networkAttachedStorage.OwnerNSGUID = returnNetworkAttachedStorage.OwnerNSGUID;
				networkAttachedStorage.CreateDate = returnNetworkAttachedStorage.CreateDate;
				networkAttachedStorage.CreatedBy = returnNetworkAttachedStorage.CreatedBy;
			}
			// This must run after the creation block, because the ResourceData is built from the
			// object's current fields, including the Id copied above.
			ResourceModelService7.ResourceData rd = ServiceHelper.CreateResourceDataFromResource(networkAttachedStorage);

			// dataClassDataList gathers one entry per data class to send. dataClassRowList is a
			// scratch list shared by the array-valued classes and emptied before each one.
			ArrayList dataClassDataList = new ArrayList();
			ArrayList dataClassRowList = new ArrayList();

			ResourceModelService7.DataClassData dataClassData;

			// Example: an existing resource whose AccountingInformation is set but not dirty is
			// skipped. The same values on a new resource are sent because createResource is true.
			if (networkAttachedStorage.AccountingInformation != null && (createResource || networkAttachedStorage.IsDirty("AccountingInformation")))
			{
				AccountingInformation data = networkAttachedStorage.AccountingInformation;
				dataClassData = new ResourceModelService7.DataClassData();
				dataClassData.DataClassName = "AccountingInformation";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
				// Single-valued classes always send exactly one row, the data object's MyDataRow.
				dataClassData.DataRows = new ResourceModelService7.DataClassRowData[] { data.MyDataRow };
				dataClassDataList.Add(dataClassData);
			}

			// Same single-row pattern as AccountingInformation, keyed by the "Barcode" class name.
			if (networkAttachedStorage.Barcode != null && (createResource || networkAttachedStorage.IsDirty("Barcode")))
			{
				Barcode data = networkAttachedStorage.Barcode;
				dataClassData = new ResourceModelService7.DataClassData();
				dataClassData.DataClassName = "Barcode";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
				dataClassData.DataRows = new ResourceModelService7.DataClassRowData[] { data.MyDataRow };
				dataClassDataList.Add(dataClassData);
			}

			if (networkAttachedStorage.Comment != null && (createResource || networkAttachedStorage.IsDirty("Comment")))
			{
				Comment data = networkAttachedStorage.Comment;
				dataClassData = new ResourceModelService7.DataClassData();
				dataClassData.DataClassName = "Comment";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				dataClassData.DataRows = new ResourceModelService7.DataClassRowData[] { data.MyDataRow };
				dataClassDataList.Add(dataClassData);
			}

			if (networkAttachedStorage.CostCenterOwnership != null && (createResource || networkAttachedStorage.IsDirty("CostCenterOwnership")))
			{
				// Array-valued classes can hold many rows, one per element, gathered through the
				// shared row list.
				CostCenterOwnership[] data = networkAttachedStorage.CostCenterOwnership;
				dataClassData = new ResourceModelService7.DataClassData();
				dataClassData.DataClassName = "CostCenterOwnership";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
				// Clearing is needed because the list still holds rows from any earlier
				// array-valued class in this call. ArrayList.ToArray makes a new array, so
				// clearing does not disturb DataRows already assigned.
				dataClassRowList.Clear();
				// Null elements are skipped, so a three-element array with one null gives two
				// rows.
				foreach (CostCenterOwnership dataRow in data)
				{
					if (dataRow != null)
					{
						dataClassRowList.Add(dataRow.MyDataRow);
					}
				}
				// The test uses the raw array length, not the filtered row count. An array holding
				// only nulls therefore takes the else branch and gets a zero-length DataRows array
				// instead of a removal call.
				if (data.Length == 0)
				{
					// Can't save a data class with no rows, so we just remove it.
					rms.RemoveDataClassFromResource(networkAttachedStorage.Id, dataClassData.DataClassGUID);
				}
				else
				{
					dataClassData.DataRows = (ResourceModelService7.DataClassRowData[])dataClassRowList.ToArray(typeof(ResourceModelService7.DataClassRowData));
				}
				// The entry is added in both branches. After a removal its DataRows was never
				// assigned and stays at its default.
				dataClassDataList.Add(dataClassData);
			}

			// Same array handling as CostCenterOwnership: nulls skipped, and an empty array
			// triggers a server-side removal of the class.
			if (networkAttachedStorage.CostItems != null && (createResource || networkAttachedStorage.IsDirty("CostItems")))
			{
				CostItems[] data = networkAttachedStorage.CostItems;
				dataClassData = new ResourceModelService7.DataClassData();
				dataClassData.DataClassName = "CostItems";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
				dataClassRowList.Clear();
				foreach (CostItems dataRow in data)
				{
					if (dataRow != null)
					{
						dataClassRowList.Add(dataRow.MyDataRow);
					}
				}
				if (data.Length == 0)
				{
					// Can't save a data class with no rows, so we just remove it.
					rms.RemoveDataClassFromResource(networkAttachedStorage.Id, dataClassData.DataClassGUID);
				}
				else
				{
					dataClassData.DataRows = (ResourceModelService7.DataClassRowData[])dataClassRowList.ToArray(typeof(ResourceModelService7.DataClassRowData));
				}
				dataClassDataList.Add(dataClassData);
			}

			// Single-row class, sent under the "Identity" class name and its matching GUID.
			if (networkAttachedStorage.Identity != null && (createResource || networkAttachedStorage.IsDirty("Identity")))
			{
				Identity data = networkAttachedStorage.Identity;
				dataClassData = new ResourceModelService7.DataClassData();
				dataClassData.DataClassName = "Identity";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
				dataClassData.DataRows = new ResourceModelService7.DataClassRowData[] { data.MyDataRow };
				dataClassDataList.Add(dataClassData);
			}

			// Single-row class, sent under the "Manufacturer" class name and its matching GUID.
			if (networkAttachedStorage.Manufacturer != null && (createResource || networkAttachedStorage.IsDirty("Manufacturer")))
			{
				Manufacturer data = networkAttachedStorage.Manufacturer;
				dataClassData = new ResourceModelService7.DataClassData();
				dataClassData.DataClassName = "Manufacturer";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
				dataClassData.DataRows = new ResourceModelService7.DataClassRowData[] { data.MyDataRow };
				dataClassDataList.Add(dataClassData);
			}

			// Single-row class, sent under the "NetworkResourceDetails" class name and its
			// matching GUID.
			if (networkAttachedStorage.NetworkResourceDetails != null && (createResource || networkAttachedStorage.IsDirty("NetworkResourceDetails")))
			{
				NetworkResourceDetails data = networkAttachedStorage.NetworkResourceDetails;
				dataClassData = new ResourceModelService7.DataClassData();
				dataClassData.DataClassName = "NetworkResourceDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
				dataClassData.DataRows = new ResourceModelService7.DataClassRowData[] { data.MyDataRow };
				dataClassDataList.Add(dataClassData);
			}

			// The last array-valued class here, handled the same way as CostCenterOwnership and
			// CostItems.
			if (networkAttachedStorage.OwnershipDetails != null && (createResource || networkAttachedStorage.IsDirty("OwnershipDetails")))
			{
				OwnershipDetails[] data = networkAttachedStorage.OwnershipDetails;
				dataClassData = new ResourceModelService7.DataClassData();
				dataClassData.DataClassName = "OwnershipDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
				dataClassRowList.Clear();
				foreach (OwnershipDetails dataRow in data)
				{
					if (dataRow != null)
					{
						dataClassRowList.Add(dataRow.MyDataRow);
					}
				}
				if (data.Length == 0)
				{
					// Can't save a data class with no rows, so we just remove it.
					rms.RemoveDataClassFromResource(networkAttachedStorage.Id, dataClassData.DataClassGUID);
				}
				else
				{
					dataClassData.DataRows = (ResourceModelService7.DataClassRowData[])dataClassRowList.ToArray(typeof(ResourceModelService7.DataClassRowData));
				}
				dataClassDataList.Add(dataClassData);
			}

			// Single-row class, sent under the "PowerConsumption" class name and its matching
			// GUID.
			if (networkAttachedStorage.PowerConsumption != null && (createResource || networkAttachedStorage.IsDirty("PowerConsumption")))
			{
				PowerConsumption data = networkAttachedStorage.PowerConsumption;
				dataClassData = new ResourceModelService7.DataClassData();
				dataClassData.DataClassName = "PowerConsumption";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
				dataClassData.DataRows = new ResourceModelService7.DataClassRowData[] { data.MyDataRow };
				dataClassDataList.Add(dataClassData);
			}

			// Single-row class, sent under the "RackUnits" class name and its matching GUID.
			if (networkAttachedStorage.RackUnits != null && (createResource || networkAttachedStorage.IsDirty("RackUnits")))
			{
				RackUnits data = networkAttachedStorage.RackUnits;
				dataClassData = new ResourceModelService7.DataClassData();
				dataClassData.DataClassName = "RackUnits";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
				dataClassData.DataRows = new ResourceModelService7.DataClassRowData[] { data.MyDataRow };
				dataClassDataList.Add(dataClassData);
			}

			// Single-row class, sent under the "SerialNumber" class name and its matching GUID.
			if (networkAttachedStorage.SerialNumber != null && (createResource || networkAttachedStorage.IsDirty("SerialNumber")))
			{
				SerialNumber data = networkAttachedStorage.SerialNumber;
				dataClassData = new ResourceModelService7.DataClassData();
				dataClassData.DataClassName = "SerialNumber";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
				dataClassData.DataRows = new ResourceModelService7.DataClassRowData[] { data.MyDataRow };
				dataClassDataList.Add(dataClassData);
			}

			// The typed ToArray turns the untyped ArrayList into the DataClassData[] that the
			// service expects. If nothing qualified, this is a zero-length array and only the base
			// resource data is sent.
			rd.ClassData = (ResourceModelService7.DataClassData[])dataClassDataList.ToArray(typeof(ResourceModelService7.DataClassData));

			try
			{
				rms.SaveResource(rd);
			}
			catch (Exception ex)
			{
				// Any failure is rethrown as a plain Exception whose message names the type and
				// Id, with the service error kept as the inner exception. For a new resource the
				// Id is already set here, because creation ran before the save.
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "NetworkAttachedStorage",
					networkAttachedStorage.Id), ex);
			}
			// Dirty flags are cleared only after a successful save. If SaveResource throws, they
			// stay set and a retry sends the same classes again.
			networkAttachedStorage.ClearDirtyAttributes();

			// The GUID is taken from the ResourceData that was sent, so it matches the Id copied
			// onto the object for new resources.
			return rd.ResourceGUID;
		}

		/// <summary>
		/// Only the object's Id is used, so a null argument throws NullReferenceException before
		/// any service call.
		/// </summary>
		public void DeleteNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, String nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes by GUID with no check that the resource exists. What happens for an unknown id
		/// depends on the service.
		/// </summary>
		public void DeleteNetworkAttachedStorageById(Guid networkAttachedStorageId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			rms.DeleteResource(networkAttachedStorageId);
		}

		/// <summary>
		/// Delegates to the ById form, using only the object's Id.
		/// </summary>
		public User GetUserOwnersForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetUserOwnersForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The link is treated as single-valued: if the service returns several users, only the
		/// first is returned and the rest are ignored. An empty result gives null.
		/// </summary>
		public User GetUserOwnersForNetworkAttachedStorageById(Guid networkAttachedStorageId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			User[] userList = (User[])ServiceHelper.GetAssociatedResourcesForParent(networkAttachedStorageId, "UserOwnersForNetworkAttachedStorage",
				Type.GetType("LorveTra.NetworkAttachedStorage"),
				Type.GetType("LorveTra.User"), nsName, token, useHttps);
			// Example: a result of two users returns the first, and zero users falls through to
			// null.
			if (userList.Length > 0)
			{
				return userList[0];
			}
			return null;
		}

		public void ClearUserOwnersForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearUserOwnersForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the one user that the Get method reports. This costs a lookup round trip
		/// before the BreakAssociation call, and nothing is called when no owner is linked.
		/// </summary>
		public void ClearUserOwnersForNetworkAttachedStorageById(Guid networkAttachedStorageId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Despite the name, this holds a single User or null, not a list.
			User userList = GetUserOwnersForNetworkAttachedStorageById(networkAttachedStorageId, nsName, token, useHttps);
			if (userList != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkAttachedStorage"), networkAttachedStorageId, new Guid[] { userList.Id });
			}
		}

		public void SetUserOwnersForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, User userOwners, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetUserOwnersForNetworkAttachedStorageById(networkAttachedStorage.Id, userOwners.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clearing runs first as a separate call, so the resource ends with at most the one new
		/// owner. If FormAssociation then throws, the earlier owner is already unlinked.
		/// </summary>
		public void SetUserOwnersForNetworkAttachedStorageById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ClearUserOwnersForNetworkAttachedStorageById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkAttachedStorage"), parentId, new Guid[] { childId });
		}

		public Asset[] GetAssociatedAssetsForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetAssociatedAssetsForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlike the owner links, this one is multi-valued and returns the whole associated array
		/// cast to Asset[].
		/// </summary>
		public Asset[] GetAssociatedAssetsForNetworkAttachedStorageById(Guid networkAttachedStorageId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(networkAttachedStorageId, "AssociatedAssetsForNetworkAttachedStorage",
				Type.GetType("LorveTra.NetworkAttachedStorage"),
				Type.GetType("LorveTra.Asset"), nsName, token, useHttps);
		}

		public void ClearAssociatedAssetsForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearAssociatedAssetsForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every currently associated asset in one BreakAssociation call, using their ids
		/// collected by BuildGuidsFromResources.
		/// </summary>
		public void ClearAssociatedAssetsForNetworkAttachedStorageById(Guid networkAttachedStorageId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			Asset[] assetList = GetAssociatedAssetsForNetworkAttachedStorageById(networkAttachedStorageId, nsName, token, useHttps);
			// Both a null and an empty lookup result skip the service call, so clearing a resource
			// with no assets is a no-op after the lookup.
			if (assetList != null && assetList.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkAttachedStorage"), networkAttachedStorageId, ServiceHelper.BuildGuidsFromResources(assetList));
			}
		}

		/// <summary>
		/// Converts the given assets to ids and breaks only those links, leaving any other
		/// associated assets in place.
		/// </summary>
		public void RemoveAssociatedAssetsForNetworkAttachedStorage(Asset[] associatedAssets, NetworkAttachedStorage networkAttachedStorage, String nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveAssociatedAssetsForNetworkAttachedStorageById(ServiceHelper.BuildGuidsFromResources(associatedAssets), networkAttachedStorage.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// A null or empty id array makes no service call, though a service instance is still
		/// obtained first.
		/// </summary>
		public void RemoveAssociatedAssetsForNetworkAttachedStorageById(Guid[] associatedAssetsIds, Guid networkAttachedStorageId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkAttachedStorage"), networkAttachedStorageId, associatedAssetsIds);
			}
		}

		/// <summary>
		/// Passes a single asset, so calling this replaces the whole asset list with that one
		/// asset.
		/// </summary>
		public void SetAssociatedAssetsForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, Asset associatedAssets, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetAssociatedAssetsForNetworkAttachedStorageById(networkAttachedStorage.Id, associatedAssets.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// All existing asset links are cleared before the one new link is formed. Example: a
		/// resource linked to three assets ends up linked only to childId.
		/// </summary>
		public void SetAssociatedAssetsForNetworkAttachedStorageById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ClearAssociatedAssetsForNetworkAttachedStorageById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkAttachedStorage"), parentId, new Guid[] { childId });
		}

		public DepreciationSchedule GetBookDepreciationForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetBookDepreciationForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Book and custom depreciation both return DepreciationSchedule but use separate
		/// association names, so each can hold a different schedule. The first result wins, and
		/// none gives null.
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForNetworkAttachedStorageById(Guid networkAttachedStorageId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] depreciationScheduleList = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkAttachedStorageId, "BookDepreciationForNetworkAttachedStorage",
				Type.GetType("LorveTra.NetworkAttachedStorage"),
				Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
			if (depreciationScheduleList.Length > 0)
			{
				return depreciationScheduleList[0];
			}
			return null;
		}

		public void ClearBookDepreciationForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearBookDepreciationForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Looks up the current book schedule and breaks only that link. Nothing is called when
		/// none is linked.
		/// </summary>
		public void ClearBookDepreciationForNetworkAttachedStorageById(Guid networkAttachedStorageId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule depreciationScheduleList = GetBookDepreciationForNetworkAttachedStorageById(networkAttachedStorageId, nsName, token, useHttps);
			if (depreciationScheduleList != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkAttachedStorage"), networkAttachedStorageId, new Guid[] { depreciationScheduleList.Id });
			}
		}

		public void SetBookDepreciationForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, DepreciationSchedule bookDepreciation, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetBookDepreciationForNetworkAttachedStorageById(networkAttachedStorage.Id, bookDepreciation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear-then-form, as with the owner links. The custom depreciation link is untouched.
		/// </summary>
		public void SetBookDepreciationForNetworkAttachedStorageById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ClearBookDepreciationForNetworkAttachedStorageById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkAttachedStorage"), parentId, new Guid[] { childId });
		}

		public Department GetDepartmentOwnersForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDepartmentOwnersForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Single-valued like the user owner link: the first department returned wins, and an empty
		/// result gives null.
		/// </summary>
		public Department GetDepartmentOwnersForNetworkAttachedStorageById(Guid networkAttachedStorageId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Department[] departmentList = (Department[])ServiceHelper.GetAssociatedResourcesForParent(networkAttachedStorageId, "DepartmentOwnersForNetworkAttachedStorage",
				Type.GetType("LorveTra.NetworkAttachedStorage"),
				Type.GetType("LorveTra.Department"), nsName, token, useHttps);
			if (departmentList.Length > 0)
			{
				return departmentList[0];
			}
			return null;
		}

		public void ClearDepartmentOwnersForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDepartmentOwnersForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the department reported by the Get method. Nothing is called when none is
		/// linked.
		/// </summary>
		public void ClearDepartmentOwnersForNetworkAttachedStorageById(Guid networkAttachedStorageId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			Department departmentList = GetDepartmentOwnersForNetworkAttachedStorageById(networkAttachedStorageId, nsName, token, useHttps);
			if (departmentList != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkAttachedStorage"), networkAttachedStorageId, new Guid[] { departmentList.Id });
			}
		}

		public void SetDepartmentOwnersForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, Department departmentOwners, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDepartmentOwnersForNetworkAttachedStorageById(networkAttachedStorage.Id, departmentOwners.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the current department owner before linking childId, so at most one stays linked.
		/// The user owner link is separate and not changed.
		/// </summary>
		public void SetDepartmentOwnersForNetworkAttachedStorageById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDepartmentOwnersForNetworkAttachedStorageById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkAttachedStorage"), parentId, new Guid[] { childId });
		}

		public DepreciationSchedule GetCustomDepreciationForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetCustomDepreciationForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same lookup as book depreciation but under the
		/// "CustomDepreciationForNetworkAttachedStorage" association name.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForNetworkAttachedStorageById(Guid networkAttachedStorageId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] depreciationScheduleList = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkAttachedStorageId, "CustomDepreciationForNetworkAttachedStorage",
				Type.GetType("LorveTra.NetworkAttachedStorage"),
				Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
			if (depreciationScheduleList.Length > 0)
			{
				return depreciationScheduleList[0];
			}
			return null;
		}

		public void ClearCustomDepreciationForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearCustomDepreciationForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the custom schedule link. Nothing is called when none is linked, and the
		/// book link is left alone.
		/// </summary>
		public void ClearCustomDepreciationForNetworkAttachedStorageById(Guid networkAttachedStorageId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule depreciationScheduleList = GetCustomDepreciationForNetworkAttachedStorageById(networkAttachedStorageId, nsName, token, useHttps);
			if (depreciationScheduleList != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkAttachedStorage"), networkAttachedStorageId, new Guid[] { depreciationScheduleList.Id });
			}
		}

		public void SetCustomDepreciationForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, DepreciationSchedule customDepreciation, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetCustomDepreciationForNetworkAttachedStorageById(networkAttachedStorage.Id, customDepreciation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear-then-form for the custom schedule. If FormAssociation throws, the previous custom
		/// schedule stays unlinked.
		/// </summary>
		public void SetCustomDepreciationForNetworkAttachedStorageById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ClearCustomDepreciationForNetworkAttachedStorageById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkAttachedStorage"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Delegates to the ById form using only the object's Id. A null argument throws before any
		/// service call.
		/// </summary>
		public Location GetLocationForNetworkAttachedStorage(NetworkAttachedStorage networkAttachedStorage, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetLocationForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
		}
	}
}
