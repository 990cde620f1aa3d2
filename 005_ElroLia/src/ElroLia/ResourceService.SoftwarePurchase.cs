/*
 * Persists a SoftwarePurchase resource and manages its links to other resources through a
 * ResourceModelService, which ServiceHelper.GetService returns for the given namespace name, token
 * and https flag. Saving first creates the resource when it has no Id, then packs every data class
 * that is new or dirty into one ResourceData and sends it with a single SaveResource call. Each
 * association has an object overload that passes the Id to a ById overload, which does the work.
 * Set methods clear any existing link before forming the new one, so a Set replaces the link
 * instead of adding to it.
 */
using System;
using System.Linq;
using JalteZa.Components.Default.Security;
using JalteZa.Core.XPathPattern;
using JalteZa.Core.XPathPattern.Enums;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Core.Compression;
using System.Collections;
using System.Resources;
using JalteZa.Core;
using Alvovio.Workflow.Core.MessageQueue;
using JalteZa.Core.Profile.Logging;
using Alvovio.Workflow.Core.QueryDatabaseServices;
using System.ComponentModel;
using JalteZa.Core.EventDispatcher;

namespace ElroLia
{
	public partial class ResourceService
	{

		#region SoftwarePurchase methods

		/// <summary>
		/// SaveResource method implementation for SoftwarePurchase
		/// </summary>
		public Guid SaveSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// One service instance serves the whole save, both for the immediate
			// RemoveDataClassFromResource calls and for the final SaveResource.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			bool newResource = false;

			// An empty Id marks a purchase that has never been stored. The resource is created
			// first so that a server-side Id exists before any data class is sent. Setting
			// newResource makes every non-null data class below be written whatever its dirty
			// flags say.
			if (softwarePurchase.Id.Equals(Guid.Empty))
			{
				newResource = true;
				// Only the name, description and parent folder go into the create call. All data
				// class content reaches the server later, through SaveResource.
				SoftwarePurchase tmpNewResource = (SoftwarePurchase)ServiceHelper.CreateResource(softwarePurchase.Name, softwarePurchase.Description, softwarePurchase.ParentFolderGUID, typeof(SoftwarePurchase), nsName, token, useHttps);
				// Update the Id of the new resource
				softwarePurchase.SetProtectedInfo("_id", tmpNewResource.Id);
				// Owner and creation fields are copied back from the created resource, so the
				// caller's object matches what the server recorded.
				softwarePurchase.OwnerNSGUID = tmpNewResource.OwnerNSGUID;
				softwarePurchase.CreateDate = tmpNewResource.CreateDate;
				softwarePurchase.CreatedBy = tmpNewResource.CreatedBy;
			}

			// The ResourceData is built only after the Id has been set above, so for a new
			// purchase it carries the freshly assigned Id.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(softwarePurchase);
			ArrayList allDataClasses = new ArrayList();

			// This buffer is shared by all the multi-row blocks below. Each block clears it first,
			// so rows from one data class never carry over into the next.
			ArrayList dataRowData = new ArrayList();

