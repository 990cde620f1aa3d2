/*
 * Reads, saves and deletes Monitor resources in the resource model service, and reads or changes
 * their links to users, departments, assets, depreciation schedules and locations, plus the
 * default package rule of a master license agreement. Every method takes a namespace name,
 * security token and HTTPS flag and hands them on to ServiceHelper, either directly or through its
 * ById twin, to reach the service proxy or to do a typed fetch. Each link type is addressed by the
 * GUID that EnumHelper returns for the link's name. Each Set method first runs the matching Clear
 * step and then forms one new link, so Set replaces links rather than adding to them.
 * Single-valued getters return the first linked resource, or null when none is linked.
 */
using System;
using System.Collections;
using JalteZa.Components.Default.Security;
using System.Web.Services.Protocols;
using MRD = Alvovio.Workflow.Core.ResourceModelService;
namespace ElroLia
{
	public partial class ResourceService 
	{
		#region DefaultPackageRuleForMasterLicenseAgreement

		/// <summary>
		/// Breaks the DefaultPackageRuleForMasterLicenseAgreement link between the agreement and
		/// each given rule id, in a single service call.
		/// </summary>
		public void RemoveDefaultPackageRuleForMasterLicenseAgreementById(Guid[] defaultPackageRuleIds, Guid masterLicenseAgreementId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MRD.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// With a null or empty id array no association call is made at all, so callers may
			// pass an empty selection without any effect.
			if((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMasterLicenseAgreement"), masterLicenseAgreementId, defaultPackageRuleIds);
			}
		}

		/// <summary>
		/// Object-level wrapper that passes only the two Ids on; both arguments must be non-null,
		/// since their Id properties are read.
		/// </summary>
		public void SetDefaultPackageRuleForMasterLicenseAgreement(MasterLicenseAgreement masterLicenseAgreement, InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackageRuleForMasterLicenseAgreementById(masterLicenseAgreement.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Links the agreement (parent) to exactly one rule (child).
		/// </summary>
		public void SetDefaultPackageRuleForMasterLicenseAgreementById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MRD.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// The clear step runs before FormAssociation, matching every other Set method in this
			// class, whose Clear step breaks the existing link first. The order matters: forming
			// before clearing would let the clear step pick up and remove the link just formed.
			ClearDefaultPackageRuleForMasterLicenseAgreementById(parentId, nsName, token, useHttps);
			// The child is wrapped in a one-element array because FormAssociation takes a set of
			// child ids.
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMasterLicenseAgreement"), parentId, new Guid[]{childId});
		}
		#endregion

		#region Monitor
		/// <summary>
		/// Fetches the monitors for the given ids. The fetchDataWith list is passed through to
		/// ServiceHelper to choose which data classes are loaded with each resource, and the
		/// untyped result is cast to Monitor[].
		/// </summary>
		public Monitor[] GetMonitorByIds(Guid[] ids, MonitorDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType with a bare type name searches the calling assembly and the core
			// library, so this lookup depends on Monitor living in this assembly under the ElroLia
			// namespace.
			return (Monitor[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Monitor"), nsName, token, useHttps));
		}

		/// <summary>
		/// Same typed fetch as GetMonitorByIds, but for every resource of the Monitor type rather
		/// than for a list of ids.
		/// </summary>
		public Monitor[] GetAllMonitors(MonitorDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (Monitor[])(ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Monitor"), fetchDataWith, nsName, token, useHttps));
		}

		/// <summary>
		/// Creates the monitor on the server when it has no Id, then sends its changed data classes
		/// in one SaveResource call, and returns the saved resource's GUID. On an existing monitor
		/// only the data classes flagged dirty are sent; on a new one every non-null data class is
		/// sent, because isNew bypasses the dirty check.
		/// </summary>
		public Guid SaveMonitor(Monitor monitor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MRD.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNew = false;
			// Guid.Empty is the marker for an unsaved monitor; any other Id is treated as an
			// existing resource and updated in place.
			if(monitor.Id.Equals(Guid.Empty))
			{
				isNew = true;
				// The server-side resource is created first, from name, description and parent
				// folder, so that a real Id exists before the data classes are saved against it.
				Monitor tempResource = (Monitor)(ServiceHelper.CreateResource(monitor.Name, monitor.Description, monitor.ParentFolderGUID, Type.GetType("ElroLia.Monitor"), nsName, token, useHttps));
				// Need to reset the Id, so the resource saves as expected
				monitor.SetProtectedInfo("_id", tempResource.Id);
				// Owner, creation date and creator come from the server-created copy, so the
				// in-memory monitor matches what the server recorded.
				monitor.OwnerNSGUID = tempResource.OwnerNSGUID;
				monitor.CreateDate = tempResource.CreateDate;
				monitor.CreatedBy = tempResource.CreatedBy;
			}

			// resourceData is built after the Id reset above, so for a new monitor it already
			// carries the server-assigned Id.
			MRD.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(monitor);
			// classData collects one DataClassData per data class to send. classDataRows is a
			// single scratch list shared by all the multi-row classes, which is why each of them
			// clears it before use.
			ArrayList classData = new ArrayList();
			ArrayList classDataRows = new ArrayList();
			// Single-row data classes such as this one are sent as a one-element row array holding
			// the object's MyDataRow. A null property is skipped even when it is dirty, so setting
			// a single-row class to null does not remove it on the server.
			if(monitor.AccountingInformation != null && (isNew || monitor.IsDirty("AccountingInformation")))
			{
				AccountingInformation accountingInformation = monitor.AccountingInformation;
				MRD.DataClassData dataClassData = new MRD.DataClassData();
				dataClassData.DataClassName = "AccountingInformation";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
				dataClassData.DataRows = new MRD.DataClassRowData[]{accountingInformation.MyDataRow};
				classData.Add(dataClassData);
			}
			// Multi-row class: the rows sent are the non-null array entries, taken in array order.
			if(monitor.Audit != null && (isNew || monitor.IsDirty("Audit")))
			{
				Audit[] audit = monitor.Audit;
				MRD.DataClassData dataClassData = new MRD.DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// Without this Clear, rows left over from an earlier multi-row class in this call
				// would be sent under this class's GUID.
				classDataRows.Clear();
				foreach(Audit dataClass in audit)
				{
					// Null slots are dropped silently; for example, an Audit array of [a, null, b]
					// sends two rows.
					if(dataClass != null)
						classDataRows.Add(dataClass.MyDataRow);
				}
				// Removal is decided by the array's length, not by the count of rows kept. An
				// empty array removes the class on the server, but [null] has length 1, so it
				// sends an empty row array and no removal is made.
				if(audit.Length == 0)
				{
					// This removal is its own service call and happens at once, before
					// SaveResource below. It stays in effect even if the later save fails.
					resourceModelService.RemoveDataClassFromResource(monitor.Id, dataClassData.DataClassGUID);
				}
				else
				{
					// ArrayList.ToArray with an element type builds a typed DataClassRowData[],
					// which the cast then exposes.
					dataClassData.DataRows = (MRD.DataClassRowData[])(classDataRows.ToArray(typeof(MRD.DataClassRowData)));
				}
				// The entry is added in both branches; in the removal branch its DataRows was
				// never set and is left at its default.
				classData.Add(dataClassData);
			}
			// Same single-row pattern as AccountingInformation, for the Comment class.
			if(monitor.Comment != null && (isNew || monitor.IsDirty("Comment")))
			{
				Comment comment = monitor.Comment;
				MRD.DataClassData dataClassData = new MRD.DataClassData();
				dataClassData.DataClassName = "Comment";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				dataClassData.DataRows = new MRD.DataClassRowData[]{comment.MyDataRow};
				classData.Add(dataClassData);
			}
			// Same multi-row pattern as Audit: clear the shared list, skip nulls, and remove the
			// class on the server when the array is empty.
			if(monitor.CostCenterOwnership != null && (isNew || monitor.IsDirty("CostCenterOwnership")))
			{
				CostCenterOwnership[] costCenterOwnership = monitor.CostCenterOwnership;
				MRD.DataClassData dataClassData = new MRD.DataClassData();
				dataClassData.DataClassName = "CostCenterOwnership";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
				classDataRows.Clear();
				foreach(CostCenterOwnership dataClass in costCenterOwnership)
				{
					if(dataClass != null)
						classDataRows.Add(dataClass.MyDataRow);
				}
				if(costCenterOwnership.Length == 0)
				{
					resourceModelService.RemoveDataClassFromResource(monitor.Id, dataClassData.DataClassGUID);
				}
				else
				{
					dataClassData.DataRows = (MRD.DataClassRowData[])(classDataRows.ToArray(typeof(MRD.DataClassRowData)));
				}
				classData.Add(dataClassData);
			}
			// Same multi-row pattern as Audit, for CostItems.
			if(monitor.CostItems != null && (isNew || monitor.IsDirty("CostItems")))
			{
				CostItems[] costItems = monitor.CostItems;
				MRD.DataClassData dataClassData = new MRD.DataClassData();
				dataClassData.DataClassName = "CostItems";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
				classDataRows.Clear();
				foreach(CostItems dataClass in costItems)
				{
					if(dataClass != null)
						classDataRows.Add(dataClass.MyDataRow);
				}
				if(costItems.Length == 0)
				{
					resourceModelService.RemoveDataClassFromResource(monitor.Id, dataClassData.DataClassGUID);
				}
				else
				{
					dataClassData.DataRows = (MRD.DataClassRowData[])(classDataRows.ToArray(typeof(MRD.DataClassRowData)));
				}
				classData.Add(dataClassData);
			}
			// Same single-row pattern, for Identity.
			if(monitor.Identity != null && (isNew || monitor.IsDirty("Identity")))
			{
				Identity identity = monitor.Identity;
				MRD.DataClassData dataClassData = new MRD.DataClassData();
				dataClassData.DataClassName = "Identity";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
				dataClassData.DataRows = new MRD.DataClassRowData[]{identity.MyDataRow};
				classData.Add(dataClassData);
			}
			if(monitor.Manufacturer != null && (isNew || monitor.IsDirty("Manufacturer")))
			{
				Manufacturer manufacturer = monitor.Manufacturer;
				MRD.DataClassData dataClassData = new MRD.DataClassData();
				dataClassData.DataClassName = "Manufacturer";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
				dataClassData.DataRows = new MRD.DataClassRowData[]{manufacturer.MyDataRow};
				classData.Add(dataClassData);
			}
			// Same multi-row pattern as Audit, for OwnershipDetails.
			if(monitor.OwnershipDetails != null && (isNew || monitor.IsDirty("OwnershipDetails")))
			{
				OwnershipDetails[] ownershipDetails = monitor.OwnershipDetails;
				MRD.DataClassData dataClassData = new MRD.DataClassData();
				dataClassData.DataClassName = "OwnershipDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
				classDataRows.Clear();
				foreach(OwnershipDetails dataClass in ownershipDetails)
				{
					if(dataClass != null)
						classDataRows.Add(dataClass.MyDataRow);
				}
				if(ownershipDetails.Length == 0)
				{
					resourceModelService.RemoveDataClassFromResource(monitor.Id, dataClassData.DataClassGUID);
				}
				else
				{
					dataClassData.DataRows = (MRD.DataClassRowData[])(classDataRows.ToArray(typeof(MRD.DataClassRowData)));
				}
				classData.Add(dataClassData);
			}
			// SerialNumber is the last class checked; classes are added to classData in the fixed
			// order of these blocks.
			if(monitor.SerialNumber != null && (isNew || monitor.IsDirty("SerialNumber")))
			{
				SerialNumber serialNumber = monitor.SerialNumber;
				MRD.DataClassData dataClassData = new MRD.DataClassData();
				dataClassData.DataClassName = "SerialNumber";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
				dataClassData.DataRows = new MRD.DataClassRowData[]{serialNumber.MyDataRow};
				classData.Add(dataClassData);
			}
			// When nothing qualified, this is an empty array, and SaveResource still runs with
			// only the resource-level fields.
			resourceData.ClassData = (MRD.DataClassData[])(classData.ToArray(typeof(MRD.DataClassData)));
			// All the collected data classes are written in this one call; the earlier
			// RemoveDataClassFromResource calls are the only service writes made before it.
			resourceModelService.SaveResource(resourceData);
			// Dirty flags are cleared only after SaveResource returns, so if the save throws the
			// flags stay set and a retry sends the same classes again.
			monitor.ClearDirtyAttributes();
			// The GUID comes from the ResourceData built above, so for a new monitor it is the Id
			// assigned during creation.
			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Deletes by the monitor's Id; the object itself is not changed.
		/// </summary>
		public void DeleteMonitor(Monitor monitor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			DeleteMonitorById(monitor.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes the resource in a single service call, whatever links or data classes it still
		/// has.
		/// </summary>
		public void DeleteMonitorById(Guid monitorId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MRD.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			resourceModelService.DeleteResource(monitorId);
		}
		#endregion

		#region UserOwnersForMonitor

		/// <summary>
		/// Single-valued link: returns one User or null, through the ById variant.
		/// </summary>
		public User GetUserOwnersForMonitor(Monitor monitor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetUserOwnersForMonitorById(monitor.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the UserOwnersForMonitor link with Monitor as parent type and User as child type,
		/// and keeps only the first result.
		/// </summary>
		public User GetUserOwnersForMonitorById(Guid monitorId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			User[] resources = (User[])(ServiceHelper.GetAssociatedResourcesForParent(monitorId, "UserOwnersForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.User"), nsName, token, useHttps));
			// With no linked user this returns null. If several users are linked, only the first
			// one returned by the service is used and the others are ignored.
			if(resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}

		public void ClearUserOwnersForMonitor(Monitor monitor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearUserOwnersForMonitorById(monitor.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Looks up the current owner and breaks only that one link. If several users were linked,
		/// the ones after the first stay linked.
		/// </summary>
		public void ClearUserOwnersForMonitorById(Guid monitorId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MRD.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// This lookup makes its own service round trip through ServiceHelper, separate from
			// the proxy obtained above.
			User resource = GetUserOwnersForMonitorById(monitorId, nsName, token, useHttps);
			if(resource != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForMonitor"), monitorId, new Guid[]{resource.Id});
			}
		}

		public void SetUserOwnersForMonitor(Monitor monitor, User userOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetUserOwnersForMonitorById(monitor.Id, userOwners.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the owner: the clear step runs first, then one link to childId is formed. For
		/// example, with user A linked, setting B breaks A and then links B.
		/// </summary>
		public void SetUserOwnersForMonitorById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MRD.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearUserOwnersForMonitorById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForMonitor"), parentId, new Guid[]{childId});
		}
		#endregion

		#region AssociatedAssetsForMonitor

		public Asset[] GetAssociatedAssetsForMonitor(Monitor monitor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetAssociatedAssetsForMonitorById(monitor.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Multi-valued link: returns every asset linked to the monitor under
		/// AssociatedAssetsForMonitor.
		/// </summary>
		public Asset[] GetAssociatedAssetsForMonitorById(Guid monitorId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (Asset[])(ServiceHelper.GetAssociatedResourcesForParent(monitorId, "AssociatedAssetsForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.Asset"), nsName, token, useHttps));
		}

		public void ClearAssociatedAssetsForMonitor(Monitor monitor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearAssociatedAssetsForMonitorById(monitor.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all asset links at once, using the ids of the assets currently linked.
		/// </summary>
		public void ClearAssociatedAssetsForMonitorById(Guid monitorId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MRD.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			Asset[] resources = GetAssociatedAssetsForMonitorById(monitorId, nsName, token, useHttps);
			// The null and empty checks skip the service call when no assets are linked.
			if((resources != null) && (resources.Length > 0))
			{
				// BuildGuidsFromResources turns the fetched Asset objects into the id array that
				// BreakAssociation expects.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForMonitor"), monitorId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}

		/// <summary>
		/// Converts the given assets to ids and removes just those links; other linked assets are
		/// left in place.
		/// </summary>
		public void RemoveAssociatedAssetsForMonitor(Asset[] associatedAssets, Monitor monitor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveAssociatedAssetsForMonitorById(ServiceHelper.BuildGuidsFromResources(associatedAssets), monitor.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same empty-input rule as the default package rule removal: a null or empty id array
		/// makes no call.
		/// </summary>
		public void RemoveAssociatedAssetsForMonitorById(Guid[] associatedAssetsIds, Guid monitorId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MRD.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if((associatedAssetsIds != null) && (associatedAssetsIds.Length > 0))
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForMonitor"), monitorId, associatedAssetsIds);
			}
		}

		public void SetAssociatedAssetsForMonitor(Monitor monitor, Asset associatedAssets, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetAssociatedAssetsForMonitorById(monitor.Id, associatedAssets.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Even though this link holds many assets, Set first clears them all and then links only
		/// childId. For example, with A and B linked, setting C leaves only C linked. Use a Remove
		/// method plus FormAssociation when the existing assets must be kept.
		/// </summary>
		public void SetAssociatedAssetsForMonitorById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MRD.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Runs before FormAssociation, so the asset just added is not among the links being
			// broken.
			ClearAssociatedAssetsForMonitorById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForMonitor"), parentId, new Guid[]{childId});
		}
		#endregion

		#region BookDepreciationForMonitor

		/// <summary>
		/// Single-valued link to the book depreciation schedule, with the same first-or-null rule
		/// as the user owner.
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForMonitor(Monitor monitor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetBookDepreciationForMonitorById(monitor.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Uses the BookDepreciationForMonitor link; CustomDepreciationForMonitor links the same
		/// DepreciationSchedule type under a different link GUID, so the two schedules are kept
		/// apart.
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForMonitorById(Guid monitorId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] resources = (DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(monitorId, "BookDepreciationForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps));
			if(resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}

		public void ClearBookDepreciationForMonitor(Monitor monitor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearBookDepreciationForMonitorById(monitor.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the first linked schedule found, in the same way as
		/// ClearUserOwnersForMonitorById.
		/// </summary>
		public void ClearBookDepreciationForMonitorById(Guid monitorId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MRD.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule resource = GetBookDepreciationForMonitorById(monitorId, nsName, token, useHttps);
			if(resource != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForMonitor"), monitorId, new Guid[]{resource.Id});
			}
		}

		public void SetBookDepreciationForMonitor(Monitor monitor, DepreciationSchedule bookDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetBookDepreciationForMonitorById(monitor.Id, bookDepreciation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear first, then link, so the monitor ends with this schedule as its book depreciation.
		/// </summary>
		public void SetBookDepreciationForMonitorById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MRD.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearBookDepreciationForMonitorById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForMonitor"), parentId, new Guid[]{childId});
		}
		#endregion

		#region DepartmentOwnersForMonitor

		public Department GetDepartmentOwnersForMonitor(Monitor monitor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetDepartmentOwnersForMonitorById(monitor.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// First-or-null lookup over the DepartmentOwnersForMonitor link.
		/// </summary>
		public Department GetDepartmentOwnersForMonitorById(Guid monitorId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Department[] resources = (Department[])(ServiceHelper.GetAssociatedResourcesForParent(monitorId, "DepartmentOwnersForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.Department"), nsName, token, useHttps));
			if(resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}

		public void ClearDepartmentOwnersForMonitor(Monitor monitor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearDepartmentOwnersForMonitorById(monitor.Id, nsName, token, useHttps);
		}

		public void ClearDepartmentOwnersForMonitorById(Guid monitorId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MRD.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			Department resource = GetDepartmentOwnersForMonitorById(monitorId, nsName, token, useHttps);
			if(resource != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForMonitor"), monitorId, new Guid[]{resource.Id});
			}
		}

		public void SetDepartmentOwnersForMonitor(Monitor monitor, Department departmentOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetDepartmentOwnersForMonitorById(monitor.Id, departmentOwners.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the owning department: clear the first existing link, then link childId.
		/// </summary>
		public void SetDepartmentOwnersForMonitorById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MRD.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDepartmentOwnersForMonitorById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForMonitor"), parentId, new Guid[]{childId});
		}
		#endregion

		#region CustomDepreciationForMonitor

		public DepreciationSchedule GetCustomDepreciationForMonitor(Monitor monitor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetCustomDepreciationForMonitorById(monitor.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same first-or-null lookup, for the custom depreciation schedule.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForMonitorById(Guid monitorId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] resources = (DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(monitorId, "CustomDepreciationForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps));
			if(resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}

		public void ClearCustomDepreciationForMonitor(Monitor monitor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearCustomDepreciationForMonitorById(monitor.Id, nsName, token, useHttps);
		}

		public void ClearCustomDepreciationForMonitorById(Guid monitorId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MRD.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule resource = GetCustomDepreciationForMonitorById(monitorId, nsName, token, useHttps);
			if(resource != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForMonitor"), monitorId, new Guid[]{resource.Id});
			}
		}

		public void SetCustomDepreciationForMonitor(Monitor monitor, DepreciationSchedule customDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetCustomDepreciationForMonitorById(monitor.Id, customDepreciation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the custom depreciation link; the book depreciation link is not touched, since
		/// it uses its own link GUID.
		/// </summary>
		public void SetCustomDepreciationForMonitorById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MRD.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearCustomDepreciationForMonitorById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForMonitor"), parentId, new Guid[]{childId});
		}
		#endregion

		#region DepartmentForMonitor
		public Department GetDepartmentForMonitor(Monitor monitor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetDepartmentForMonitorById(monitor.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// DepartmentForMonitor is a different link from DepartmentOwnersForMonitor, though both
		/// return a Department; each getter, clearer and setter works only on its own link.
		/// </summary>
		public Department GetDepartmentForMonitorById(Guid monitorId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Department[] resources = (Department[])(ServiceHelper.GetAssociatedResourcesForParent(monitorId, "DepartmentForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.Department"), nsName, token, useHttps));
			if(resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}

		public void ClearDepartmentForMonitor(Monitor monitor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearDepartmentForMonitorById(monitor.Id, nsName, token, useHttps);
		}

		public void ClearDepartmentForMonitorById(Guid monitorId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MRD.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			Department resource = GetDepartmentForMonitorById(monitorId, nsName, token, useHttps);
			if(resource != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForMonitor"), monitorId, new Guid[]{resource.Id});
			}
		}

		public void SetDepartmentForMonitor(Monitor monitor, Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetDepartmentForMonitorById(monitor.Id, department.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear first, then link, so only the new department stays linked under this link name.
		/// </summary>
		public void SetDepartmentForMonitorById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MRD.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDepartmentForMonitorById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForMonitor"), parentId, new Guid[]{childId});
		}
		#endregion

		#region LocationForMonitor
		public Location GetLocationForMonitor(Monitor monitor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetLocationForMonitorById(monitor.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// First-or-null lookup of the monitor's location through the LocationForMonitor link.
		/// </summary>
		public Location GetLocationForMonitorById(Guid monitorId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The untyped result is cast to Location[], so the element type the service returns
			// must be Location, which the child type given here asks for.
			Location[] resources = (Location[])(ServiceHelper.GetAssociatedResourcesForParent(monitorId, "LocationForMonitor", Type.GetType("ElroLia.Monitor"), Type.GetType("ElroLia.Location"), nsName, token, useHttps));
			if(resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}
		#endregion
	}
}
