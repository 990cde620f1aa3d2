/*
 * Saves User resources through a remote resource model service and manages the links between a
 * User and other resources, plus two read methods for VARegistryItemType. SaveUser creates the
 * resource on the server first when the user has no Id. It then sends only the data classes that
 * are present and either new or dirty, and clears the dirty flags once the save call returns. The
 * association methods come in Get, Clear, Set and sometimes Remove groups. Each overload that
 * takes objects just passes their Ids to the ById version, and each Set clears the current link
 * before forming the new one, so Set replaces rather than adds.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Collections;
using ElroLia;
using JalteZa.Components.Default;
using Security = JalteZa.Components.Default.Security;
using JalteZa.Framework;

#pragma warning disable 1591

namespace ElroLia
{
	#region Resource Service
	public partial class ResourceService
	{
		/// <summary>
		/// Creates or updates a user and returns the resource Guid from the payload sent to
		/// SaveResource. A new user costs two server calls, CreateResource then SaveResource. Data
		/// classes that are null are never sent, so a null property leaves the stored data as it
		/// is.
		/// </summary>
		public Guid SaveUser(User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			// The service is taken once and used both for removing the Audit data class and for
			// the final save.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNew = false;

			// An empty Guid is the only sign of an unsaved user, and it turns on isNew. With isNew
			// set, every non-null data class is sent whatever its dirty state.
			if(user.Id.Equals(Guid.Empty))
			{
				isNew = true;

				// A bare resource is created from name, description and parent folder, so the
				// server assigns the Id, owner and creation details before any data classes are
				// written.
				User tempuser = (User)ServiceHelper.CreateResource(user.Name, user.Description, user.ParentFolderGUID, typeof(ElroLia.User), nsName, token, useHttps);
				// The server-assigned values are copied onto the caller's own object, so the same
				// instance stays usable after the save without a reload.
				user.SetProtectedInfo("_id", tempuser.Id);
				user.OwnerNSGUID = tempuser.OwnerNSGUID;
				user.CreateDate = tempuser.CreateDate;
				user.CreatedBy = tempuser.CreatedBy;
			}

			// Built only after the server fields have been copied, so for a new user the payload
			// carries the created resource's values.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(user);

			DataClassData newDataClasses;
			// Collects one DataClassData per data class to send. For example, an existing user
			// with only Identity dirty ends with one entry, and a new user with only EmployeeID
			// set also ends with one.
			ArrayList dataClasses = new ArrayList();
			ArrayList dataClassRows = new ArrayList();

			// Audit is the only multi-row data class here; the others below each send a single
			// row.
			if(user.Audit != null && (isNew || user.IsDirty("Audit")))
			{
				Audit[] toSave = user.Audit;

				newDataClasses = new DataClassData();
				newDataClasses.DataClassName = "Audit";
				newDataClasses.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

				// Resets the row list so the Audit block starts from nothing.
				dataClassRows.Clear();

				foreach(Audit dclass in toSave)
				{
					// Null entries are skipped, so an array of three audits with one null gives
					// two rows.
					if(dclass != null)
						dataClassRows.Add(dclass.MyDataRow);
				}

				// The test is on the array length, not on the rows kept, so an array that holds
				// only nulls goes to the else branch and sends an empty row set.
				if(toSave.Length == 0)
				{
					// An empty Audit array removes the data class on the server right away, before
					// SaveResource runs. In this case DataRows is left unset, yet the entry is
					// still added below.
					service.RemoveDataClassFromResource(user.Id, newDataClasses.DataClassGUID);
				}
				else
				{
					// ArrayList.ToArray with an element type gives a typed array, which is then
					// cast to DataClassRowData[].
					newDataClasses.DataRows = (DataClassRowData[])dataClassRows.ToArray(typeof(DataClassRowData));
				}

				dataClasses.Add(newDataClasses);
			}
			// Single-row data classes follow one pattern: their own MyDataRow is wrapped in a
			// one-element array under the data class name and its Guid.
			if(user.EmployeeID != null && (isNew || user.IsDirty("EmployeeID")))
			{
				EmployeeID toSave = user.EmployeeID;
				newDataClasses = new DataClassData();
				newDataClasses.DataClassName = "EmployeeID";
				newDataClasses.DataClassGUID = EnumHelper.GetGuidForEnum("EmployeeID");
				newDataClasses.DataRows = new DataClassRowData[] { toSave.MyDataRow };

				dataClasses.Add(newDataClasses);
			}
			if(user.GlobalUserContactDetails != null && (isNew || user.IsDirty("GlobalUserContactDetails")))
			{
				GlobalUserContactDetails toSave = user.GlobalUserContactDetails;
				newDataClasses = new DataClassData();
				newDataClasses.DataClassName = "GlobalUserContactDetails";
				newDataClasses.DataClassGUID = EnumHelper.GetGuidForEnum("GlobalUserContactDetails");
				newDataClasses.DataRows = new DataClassRowData[] { toSave.MyDataRow };

				dataClasses.Add(newDataClasses);
			}
			if(user.GlobalUserGeneralDetails != null && (isNew || user.IsDirty("GlobalUserGeneralDetails")))
			{
				GlobalUserGeneralDetails toSave = user.GlobalUserGeneralDetails;
				newDataClasses = new DataClassData();
				newDataClasses.DataClassName = "GlobalUserGeneralDetails";
				newDataClasses.DataClassGUID = EnumHelper.GetGuidForEnum("GlobalUserGeneralDetails");
				newDataClasses.DataRows = new DataClassRowData[] { toSave.MyDataRow };

				dataClasses.Add(newDataClasses);
			}
			if(user.GlobalWindowsUsers != null && (isNew || user.IsDirty("GlobalWindowsUsers")))
			{
				GlobalWindowsUsers toSave = user.GlobalWindowsUsers;
				newDataClasses = new DataClassData();
				newDataClasses.DataClassName = "GlobalWindowsUsers";
				newDataClasses.DataClassGUID = EnumHelper.GetGuidForEnum("GlobalWindowsUsers");
				newDataClasses.DataRows = new DataClassRowData[] { toSave.MyDataRow };

				dataClasses.Add(newDataClasses);
			}
			if(user.Identity != null && (isNew || user.IsDirty("Identity")))
			{
				Identity toSave = user.Identity;
				newDataClasses = new DataClassData();
				newDataClasses.DataClassName = "Identity";
				newDataClasses.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
				newDataClasses.DataRows = new DataClassRowData[] { toSave.MyDataRow };

				dataClasses.Add(newDataClasses);
			}

			// An empty list gives an empty ClassData array, so a clean existing user still calls
			// SaveResource with only the resource fields.
			resourceData.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));

			service.SaveResource(resourceData);

			// Dirty flags are cleared only after SaveResource returns, so if the save throws they
			// stay set and a retry resends the same data classes.
			user.ClearDirtyAttributes();

			// For a new user this is the Id taken from CreateResource, because the payload was
			// built after it was copied.
			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Delegates to DeleteUserById; only the Id of the passed user is used.
		/// </summary>
		public void DeleteUser(User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			DeleteUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes the resource by Id through a new service instance; nothing on any User object is
		/// changed.
		/// </summary>
		public void DeleteUserById(Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			service.DeleteResource(userId);
		}

		public Company GetCompanyForUser(User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			return GetCompanyForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The Company is found through the "CompanyForUser" association, with the user as parent
		/// and Company as child type. It returns null when nothing is linked, and when several are
		/// linked only the first item returned is used.
		/// </summary>
		public Company GetCompanyForUserById(Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			Company[] items = (Company[])ServiceHelper.GetAssociatedResourcesForParent(userId, "CompanyForUser", typeof(ElroLia.User), typeof(ElroLia.Company), nsName, token, useHttps);

			if(items.Length > 0)
			{
				return items[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearCompanyForUser(User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ClearCompanyForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Looks the company up first and breaks only that one link. If no company is linked, no
		/// break call is made.
		/// </summary>
		public void ClearCompanyForUserById(Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			Company company = GetCompanyForUserById(userId, nsName, token, useHttps);
			// The association kind is found through the Guid that EnumHelper maps to the
			// association name, the same way data class Guids are found in SaveUser.
			if(company != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CompanyForUser"), userId, new Guid[] { company.Id });
		}

		public void SetCompanyForUser(User user, Company company, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			SetCompanyForUserById(user.Id, company.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Here parentId is the user and childId the company. The old link is cleared before the
		/// new one is formed, so a user holds one company link at a time when this method is used.
		/// If FormAssociation throws, the earlier clear has already taken effect.
		/// </summary>
		public void SetCompanyForUserById(Guid parentId, Guid childId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearCompanyForUserById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("CompanyForUser"), parentId, new Guid[] { childId });
		}

		public Location GetLocationForUser(User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			return GetLocationForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same single-item rule as the company lookup, but over "LocationForUser" with Location as
		/// the child type.
		/// </summary>
		public Location GetLocationForUserById(Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			Location[] items = (Location[])ServiceHelper.GetAssociatedResourcesForParent(userId, "LocationForUser", typeof(ElroLia.User), typeof(ElroLia.Location), nsName, token, useHttps);

			if(items.Length > 0)
			{
				return items[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearLocationForUser(User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ClearLocationForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the link to the one location found by GetLocationForUserById; the call is skipped
		/// when nothing is linked.
		/// </summary>
		public void ClearLocationForUserById(Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			Location location = GetLocationForUserById(userId, nsName, token, useHttps);
			if(location != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForUser"), userId, new Guid[] { location.Id });
		}

		public void SetLocationForUser(User user, Location location, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			SetLocationForUserById(user.Id, location.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the user's location: first the clear, which costs its own lookup and service
		/// calls, then one new link to childId.
		/// </summary>
		public void SetLocationForUserById(Guid parentId, Guid childId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearLocationForUserById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForUser"), parentId, new Guid[] { childId });
		}

		public Department GetDepartmentForUser(User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			return GetDepartmentForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first Department linked by "DepartmentForUser", or null when none is linked.
		/// </summary>
		public Department GetDepartmentForUserById(Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			Department[] items = (Department[])ServiceHelper.GetAssociatedResourcesForParent(userId, "DepartmentForUser", typeof(ElroLia.User), typeof(ElroLia.Department), nsName, token, useHttps);

			if(items.Length > 0)
			{
				return items[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearDepartmentForUser(User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ClearDepartmentForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks just the department that the lookup returns; if several were linked, the rest
		/// stay.
		/// </summary>
		public void ClearDepartmentForUserById(Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			Department department = GetDepartmentForUserById(userId, nsName, token, useHttps);
			if(department != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForUser"), userId, new Guid[] { department.Id });
		}

		public void SetDepartmentForUser(User user, Department department, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			SetDepartmentForUserById(user.Id, department.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear then link, so calling this twice with the same department still ends with the one
		/// link.
		/// </summary>
		public void SetDepartmentForUserById(Guid parentId, Guid childId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearDepartmentForUserById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForUser"), parentId, new Guid[] { childId });
		}

		public User[] GetDirectReportsForUser(User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			return GetDirectReportsForUserById(user.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlike the single-item lookups, this returns the whole array the helper gives back, with
		/// User as both the parent and the child type.
		/// </summary>
		public User[] GetDirectReportsForUserById(Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			return (User[])ServiceHelper.GetAssociatedResourcesForParent(userId, "DirectReportsForUser", typeof(ElroLia.User), typeof(ElroLia.User), nsName, token, useHttps);
		}

		public void ClearDirectReportsForUser(User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ClearDirectReportsForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every direct-report link in one call, using the Guids of all linked users.
		/// </summary>
		public void ClearDirectReportsForUserById(Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			User[] childItems = GetDirectReportsForUserById(userId, nsName, token, useHttps);
			// A null or empty result means nothing is linked, so no break call is sent.
			if(!(childItems == null || childItems.Length <= 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DirectReportsForUser"), userId, ServiceHelper.BuildGuidsFromResources(childItems));
			}
		}

		/// <summary>
		/// Unlinks only the given reports, whose Guids ServiceHelper builds from the array, and
		/// leaves the others in place.
		/// </summary>
		public void RemoveDirectReportsForUser(User[] directReports, User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveDirectReportsForUserById(ServiceHelper.BuildGuidsFromResources(directReports), user.Id, nsName, token, useHttps);
		}

		public void RemoveDirectReportsForUserById(Guid[] directReportsIds, Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Empty or null Id lists are skipped, but a service has already been obtained by this
			// point.
			if(!(directReportsIds == null || directReportsIds.Length <= 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DirectReportsForUser"), userId, directReportsIds);
			}
		}

		public void SetDirectReportsForUser(User user, User directReports, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			SetDirectReportsForUserById(user.Id, directReports.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears all current direct reports before linking childId, so the user ends up with this
		/// one report instead of one more. To add a report while keeping the others,
		/// FormAssociation would be needed without the clear.
		/// </summary>
		public void SetDirectReportsForUserById(Guid parentId, Guid childId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearDirectReportsForUserById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DirectReportsForUser"), parentId, new Guid[] { childId });
		}

		public User GetManagerForUser(User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			return GetManagerForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The manager is read from "ManagerForUser", where the user is parent and the manager is
		/// child. It returns null when no manager is set.
		/// </summary>
		public User GetManagerForUserById(Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			User[] items = (User[])ServiceHelper.GetAssociatedResourcesForParent(userId, "ManagerForUser", typeof(ElroLia.User), typeof(ElroLia.User), nsName, token, useHttps);

			if(items.Length > 0)
			{
				return items[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearManagerForUser(User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ClearManagerForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks only the manager that GetManagerForUserById returns; with no manager this does
		/// nothing beyond the lookup.
		/// </summary>
		public void ClearManagerForUserById(Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			User manager = GetManagerForUserById(userId, nsName, token, useHttps);
			if(manager != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ManagerForUser"), userId, new Guid[] { manager.Id });
		}

		public void SetManagerForUser(User user, User manager, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			SetManagerForUserById(user.Id, manager.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the manager: parentId is the user being managed and childId the new manager.
		/// </summary>
		public void SetManagerForUserById(Guid parentId, Guid childId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearManagerForUserById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ManagerForUser"), parentId, new Guid[] { childId });
		}

		public InventoryRule GetIsInstalledForUser(User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first InventoryRule linked through "IsInstalledForUser", or null.
		/// </summary>
		public InventoryRule GetIsInstalledForUserById(Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] items = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(userId, "IsInstalledForUser", typeof(ElroLia.User), typeof(ElroLia.InventoryRule), nsName, token, useHttps);

			if(items.Length > 0)
			{
				return items[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearIsInstalledForUser(User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the rule found by the lookup above; the call is skipped when none is linked.
		/// </summary>
		public void ClearIsInstalledForUserById(Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule isInstalled = GetIsInstalledForUserById(userId, nsName, token, useHttps);
			if(isInstalled != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForUser"), userId, new Guid[] { isInstalled.Id });
		}

		public void SetIsInstalledForUser(User user, InventoryRule isInstalled, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForUserById(user.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the current IsInstalled rule, then links childId, keeping a single link.
		/// </summary>
		public void SetIsInstalledForUserById(Guid parentId, Guid childId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsInstalledForUserById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForUser"), parentId, new Guid[] { childId });
		}

		public InventoryRule GetIsApplicableForUser(User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same lookup as IsInstalled but through "IsApplicableForUser"; the two associations are
		/// kept apart even though both point to InventoryRule.
		/// </summary>
		public InventoryRule GetIsApplicableForUserById(Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] items = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(userId, "IsApplicableForUser", typeof(ElroLia.User), typeof(ElroLia.InventoryRule), nsName, token, useHttps);

			if(items.Length > 0)
			{
				return items[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearIsApplicableForUser(User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks the one applicable rule found, if there is one.
		/// </summary>
		public void ClearIsApplicableForUserById(Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule isApplicable = GetIsApplicableForUserById(userId, nsName, token, useHttps);
			if(isApplicable != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUser"), userId, new Guid[] { isApplicable.Id });
		}

		public void SetIsApplicableForUser(User user, InventoryRule isApplicable, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForUserById(user.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the applicable rule using the same clear-then-link order as the other Set
		/// methods.
		/// </summary>
		public void SetIsApplicableForUserById(Guid parentId, Guid childId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsApplicableForUserById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUser"), parentId, new Guid[] { childId });
		}

		public InventoryRule[] GetDefaultPackageRuleForUser(User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForUserById(user.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// A many-valued association: every linked InventoryRule is returned instead of only the
		/// first.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForUserById(Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(userId, "DefaultPackageRuleForUser", typeof(ElroLia.User), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
		}

		public void ClearDefaultPackageRuleForUser(User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all default package rule links at once; a null or empty lookup means no break
		/// call is made.
		/// </summary>
		public void ClearDefaultPackageRuleForUserById(Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] childItems = GetDefaultPackageRuleForUserById(userId, nsName, token, useHttps);
			if(!(childItems == null || childItems.Length <= 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForUser"), userId, ServiceHelper.BuildGuidsFromResources(childItems));
			}
		}

		public void RemoveDefaultPackageRuleForUser(InventoryRule[] defaultPackageRule, User user, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackageRuleForUserById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks only the given rule Ids; a null or empty array is ignored.
		/// </summary>
		public void RemoveDefaultPackageRuleForUserById(Guid[] defaultPackageRuleIds, Guid userId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if(!(defaultPackageRuleIds == null || defaultPackageRuleIds.Length <= 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForUser"), userId, defaultPackageRuleIds);
			}
		}

		public void SetDefaultPackageRuleForUser(User user, InventoryRule defaultPackageRule, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackageRuleForUserById(user.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clearing every default package rule before linking childId leaves exactly this one rule
		/// in the association after the call.
		/// </summary>
		public void SetDefaultPackageRuleForUserById(Guid parentId, Guid childId, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearDefaultPackageRuleForUserById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForUser"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Loads the given Ids as VARegistryItemType. fetchDataWith is passed through unchanged,
		/// and the helper's result is cast to the typed array.
		/// </summary>
		public VARegistryItemType[] GetVARegistryItemTypeByIds(Guid[] ids, VARegistryItemTypeDataClasses[] fetchDataWith, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			return (VARegistryItemType[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(ElroLia.VARegistryItemType), nsName, token, useHttps);
		}

		/// <summary>
		/// Loads every resource of type VARegistryItemType through the helper, with the same
		/// fetchDataWith pass-through and cast as the Id-based read.
		/// </summary>
		public VARegistryItemType[] GetAllVARegistryItemTypes(VARegistryItemTypeDataClasses[] fetchDataWith, string nsName, Security.ProxySecurityToken token, bool useHttps)
		{
			return (VARegistryItemType[])ServiceHelper.GetAllResourcesOfType(typeof(ElroLia.VARegistryItemType), fetchDataWith, nsName, token, useHttps);
		}
	}
	#endregion
}