			// A null property means the class was not loaded or touched, and it is skipped. A
			// non-null array is sent when the resource is new or the class is dirty. Null entries
			// are dropped, so an array of three rows with one null sends two rows.
			if (softwarePurchase.Audit != null && (newResource || softwarePurchase.IsDirty("Audit")))
			{
				Audit[] dataRows = softwarePurchase.Audit;
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "Audit";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				dataRowData.Clear();
				foreach (Audit dataRow in dataRows)
					if (dataRow != null)
						dataRowData.Add(dataRow.MyDataRow);
				// The test is on the input array, not on the filtered rows. An array holding only
				// nulls therefore does not trigger removal; it adds a class whose DataRows array
				// is empty.
				if (dataRows.Length == 0)
				{
					// For an empty array the whole data class is removed at once, in a call
					// separate from the final save. The class object is still added below, with no
					// DataRows set.
					service.RemoveDataClassFromResource(softwarePurchase.Id, dataClass.DataClassGUID);
				}
				else
				{
					dataClass.DataRows = (DataClassRowData[])dataRowData.ToArray(typeof(DataClassRowData));
				}
				allDataClasses.Add(dataClass);
			}
			// CostItems follows the same rule as Audit: it is sent only if non-null and the
			// resource is new or the class is dirty. An empty array removes the class from the
			// resource.
			if (softwarePurchase.CostItems != null && (newResource || softwarePurchase.IsDirty("CostItems")))
			{
				CostItems[] dataRows = softwarePurchase.CostItems;
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "CostItems";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
				dataRowData.Clear();
				foreach (CostItems dataRow in dataRows)
					if (dataRow != null)
						dataRowData.Add(dataRow.MyDataRow);
				if (dataRows.Length == 0)
				{
					service.RemoveDataClassFromResource(softwarePurchase.Id, dataClass.DataClassGUID);
				}
				else
				{
					dataClass.DataRows = (DataClassRowData[])dataRowData.ToArray(typeof(DataClassRowData));
				}
				allDataClasses.Add(dataClass);
			}
			// InternalReference holds one row, not an array. When it is sent it is wrapped in a
			// one-element DataRows array, and it has no removal case.
			if (softwarePurchase.InternalReference != null && (newResource || softwarePurchase.IsDirty("InternalReference")))
			{
				InternalReference dataRow = softwarePurchase.InternalReference;
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "InternalReference";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
				dataClass.DataRows = new DataClassRowData[] { dataRow.MyDataRow };
				allDataClasses.Add(dataClass);
			}
			// Cost center ownership is a multi-row class and is handled like Audit, including
			// removal when the array is empty.
			if (softwarePurchase.SoftwarePurchaseCostCenterOwnership != null && (newResource || softwarePurchase.IsDirty("SoftwarePurchaseCostCenterOwnership")))
			{
				SoftwarePurchaseCostCenterOwnership[] dataRows = softwarePurchase.SoftwarePurchaseCostCenterOwnership;
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "SoftwarePurchaseCostCenterOwnership";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseCostCenterOwnership");
				dataRowData.Clear();
				foreach (SoftwarePurchaseCostCenterOwnership dataRow in dataRows)
					if (dataRow != null)
						dataRowData.Add(dataRow.MyDataRow);
				if (dataRows.Length == 0)
				{
					service.RemoveDataClassFromResource(softwarePurchase.Id, dataClass.DataClassGUID);
				}
				else
				{
					dataClass.DataRows = (DataClassRowData[])dataRowData.ToArray(typeof(DataClassRowData));
				}
				allDataClasses.Add(dataClass);
			}
			// SoftwarePurchaseDetails is single-row. Like InternalReference, it is sent as a
			// one-element array whenever it is non-null and the resource is new or the class is
			// dirty.
			if (softwarePurchase.SoftwarePurchaseDetails != null && (newResource || softwarePurchase.IsDirty("SoftwarePurchaseDetails")))
			{
				SoftwarePurchaseDetails dataRow = softwarePurchase.SoftwarePurchaseDetails;
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "SoftwarePurchaseDetails";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseDetails");
				dataClass.DataRows = new DataClassRowData[] { dataRow.MyDataRow };
				allDataClasses.Add(dataClass);
			}
			// SoftwarePurchaseOwners is the last multi-row class and has the same null-filtering
			// and empty-array removal as the others.
			if (softwarePurchase.SoftwarePurchaseOwners != null && (newResource || softwarePurchase.IsDirty("SoftwarePurchaseOwners")))
			{
				SoftwarePurchaseOwners[] dataRows = softwarePurchase.SoftwarePurchaseOwners;
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "SoftwarePurchaseOwners";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseOwners");
				dataRowData.Clear();
				foreach (SoftwarePurchaseOwners dataRow in dataRows)
					if (dataRow != null)
						dataRowData.Add(dataRow.MyDataRow);
				if (dataRows.Length == 0)
				{
					service.RemoveDataClassFromResource(softwarePurchase.Id, dataClass.DataClassGUID);
				}
				else
				{
					dataClass.DataRows = (DataClassRowData[])dataRowData.ToArray(typeof(DataClassRowData));
				}
				allDataClasses.Add(dataClass);
			}
			// Only the classes collected above are sent. A class left out here is not changed by
			// the save, except for any removals already made.
			resourceData.ClassData = (DataClassData[])allDataClasses.ToArray(typeof(DataClassData));

