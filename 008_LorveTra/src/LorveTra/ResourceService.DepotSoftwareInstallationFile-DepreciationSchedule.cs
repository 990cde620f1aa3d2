/*
 * Reads and rewrites associations that link DepotSoftwareInstallationFile and DepreciationSchedule
 * resources to related resources through a ResourceModelService, and loads, saves and deletes
 * DepreciationSchedule resources. Each operation comes in two forms: one takes the resource object
 * and passes its Id to a ById form, which does the work. Every ById form gets its service from
 * ServiceHelper using the namespace name, token and HTTPS flag passed in on each call. Set calls
 * the matching Clear and then forms one link, Clear reads the current children through Get and
 * breaks all of them, and Remove breaks only the ids it is given. Each association is named by a
 * string that EnumHelper turns into a GUID for writes and that ServiceHelper takes as-is for
 * reads.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	public partial class ResourceService
	{
		#region IsInstalledForDepotSoftwareInstallationFile
		/// <summary>
		/// Passes only the two Ids on, so a null file or rule throws NullReferenceException here,
		/// before any service call is made.
		/// </summary>
		public void SetIsInstalledForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// parentId is the installation file and childId the rule; the call order below matters,
		/// because forming first and clearing after would remove the link just made.
		/// </summary>
		public void SetIsInstalledForDepotSoftwareInstallationFileById(Guid parentId,Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsInstalledForDepotSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			// The child id is wrapped in a one-element array, so this call always adds exactly one
			// link under the association GUID looked up by name.
			svc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDepotSoftwareInstallationFile"),  parentId, new Guid[]{childId});
		}
		#endregion

		#region IsApplicableForDepotSoftwareInstallationFile
		/// <summary>
		/// Passes the Ids of both objects to the ById form; neither argument may be null.
		/// </summary>
		public void SetIsApplicableForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clearing first makes the new rule replace the current one rather than sit beside it. If
		/// FormAssociation throws, the clear is not undone and the file is left with no rule under
		/// this association.
		/// </summary>
		public void SetIsApplicableForDepotSoftwareInstallationFileById(Guid parentId,Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForDepotSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDepotSoftwareInstallationFile"),  parentId, new Guid[]{childId});
		}

		/// <summary>
		/// Single-valued getter: returns one InventoryRule, or null when nothing is linked.
		/// </summary>
		public InventoryRule GetIsApplicableForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the linked resources and keeps only the first. If the service reports two or more,
		/// the rest are ignored here, and ClearIsApplicable later breaks only the one returned.
		/// </summary>
		public InventoryRule GetIsApplicableForDepotSoftwareInstallationFileById(Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType is given full names in the LorveTra namespace. Renaming the namespace
			// or these classes makes it return null, and then the lookup gets null types.
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(depotSoftwareInstallationFileId, "IsApplicableForDepotSoftwareInstallationFile", Type.GetType("LorveTra.DepotSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// An empty result maps to null, which callers such as ClearIsApplicable test before
			// breaking a link. A null array from ServiceHelper is not checked and would throw
			// here.
			if(resources.Length == 0)
			{return null;}
			else
			{return resources[0];}
		}

		public void ClearIsApplicableForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Issues two service calls, a read and then a break. When nothing is linked, no break is
		/// sent.
		/// </summary>
		public void ClearIsApplicableForDepotSoftwareInstallationFileById(Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// The current child is read by name through the getter, so the string passed to
			// ServiceHelper there and the enum name below must stay the same for this to break the
			// link it found.
			InventoryRule tempResource = GetIsApplicableForDepotSoftwareInstallationFileById(depotSoftwareInstallationFileId, nsName, token, useHttps);
			if(tempResource != null)
			{
				// Breaks the link only to the single id the getter returned.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDepotSoftwareInstallationFile"), depotSoftwareInstallationFileId, new Guid[]{tempResource.Id});
			}

		}
		#endregion

		#region ServiceDeskIncidentsForDepotSoftwareInstallationFile
		/// <summary>
		/// Unlike the getter, this takes one incident, and the ById form replaces every incident
		/// already linked with this one.
		/// </summary>
		public void SetServiceDeskIncidentsForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// For this many-valued association, the Clear below removes every linked incident. Calling
		/// Set with incident B on a file linked to A and C leaves only B; use FormAssociation paths
		/// elsewhere, not Set, to add without removing.
		/// </summary>
		public void SetServiceDeskIncidentsForDepotSoftwareInstallationFileById(Guid parentId,Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskIncidentsForDepotSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDepotSoftwareInstallationFile"),  parentId, new Guid[]{childId});
		}

		public ServiceDeskIncident[] GetServiceDeskIncidentsForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the array from ServiceHelper unchanged, with no null-to-empty mapping. Callers
		/// such as Clear check for both null and empty.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForDepotSoftwareInstallationFileById(Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ServiceDeskIncident[] resources = (ServiceDeskIncident[]) ServiceHelper.GetAssociatedResourcesForParent(depotSoftwareInstallationFileId, "ServiceDeskIncidentsForDepotSoftwareInstallationFile", Type.GetType("LorveTra.DepotSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
			return resources;
		}

		public void ClearServiceDeskIncidentsForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all current incident links in one BreakAssociation call. For example, with three
		/// incidents linked, the three ids are collected by BuildGuidsFromResources and sent
		/// together.
		/// </summary>
		public void ClearServiceDeskIncidentsForDepotSoftwareInstallationFileById(Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] tempResources = GetServiceDeskIncidentsForDepotSoftwareInstallationFileById(depotSoftwareInstallationFileId, nsName, token, useHttps);
			// Skips the service call when nothing is linked, whether the result is null or empty.
			if(tempResources != null && tempResources.Length > 0)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDepotSoftwareInstallationFile"), depotSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(tempResources));
			}

		}

		/// <summary>
		/// Converts the given incidents to ids and removes only those links. Links to incidents not
		/// in the array are kept.
		/// </summary>
		public void RemoveServiceDeskIncidentsForDepotSoftwareInstallationFile(ServiceDeskIncident[] serviceDeskIncidents, DepotSoftwareInstallationFile depotSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskIncidentsForDepotSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), depotSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlike Clear, this does no read first. It breaks exactly the ids supplied, so ids that
		/// are not linked are passed straight to the service.
		/// </summary>
		public void RemoveServiceDeskIncidentsForDepotSoftwareInstallationFileById(Guid[] serviceDeskIncidentsIds, Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id array does nothing, so no empty BreakAssociation request is sent.
			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDepotSoftwareInstallationFile"), depotSoftwareInstallationFileId, serviceDeskIncidentsIds);
			}

		}

		#endregion

		#region IsUpgradableForDepotSoftwareInstallationFile
		/// <summary>
		/// Passes both Ids on; neither argument may be null.
		/// </summary>
		public void SetIsUpgradableForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same clear-then-form order as the other single-valued Set methods, so the file ends with
		/// only the given rule under this association, unless the form step fails after the clear.
		/// </summary>
		public void SetIsUpgradableForDepotSoftwareInstallationFileById(Guid parentId,Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsUpgradableForDepotSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForDepotSoftwareInstallationFile"),  parentId, new Guid[]{childId});
		}

		public InventoryRule GetIsUpgradableForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first linked rule or null when there is none, so a second linked rule would
		/// be invisible to this getter and to ClearIsUpgradable.
		/// </summary>
		public InventoryRule GetIsUpgradableForDepotSoftwareInstallationFileById(Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(depotSoftwareInstallationFileId, "IsUpgradableForDepotSoftwareInstallationFile", Type.GetType("LorveTra.DepotSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if(resources.Length == 0)
			{return null;}
			else
			{return resources[0];}
		}

		public void ClearIsUpgradableForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the single current rule and breaks only that link, sending nothing when the getter
		/// returns null.
		/// </summary>
		public void ClearIsUpgradableForDepotSoftwareInstallationFileById(Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule tempResource = GetIsUpgradableForDepotSoftwareInstallationFileById(depotSoftwareInstallationFileId, nsName, token, useHttps);
			if(tempResource != null)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForDepotSoftwareInstallationFile"), depotSoftwareInstallationFileId, new Guid[]{tempResource.Id});
			}

		}
		#endregion

		#region DefaultPackagePolicyForDepotSoftwareInstallationFile
		/// <summary>
		/// Takes one rule even though the getter returns an array, because Set replaces the whole
		/// set with this rule.
		/// </summary>
		public void SetDefaultPackagePolicyForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// For this array-valued association, the Clear below removes all current policy links
		/// before the single new one is formed. For example, rules R1 and R2 linked, then Set with
		/// R3, leaves only R3.
		/// </summary>
		public void SetDefaultPackagePolicyForDepotSoftwareInstallationFileById(Guid parentId,Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackagePolicyForDepotSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDepotSoftwareInstallationFile"),  parentId, new Guid[]{childId});
		}

		public InventoryRule[] GetDefaultPackagePolicyForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The array is returned as ServiceHelper produced it and may be empty or null.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForDepotSoftwareInstallationFileById(Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(depotSoftwareInstallationFileId, "DefaultPackagePolicyForDepotSoftwareInstallationFile", Type.GetType("LorveTra.DepotSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			return resources;
		}

		public void ClearDefaultPackagePolicyForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Fetches every linked rule and breaks them in one call, skipping the call when there are
		/// none.
		/// </summary>
		public void ClearDefaultPackagePolicyForDepotSoftwareInstallationFileById(Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] tempResources = GetDefaultPackagePolicyForDepotSoftwareInstallationFileById(depotSoftwareInstallationFileId, nsName, token, useHttps);
			if(tempResources != null && tempResources.Length > 0)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDepotSoftwareInstallationFile"), depotSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(tempResources));
			}

		}

		/// <summary>
		/// Removes only the listed rules from this association, leaving other linked rules in
		/// place.
		/// </summary>
		public void RemoveDefaultPackagePolicyForDepotSoftwareInstallationFile(InventoryRule[] defaultPackagePolicy, DepotSoftwareInstallationFile depotSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForDepotSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), depotSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// No read is done. A null or empty id array is ignored, and any other array is sent as
		/// given.
		/// </summary>
		public void RemoveDefaultPackagePolicyForDepotSoftwareInstallationFileById(Guid[] defaultPackagePolicyIds, Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDepotSoftwareInstallationFile"), depotSoftwareInstallationFileId, defaultPackagePolicyIds);
			}

		}

		#endregion

		#region DepreciationSchedule
		/// <summary>
		/// Loads schedules for the given ids, passing fetchDataWith through to ServiceHelper, and
		/// casts the result to the typed array. The cast fails if ServiceHelper returns an array of
		/// another element type.
		/// </summary>
		public DepreciationSchedule[] GetDepreciationScheduleByIds(Guid[] ids, DepreciationScheduleDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] resources = (DepreciationSchedule[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
			return resources;
		}

		/// <summary>
		/// Loads every DepreciationSchedule, with fetchDataWith passed through as in
		/// GetDepreciationScheduleByIds.
		/// </summary>
		public DepreciationSchedule[] GetAllDepreciationSchedules(DepreciationScheduleDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] resources = (DepreciationSchedule[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.DepreciationSchedule"), fetchDataWith, nsName, token, useHttps);
			return resources;
		}

		/// <summary>
		/// Creates the resource first if the schedule has no id, then sends one SaveResource with
		/// the schedule's record and any data classes that need writing. Returns the record's GUID.
		/// </summary>
		public Guid SaveDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			bool isCreated = false;
			// Guid.Empty marks a schedule that has never been saved. Any other id is taken as
			// existing, and no create call is made.
			if(depreciationSchedule.Id.Equals(Guid.Empty))
			{
				isCreated = true;
				// The create call uses only Name and Description. The data class rows are written
				// by the SaveResource below.
				DepreciationSchedule resource = (DepreciationSchedule) ServiceHelper.CreateResource(depreciationSchedule.Name, depreciationSchedule.Description, Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
				// The id is written through SetProtectedInfo, and the owner and creation fields
				// are copied from the created resource, before the record below is built from the
				// schedule.
				depreciationSchedule.SetProtectedInfo("_id", resource.Id);
				depreciationSchedule.OwnerNSGUID = resource.OwnerNSGUID;
				depreciationSchedule.CreateDate = resource.CreateDate;
				depreciationSchedule.CreatedBy = resource.CreatedBy;
			}
			//Convert the resource to a record (set)
			Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(depreciationSchedule);
			// Collects only the data classes to send, so the ClassData set below holds just those
			// being written.
			global::System.Collections.ArrayList tempDataClasses = new global::System.Collections.ArrayList();
			DepreciationDetails tempDepreciationDetails;
			DataClassData tempDataClass;
			// A null DepreciationDetails adds no data class.
			if(depreciationSchedule.DepreciationDetails != null)
			{
				// A new schedule always sends its details. An existing one sends them only when
				// marked dirty, so unchanged details are not rewritten. For example, an existing
				// schedule with clean details saves with an empty ClassData array.
				if(isCreated || depreciationSchedule.IsDirty("DepreciationDetails"))
				{
					tempDepreciationDetails = depreciationSchedule.DepreciationDetails;
					tempDataClass = new DataClassData();
					tempDataClass.DataClassName = "DepreciationDetails";
					tempDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("DepreciationDetails");
					// The details object contributes its one row as the whole content of the
					// DepreciationDetails data class.
					tempDataClass.DataRows = new DataClassRowData[]{tempDepreciationDetails.MyDataRow};
					tempDataClasses.Add(tempDataClass);
				}

			}
			// ArrayList.ToArray with the element type produces a typed DataClassData array, which
			// is empty when nothing was added.
			resourceData.ClassData = (DataClassData[]) tempDataClasses.ToArray(typeof(DataClassData)); 
			// For a new schedule the resource already exists by this point, so a failure here
			// leaves a created resource whose data was not saved.
			try
			{
				svc.SaveResource(resourceData);
			}
			catch(Exception ex)
			{
				// Wraps the service error with the type name and the schedule id, keeping the
				// original as the inner exception.
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "DepreciationSchedule", depreciationSchedule.Id), ex);
			}
			// Clear dirty attributes
			depreciationSchedule.ClearDirtyAttributes();

			// Returns the GUID from the record, which was built after any new id had been copied
			// onto the schedule.
			return resourceData.ResourceGUID;
		}

		public void DeleteDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			DeleteDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes by id alone, with no check that the id is a DepreciationSchedule and no clearing
		/// of its associations here.
		/// </summary>
		public void DeleteDepreciationScheduleById(Guid depreciationScheduleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			svc.DeleteResource(depreciationScheduleId);
		}

		#endregion

		#region ServiceDeskChangesAffectingResourceForDepreciationSchedule
		/// <summary>
		/// Passes both Ids on. The ById form replaces all current change links with this one.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForDepreciationSchedule(DepreciationSchedule depreciationSchedule, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForDepreciationScheduleById(depreciationSchedule.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The Clear below removes every change linked to the schedule, so Set leaves exactly the
		/// given change when FormAssociation succeeds.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForDepreciationScheduleById(Guid parentId,Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskChangesAffectingResourceForDepreciationScheduleById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDepreciationSchedule"),  parentId, new Guid[]{childId});
		}

		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the linked changes as ServiceHelper gave them. The type names passed are
		/// resolved by Type.GetType like the others in this file.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ServiceDeskChange[] resources = (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(depreciationScheduleId, "ServiceDeskChangesAffectingResourceForDepreciationSchedule", Type.GetType("LorveTra.DepreciationSchedule"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
			return resources;
		}

		public void ClearServiceDeskChangesAffectingResourceForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the current changes and breaks all of them at once, sending nothing when the list
		/// is null or empty.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] tempResources = GetServiceDeskChangesAffectingResourceForDepreciationScheduleById(depreciationScheduleId, nsName, token, useHttps);
			if(tempResources != null && tempResources.Length > 0)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDepreciationSchedule"), depreciationScheduleId, ServiceHelper.BuildGuidsFromResources(tempResources));
			}

		}

		/// <summary>
		/// Removes only the given changes, which are converted to ids first.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForDepreciationSchedule(ServiceDeskChange[] serviceDeskChangesAffectingResource, DepreciationSchedule depreciationSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForDepreciationScheduleById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), depreciationSchedule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Skips the call for a null or empty id array, and sends no read before breaking the ids
		/// given.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForDepreciationScheduleById(Guid[] serviceDeskChangesAffectingResourceIds, Guid depreciationScheduleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDepreciationSchedule"), depreciationScheduleId, serviceDeskChangesAffectingResourceIds);
			}

		}

		#endregion

		#region ServiceDeskProblemsForDepreciationSchedule
		/// <summary>
		/// Passes both Ids on. The ById form replaces all linked problems with this one.
		/// </summary>
		public void SetServiceDeskProblemsForDepreciationSchedule(DepreciationSchedule depreciationSchedule, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForDepreciationScheduleById(depreciationSchedule.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clearing first means this sets the schedule's problems to exactly one, the given child,
		/// rather than adding it.
		/// </summary>
		public void SetServiceDeskProblemsForDepreciationScheduleById(Guid parentId,Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskProblemsForDepreciationScheduleById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDepreciationSchedule"),  parentId, new Guid[]{childId});
		}

		public ServiceDeskProblem[] GetServiceDeskProblemsForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the linked problems unchanged, possibly empty or null.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ServiceDeskProblem[] resources = (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent(depreciationScheduleId, "ServiceDeskProblemsForDepreciationSchedule", Type.GetType("LorveTra.DepreciationSchedule"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
			return resources;
		}

		public void ClearServiceDeskProblemsForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Fetches all linked problems and breaks them in one request when there is at least one.
		/// </summary>
		public void ClearServiceDeskProblemsForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] tempResources = GetServiceDeskProblemsForDepreciationScheduleById(depreciationScheduleId, nsName, token, useHttps);
			if(tempResources != null && tempResources.Length > 0)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDepreciationSchedule"), depreciationScheduleId, ServiceHelper.BuildGuidsFromResources(tempResources));
			}

		}

		/// <summary>
		/// Converts the given problems to ids and removes only those links.
		/// </summary>
		public void RemoveServiceDeskProblemsForDepreciationSchedule(ServiceDeskProblem[] serviceDeskProblems, DepreciationSchedule depreciationSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskProblemsForDepreciationScheduleById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), depreciationSchedule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// No read is done. Null or empty input is a no-op, and other ids go straight to
		/// BreakAssociation.
		/// </summary>
		public void RemoveServiceDeskProblemsForDepreciationScheduleById(Guid[] serviceDeskProblemsIds, Guid depreciationScheduleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDepreciationSchedule"), depreciationScheduleId, serviceDeskProblemsIds);
			}

		}

		#endregion

	}
}