			// The whole resource goes over in one call after all the per-class removals, so those
			// removals have already taken effect by the time it runs.
			service.SaveResource(resourceData);
			// Dirty flags are cleared only after SaveResource returns. If the save throws, the
			// flags stay set, and the next save sends the same classes again.
			softwarePurchase.ClearDirtyAttributes();

			// For a new purchase this is the Id assigned by CreateResource. Otherwise it is the
			// caller's existing Id.
			return resourceData.ResourceGUID;
		}

		#endregion

		#region SoftwarePurchase delete methods

		/// <summary>
		/// Delete object
		/// </summary>
		public void DeleteSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the Id is used. The passed object is not changed and keeps its Id after
			// deletion.
			this.DeleteSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Delete by Id
		/// </summary>
		public void DeleteSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Deletion happens entirely on the server, by Id, and no local state is touched.
			service.DeleteResource(softwarePurchaseId);
		}

		#endregion

		/// <summary>
		/// These calls read the single custom depreciation schedule linked to the purchase.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetCustomDepreciationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
		}

		public DepreciationSchedule GetCustomDepreciationForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Associations are looked up by the association name string together with the parent
			// and child types. Only the first result is returned; if the server reports several
			// links, the rest are ignored. With none, the result is null.
			DepreciationSchedule[] objects = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "CustomDepreciationForSoftwarePurchase", typeof(SoftwarePurchase), typeof(DepreciationSchedule), nsName, token, useHttps);
			if (objects.Length > 0)
			{
				return objects[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Removes the custom depreciation link without deleting the schedule resource itself.
		/// </summary>
		public void ClearCustomDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearCustomDepreciationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
		}

		public void ClearCustomDepreciationForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Finds the current link through the Get method above and breaks only that one child
			// Id. When nothing is linked, no BreakAssociation call is made.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule obj = this.GetCustomDepreciationForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
			if ((obj != null))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForSoftwarePurchase"), softwarePurchaseId, new Guid[] { obj.Id });
			}
		}

		/// <summary>
		/// The schedule object is used only for its Id.
		/// </summary>
		public void SetCustomDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetCustomDepreciationForSoftwarePurchaseById(softwarePurchase.Id, customDepreciation.Id, nsName, token, useHttps);
		}

		public void SetCustomDepreciationForSoftwarePurchaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The old link is cleared before the new one is formed, so at most one custom schedule
			// stays linked. These are separate calls, so if FormAssociation fails, the old link is
			// already gone.
			this.ClearCustomDepreciationForSoftwarePurchaseById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForSoftwarePurchase"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// These calls work with the single location linked to the purchase.
		/// </summary>
		public Location GetInstalledLocationForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetInstalledLocationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
		}

		public Location GetInstalledLocationForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same first-or-null pattern as the depreciation lookups. A purchase with no linked
			// location yields null.
			Location[] objects = (Location[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "InstalledLocationForSoftwarePurchase", typeof(SoftwarePurchase), typeof(Location), nsName, token, useHttps);
			if (objects.Length > 0)
			{
				return objects[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearInstalledLocationForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearInstalledLocationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The current location is read first, and only that one Id is unlinked.
		/// </summary>
		public void ClearInstalledLocationForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			Location obj = this.GetInstalledLocationForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
			if ((obj != null))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("InstalledLocationForSoftwarePurchase"), softwarePurchaseId, new Guid[] { obj.Id });
			}
		}

		public void SetInstalledLocationForSoftwarePurchase(SoftwarePurchase softwarePurchase, Location installedLocation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetInstalledLocationForSoftwarePurchaseById(softwarePurchase.Id, installedLocation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The clear-then-form order keeps the purchase linked to at most one location.
		/// </summary>
		public void SetInstalledLocationForSoftwarePurchaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearInstalledLocationForSoftwarePurchaseById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("InstalledLocationForSoftwarePurchase"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// The user association is multi-valued on reads: the full array is returned, with no
		/// first-element pick.
		/// </summary>
		public User[] GetUserForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetUserForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
		}

		public User[] GetUserForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The result is cast directly to User[] and is not checked for null here.
			return (User[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "UserForSoftwarePurchase", typeof(SoftwarePurchase), typeof(User), nsName, token, useHttps);
		}

		public void ClearUserForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearUserForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Every linked user is unlinked in one BreakAssociation call, using Ids gathered by
		/// BuildGuidsFromResources. A null or empty result skips the call.
		/// </summary>
		public void ClearUserForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			User[] objects = this.GetUserForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
			if ((objects != null && objects.Length > 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("UserForSoftwarePurchase"), softwarePurchaseId, ServiceHelper.BuildGuidsFromResources(objects));
			}
		}

		/// <summary>
		/// The user objects are turned into Ids before the ById overload is called, so only their
		/// Ids matter.
		/// </summary>
		public void RemoveUserForSoftwarePurchase(User[] user, SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveUserForSoftwarePurchaseById(ServiceHelper.BuildGuidsFromResources(user), softwarePurchase.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlike the Clear method, only the given user Ids are unlinked, and other linked users
		/// stay.
		/// </summary>
		public void RemoveUserForSoftwarePurchaseById(Guid[] userIds, Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty Id array is a no-op, so no request is sent.
			if ((userIds != null && userIds.Length > 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("UserForSoftwarePurchase"), softwarePurchaseId, userIds);
			}
		}

		/// <summary>
		/// Even though reads allow several users, this Set replaces them all.
		/// </summary>
		public void SetUserForSoftwarePurchase(SoftwarePurchase softwarePurchase, User user, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetUserForSoftwarePurchaseById(softwarePurchase.Id, user.Id, nsName, token, useHttps);
		}

		public void SetUserForSoftwarePurchaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first removes every linked user. After the call, the purchase is linked to
			// exactly the one user given.
			this.ClearUserForSoftwarePurchaseById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("UserForSoftwarePurchase"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// These calls work with the book depreciation schedule, a link separate from the custom
		/// and tax ones but built the same way.
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetBookDepreciationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
		}

		public DepreciationSchedule GetBookDepreciationForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns the first linked book schedule, or null if there is none.
			DepreciationSchedule[] objects = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "BookDepreciationForSoftwarePurchase", typeof(SoftwarePurchase), typeof(DepreciationSchedule), nsName, token, useHttps);
			if (objects.Length > 0)
			{
				return objects[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearBookDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearBookDepreciationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the link found by the lookup. The schedule resource itself is kept.
		/// </summary>
		public void ClearBookDepreciationForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule obj = this.GetBookDepreciationForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
			if ((obj != null))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForSoftwarePurchase"), softwarePurchaseId, new Guid[] { obj.Id });
			}
		}

		public void SetBookDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetBookDepreciationForSoftwarePurchaseById(softwarePurchase.Id, bookDepreciation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clearing first leaves at most one book schedule linked after the call.
		/// </summary>
		public void SetBookDepreciationForSoftwarePurchaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearBookDepreciationForSoftwarePurchaseById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForSoftwarePurchase"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// The tax depreciation link uses its own association name, so setting it leaves the book
		/// and custom schedules alone.
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetTaxDepreciationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
		}

		public DepreciationSchedule GetTaxDepreciationForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same first-or-null lookup for the tax schedule.
			DepreciationSchedule[] objects = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "TaxDepreciationForSoftwarePurchase", typeof(SoftwarePurchase), typeof(DepreciationSchedule), nsName, token, useHttps);
			if (objects.Length > 0)
			{
				return objects[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearTaxDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearTaxDepreciationForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Only the single tax schedule found above is unlinked.
		/// </summary>
		public void ClearTaxDepreciationForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule obj = this.GetTaxDepreciationForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
			if ((obj != null))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForSoftwarePurchase"), softwarePurchaseId, new Guid[] { obj.Id });
			}
		}

		public void SetTaxDepreciationForSoftwarePurchase(SoftwarePurchase softwarePurchase, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetTaxDepreciationForSoftwarePurchaseById(softwarePurchase.Id, taxDepreciation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces any existing tax schedule link with the one given.
		/// </summary>
		public void SetTaxDepreciationForSoftwarePurchaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearTaxDepreciationForSoftwarePurchaseById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForSoftwarePurchase"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// These calls work with the one SoftwareLicense linked as the upgraded license contract.
		/// </summary>
		public SoftwareLicense GetUpgradedLicenseContractForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetUpgradedLicenseContractForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
		}

		public SoftwareLicense GetUpgradedLicenseContractForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns the first linked license, or null when none is linked.
			SoftwareLicense[] objects = (SoftwareLicense[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "UpgradedLicenseContractForSoftwarePurchase", typeof(SoftwarePurchase), typeof(SoftwareLicense), nsName, token, useHttps);
			if (objects.Length > 0)
			{
				return objects[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearUpgradedLicenseContractForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearUpgradedLicenseContractForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks only the license returned by the lookup. The license resource stays.
		/// </summary>
		public void ClearUpgradedLicenseContractForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwareLicense obj = this.GetUpgradedLicenseContractForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
			if ((obj != null))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("UpgradedLicenseContractForSoftwarePurchase"), softwarePurchaseId, new Guid[] { obj.Id });
			}
		}

		public void SetUpgradedLicenseContractForSoftwarePurchase(SoftwarePurchase softwarePurchase, SoftwareLicense upgradedLicenseContract, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetUpgradedLicenseContractForSoftwarePurchaseById(softwarePurchase.Id, upgradedLicenseContract.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear-then-form keeps at most one upgraded license linked.
		/// </summary>
		public void SetUpgradedLicenseContractForSoftwarePurchaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearUpgradedLicenseContractForSoftwarePurchaseById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("UpgradedLicenseContractForSoftwarePurchase"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Departments are multi-valued: every linked department comes back as an array.
		/// </summary>
		public Department[] GetDepartmentForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetDepartmentForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
		}

		public Department[] GetDepartmentForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The array is cast straight from the helper's result and returned as it is.
			return (Department[])ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "DepartmentForSoftwarePurchase", typeof(SoftwarePurchase), typeof(Department), nsName, token, useHttps);
		}

		public void ClearDepartmentForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDepartmentForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// All linked departments are unlinked in one call. A null or empty lookup result means no
		/// request is sent.
		/// </summary>
		public void ClearDepartmentForSoftwarePurchaseById(Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			Department[] objects = this.GetDepartmentForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
			if ((objects != null && objects.Length > 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForSoftwarePurchase"), softwarePurchaseId, ServiceHelper.BuildGuidsFromResources(objects));
			}
		}

		/// <summary>
		/// Converts the given departments to Ids and unlinks only those. Whether an empty Id array
		/// reaches the server depends on the ById overload.
		/// </summary>
		public void RemoveDepartmentForSoftwarePurchase(Department[] department, SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDepartmentForSoftwarePurchaseById(ServiceHelper.BuildGuidsFromResources(department), softwarePurchase.Id, nsName, token, useHttps);
		}
	}
}
