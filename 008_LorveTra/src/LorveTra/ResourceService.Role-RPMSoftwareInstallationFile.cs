/*
 * Adds to the partial ResourceService a set of wrappers over ResourceModelService for Role and
 * RPMSoftwareInstallationFile resources. The wrappers fetch, save and delete installation files,
 * and they read, clear, remove and set links between a parent resource and its related resources.
 * Each link type is named by one string: reads pass that string to
 * ServiceHelper.GetAssociatedResourcesForParent, and writes turn it into a GUID with
 * EnumHelper.GetGuidForEnum for FormAssociation and BreakAssociation. Overloads that take resource
 * objects only read their Id values and forward to the ById overloads. Set methods call the
 * matching Clear first, so the new child replaces whatever was linked before. No state is kept
 * between calls; each method gets its own service from nsName, token and useHttps.
 */
using System;
using System.Collections;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;
namespace LorveTra
{
    /// <summary>Class <c>ResourceService</c> contains resource related methods</summary>
    public partial class ResourceService
    {

        #region Role:BelongsTo:IsUpgradable

        /// <summary>Clears the IsUpgradable resource from a Role.</summary>
		public void ClearIsUpgradableForRoleById(Guid roleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // The service is obtained before the lookup, but it is only used if the lookup below
            // finds a linked resource.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // The getter returns at most one linked resource, so this breaks a single link; if the
            // server held several links of this type, only the one returned would be broken.
            InventoryRule resToUnformAssoc = GetIsUpgradableForRoleById(roleId, nsName, token, useHttps);
            if (resToUnformAssoc != null)
            {
                // The enum name must be the same string the getter uses, or the clear would target
                // a different association type from the one that was read.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForRole"),
                    roleId,                    new Guid[] { resToUnformAssoc.Id });
            }
            
		}
		
		/// <summary>Sets a Role as belonging to an IsUpgradable.</summary>
		public void SetIsUpgradableForRole(Role role, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Accessing role.Id or isUpgradable.Id throws NullReferenceException when either
			// argument is null, before any service call is made.
			SetIsUpgradableForRoleById(role.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		
		/// <summary>Sets a Role as belonging to an IsUpgradable.</summary>
		public void SetIsUpgradableForRoleById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps this a single-valued link: without it, FormAssociation would
            // add a second IsUpgradable next to the old one, and the getter would keep returning
            // only the first.
            ClearIsUpgradableForRoleById(parentId, nsName, token, useHttps);
            // The child is wrapped in a one-element array because FormAssociation takes a list of
            // child ids for one parent.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForRole"), parentId, new Guid[] { childId });
		}
		
		#endregion Role;BelongsTo;IsUpgradable

		#region Role:ContainsDefault:DefaultPackagePolicy

		/// <summary>Returns DefaultPackagePolicy resource associated to the Role resource.</summary>
		public InventoryRule[] GetDefaultPackagePolicyForRole(Role role, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForRoleById(role.Id, nsName, token, useHttps);
		}
		
		/// <summary>Returns DefaultPackagePolicy resource associated to the Role resource.</summary>
		public InventoryRule[] GetDefaultPackagePolicyForRoleById(Guid roleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The two Type objects name the parent and child resource classes; the array returned
			// is cast to InventoryRule[], so the helper must build an array of that exact element
			// type or the cast throws InvalidCastException.
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(roleId,
"DefaultPackagePolicyForRole", Type.GetType("LorveTra.Role"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		
		/// <summary>Clears association with DefaultPackagePolicy from the Role.</summary>
		public void ClearDefaultPackagePolicyForRole(Role role, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForRoleById(role.Id, nsName, token, useHttps);
		}
		
		/// <summary>Clears association with DefaultPackagePolicy from the Role.</summary>
		public void ClearDefaultPackagePolicyForRoleById(Guid roleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Every currently linked DefaultPackagePolicy is fetched, so clearing removes all of
			// them in one BreakAssociation call rather than just the first, unlike the
			// single-valued clears.
			InventoryRule[] resourcesToRemove = this.GetDefaultPackagePolicyForRoleById(roleId, nsName, token, useHttps);if (resourcesToRemove != null && resourcesToRemove.Length > 0)
			{
				// BuildGuidsFromResources turns the fetched resources into the id list that
				// BreakAssociation expects; for example, two policies found give a two-element
				// Guid array.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForRole"), 
roleId, ServiceHelper.BuildGuidsFromResources(resourcesToRemove));
			}
		}
		
		/// <summary>Removes a DefaultPackagePolicy from the Role.</summary>
		public void RemoveDefaultPackagePolicyForRole(InventoryRule[] defaultPackagePolicy, Role role, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Ids are extracted from the given policies so callers holding objects and callers
			// holding ids share one code path.
			this.RemoveDefaultPackagePolicyForRoleById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), role.Id, nsName, token, useHttps);
		}
		
		/// <summary>Removes a DefaultPackagePolicy from the Role.</summary>
		public void RemoveDefaultPackagePolicyForRoleById(Guid[] defaultPackagePolicyIds, Guid roleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list skips the service call entirely, so removing nothing is a
			// no-op rather than a request with an empty list.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				// Only the given ids are unlinked; any other DefaultPackagePolicy links on the
				// role stay in place, which is the difference from the Clear method.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForRole"), 
roleId, defaultPackagePolicyIds);
			}
		}
		
		/// <summary>Sets a Role as contained by a DefaultPackagePolicy.</summary>
		public void SetDefaultPackagePolicyForRole(Role role, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForRoleById(role.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		
		/// <summary>Sets a Role as contained by a DefaultPackagePolicy.</summary>
		public void SetDefaultPackagePolicyForRoleById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Although this association can hold many policies, Set clears them all first, so
            // after a successful call the role is linked to just the given policy; to add without
            // dropping the others, FormAssociation would need to be called without this clear.
            ClearDefaultPackagePolicyForRoleById(parentId, nsName, token, useHttps);
            // If FormAssociation throws after the clear succeeded, the role is left with no
            // DefaultPackagePolicy, because the two calls are separate requests with nothing to
            // undo the first.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForRole"), parentId, new Guid[] { childId });
		}

		#endregion Role;ContainsDefault;DefaultPackagePolicy

		#region RPMSoftwareInstallationFile:Extends:RPMSoftwareInstallationFile

		/// <summary>Allows you get RPMSoftwareInstallationFile resources by id.</summary>
		public RPMSoftwareInstallationFile[] GetRPMSoftwareInstallationFileByIds(Guid[] ids, RPMSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// fetchDataWith selects which data classes are loaded with each resource; the type
			// name string must match the class's full name, because Type.GetType returns null when
			// no such type is found.
			return (RPMSoftwareInstallationFile[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.RPMSoftwareInstallationFile"), nsName, token, useHttps);
		}
		
		/// <summary>Allows you get all RPMSoftwareInstallationFile resources.</summary>
		public RPMSoftwareInstallationFile[] GetAllRPMSoftwareInstallationFiles(RPMSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Returns every resource of this type visible through the given namespace connection,
			// with the requested data classes filled in.
			return (RPMSoftwareInstallationFile[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.RPMSoftwareInstallationFile"), fetchDataWith, nsName, token, useHttps);
		}
		
		/// <summary>Saves changes made to a RPMSoftwareInstallationFile resource.</summary>
		public Guid SaveRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// An empty Id marks an object that has never been stored, so it must be created on the
			// server before its data can be saved.
			if (rPMSoftwareInstallationFile.Id.Equals(Guid.Empty))
			{
				// Only Name and Description are sent at creation time; the returned server copy
				// supplies the new id and audit fields, which are then copied onto the caller's
				// object.
				RPMSoftwareInstallationFile tmpRPMSoftwareInstallationFile = (RPMSoftwareInstallationFile)ServiceHelper.CreateResource(rPMSoftwareInstallationFile.Name, rPMSoftwareInstallationFile.Description, Type.GetType("LorveTra.RPMSoftwareInstallationFile"), nsName, token, useHttps);
                
				// Id is written through SetProtectedInfo with the field name rather than by
				// assignment, so the caller's object now carries the server-assigned id; a later
				// save takes the update path instead of creating a duplicate.
				rPMSoftwareInstallationFile.SetProtectedInfo("_id", tmpRPMSoftwareInstallationFile.Id);
				// Owner, creation date and creator are copied so the caller's object matches what
				// the server recorded when the resource was created.
				rPMSoftwareInstallationFile.OwnerNSGUID = tmpRPMSoftwareInstallationFile.OwnerNSGUID;
				rPMSoftwareInstallationFile.CreateDate = tmpRPMSoftwareInstallationFile.CreateDate;
				rPMSoftwareInstallationFile.CreatedBy = tmpRPMSoftwareInstallationFile.CreatedBy;
			}
			
			// The ResourceData is built after the id is filled in, so it describes the resource
			// under its server id for both new and existing objects.
			ResourceData rpmSoftwareInstallationFileResourceData = ServiceHelper.CreateResourceDataFromResource(rPMSoftwareInstallationFile);
			ArrayList dataClassDataList = new ArrayList();

			// The list is converted with an explicit element type so ToArray returns a
			// DataClassData[]; as filled here the list has no entries, so a zero-length array is
			// assigned.
			rpmSoftwareInstallationFileResourceData.ClassData = (DataClassData[]) dataClassDataList.ToArray(typeof(DataClassData));
			// Only SaveResource is inside the try; failures in creation or in building the
			// resource data above propagate unwrapped.
			try
			{
				resourceModelService.SaveResource(rpmSoftwareInstallationFileResourceData);
			}
			catch (Exception e)
			{
				// The wrapping message names the resource type and its id, and the original
				// exception is kept as InnerException; for a new object the id shown is the one
				// assigned during creation.
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "RPMSoftwareInstallationFile", rPMSoftwareInstallationFile.Id), e);
			}
			// Dirty flags are cleared only after SaveResource returns, so a failed save leaves the
			// object still marked as changed for a retry.
			rPMSoftwareInstallationFile.ClearDirtyAttributes();

			// The GUID comes from the resource data built above rather than from the object, so it
			// reflects what was actually sent to the server.
			return rpmSoftwareInstallationFileResourceData.ResourceGUID;
		}
		
		/// <summary>Deletes a RPMSoftwareInstallationFile resource.</summary>
		public void DeleteRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.DeleteRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>Deletes a RPMSoftwareInstallationFile resource.</summary>
		public void DeleteRPMSoftwareInstallationFileById(Guid rPMSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// The resource is deleted by id only; links to other resources are not cleared here
			// first.
			resourceModelService.DeleteResource(rPMSoftwareInstallationFileId);
		}

		#endregion RPMSoftwareInstallationFile;Extends;RPMSoftwareInstallationFile

		#region RPMSoftwareInstallationFile:InstanceOf:SoftwareInstallationType

		/// <summary>Returns SoftwareInstallationType resource associated to the RPMSoftwareInstallationFile resource.</summary>
		public SoftwareInstallationType GetSoftwareInstallationTypeForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetSoftwareInstallationTypeForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>Returns SoftwareInstallationType resource associated to the RPMSoftwareInstallationFile resource.</summary>
		public SoftwareInstallationType GetSoftwareInstallationTypeForRPMSoftwareInstallationFileById(Guid rPMSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The association name string passed here must match the one used by the Clear and Set
			// methods below, which convert it to a GUID.
			SoftwareInstallationType[] resourceList = (SoftwareInstallationType[]) ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareInstallationFileId,
"SoftwareInstallationTypeForRPMSoftwareInstallationFile", Type.GetType("LorveTra.RPMSoftwareInstallationFile"), Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps);
			// The result is indexed without a null check, so this relies on the helper returning
			// an array; an empty array means no installation type is linked.
			if (resourceList.Length > 0)
			{
				// Only the first linked type is returned; with two links, for example, the second
				// is never seen by callers of this getter.
				return (SoftwareInstallationType)resourceList[0];
			}
			else
			{
				// Null rather than an exception signals "no type linked", which the Clear method
				// relies on to skip its BreakAssociation call.
				return null;
			}
		}
		
		/// <summary>Clears association with SoftwareInstallationTypeForRPMSoftwareInstallationFile from the RPMSoftwareInstallationFile.</summary>
		public void ClearSoftwareInstallationTypeForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearSoftwareInstallationTypeForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>Clears association with SoftwareInstallationTypeForRPMSoftwareInstallationFile from the RPMSoftwareInstallationFile.</summary>
		public void ClearSoftwareInstallationTypeForRPMSoftwareInstallationFileById(Guid rPMSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareInstallationType resToUnformAssoc = GetSoftwareInstallationTypeForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFileId, nsName, token, useHttps);
            // Nothing is linked when the getter returns null, so the call is skipped and clearing
            // an unlinked file costs only the read.
            if (resToUnformAssoc != null)
            {
                // Exactly one child id is unlinked, the one the getter reported.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForRPMSoftwareInstallationFile"),
                    rPMSoftwareInstallationFileId,                    new Guid[] { resToUnformAssoc.Id });
            }
            
		}
		
		/// <summary>Sets a RPMSoftwareInstallationFile as having an SoftwareInstallationType.</summary>
		public void SetSoftwareInstallationTypeForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both arguments are dereferenced for their ids; the softwareInstallationType object
			// itself is not sent to the service.
			SetSoftwareInstallationTypeForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
		}
		
		/// <summary>Sets a RPMSoftwareInstallationFile as having an SoftwareInstallationType.</summary>
		public void SetSoftwareInstallationTypeForRPMSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear runs as a separate request before the new link, so a second Set with a
            // different type moves the file to that type instead of leaving two types linked.
            ClearSoftwareInstallationTypeForRPMSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // parentId is the installation file and childId is the installation type; swapping
            // them would link in the wrong direction.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForRPMSoftwareInstallationFile"), parentId, new Guid[] { childId });
		}

		#endregion RPMSoftwareInstallationFile;InstanceOf;SoftwareInstallationType

		#region RPMSoftwareInstallationFile:AffectingResourceFor:ServiceDeskChange

		/// <summary>Returns ServiceDeskChange resources associated to the RPMSoftwareInstallationFile resource.</summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>Returns ServiceDeskChange resources associated to the RPMSoftwareInstallationFile resource.</summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFileById(Guid rPMSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Returns all ServiceDeskChange resources linked to the file, possibly an empty array,
			// cast to the concrete element type.
			return (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareInstallationFileId,
"ServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFile", Type.GetType("LorveTra.RPMSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
		
		/// <summary>Clears association with ServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFile from the RPMSoftwareInstallationFile.</summary>
		public void ClearServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>Clears association with ServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFile from the RPMSoftwareInstallationFile.</summary>
		public void ClearServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFileById(Guid rPMSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// The null and empty test lets a file with no linked changes be cleared without a call
			// to BreakAssociation.
			ServiceDeskChange[] resourcesToRemove = this.GetServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFileId, nsName, token, useHttps);if (resourcesToRemove != null && resourcesToRemove.Length > 0)
			{
				// All linked changes are unlinked in one request; for three linked changes the id
				// array has three elements.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFile"), 
rPMSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(resourcesToRemove));
			}
		}
		
		/// <summary>Removes a ServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFile from the RPMSoftwareInstallationFile.</summary>
		public void RemoveServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFile(ServiceDeskChange[] serviceDeskChangesAffectingResource, RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The changes to unlink are given by the caller, so only those links are broken and
			// others remain.
			this.RemoveServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>Removes a ServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFile from the RPMSoftwareInstallationFile.</summary>
		public void RemoveServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFileById(Guid[] serviceDeskChangesAffectingResourceIds, Guid rPMSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty list makes the method return without contacting the service beyond
			// obtaining it.
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFile"), 
rPMSoftwareInstallationFileId, serviceDeskChangesAffectingResourceIds);
			}
		}
		
		/// <summary>Sets a RPMSoftwareInstallationFile as affecting resource for a ServiceDeskChange.</summary>
		public void SetServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		
		/// <summary>Sets a RPMSoftwareInstallationFile as affecting resource for a ServiceDeskChange.</summary>
		public void SetServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Every existing change link is removed before the new one is formed, so Set leaves
            // one change linked even though the association allows many.
            ClearServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // The link is formed in the file-to-change direction, matching the direction used by
            // the getter and the clear.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForRPMSoftwareInstallationFile"), parentId, new Guid[] { childId });
		}

		#endregion RPMSoftwareInstallationFile;AffectingResourceFor;ServiceDeskChange

		#region RPMSoftwareInstallationFile:AffectingResourceFor:ServiceDeskProblem

		/// <summary>Returns ServiceDeskProblem resources associated to the RPMSoftwareInstallationFile resource.</summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>Returns ServiceDeskProblem resources associated to the RPMSoftwareInstallationFile resource.</summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForRPMSoftwareInstallationFileById(Guid rPMSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Problems are read by the association name that Clear, Remove and Set also convert to
			// a GUID; the four must stay identical.
			return (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareInstallationFileId,
"ServiceDeskProblemsForRPMSoftwareInstallationFile", Type.GetType("LorveTra.RPMSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		
		/// <summary>Clears association with ServiceDeskProblemsForRPMSoftwareInstallationFile from the RPMSoftwareInstallationFile.</summary>
		public void ClearServiceDeskProblemsForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>Clears association with ServiceDeskProblemsForRPMSoftwareInstallationFile from the RPMSoftwareInstallationFile.</summary>
		public void ClearServiceDeskProblemsForRPMSoftwareInstallationFileById(Guid rPMSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Reading the current links first means Clear costs two requests: one read and, when
			// anything is linked, one BreakAssociation.
			ServiceDeskProblem[] resourcesToRemove = this.GetServiceDeskProblemsForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFileId, nsName, token, useHttps);if (resourcesToRemove != null && resourcesToRemove.Length > 0)
			{
				// The ids of every problem found are unlinked together.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForRPMSoftwareInstallationFile"), 
rPMSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(resourcesToRemove));
			}
		}
		
		/// <summary>Removes a ServiceDeskProblemsForRPMSoftwareInstallationFile from the RPMSoftwareInstallationFile.</summary>
		public void RemoveServiceDeskProblemsForRPMSoftwareInstallationFile(ServiceDeskProblem[] serviceDeskProblems, RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Ids are taken from the problem objects here; only these problems are unlinked from
			// the file.
			this.RemoveServiceDeskProblemsForRPMSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>Removes a ServiceDeskProblemsForRPMSoftwareInstallationFile from the RPMSoftwareInstallationFile.</summary>
		public void RemoveServiceDeskProblemsForRPMSoftwareInstallationFileById(Guid[] serviceDeskProblemsIds, Guid rPMSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Passing no ids, null or empty, results in no change on the server.
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForRPMSoftwareInstallationFile"), 
rPMSoftwareInstallationFileId, serviceDeskProblemsIds);
			}
		}
		
		/// <summary>Sets a RPMSoftwareInstallationFile as affecting resource for a ServiceDeskProblem.</summary>
		public void SetServiceDeskProblemsForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		
		/// <summary>Sets a RPMSoftwareInstallationFile as affecting resource for a ServiceDeskProblem.</summary>
		public void SetServiceDeskProblemsForRPMSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Existing problem links are cleared first, so after Set the file is linked to the
            // given problem only.
            ClearServiceDeskProblemsForRPMSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // If this call fails, the problems cleared just before remain unlinked.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForRPMSoftwareInstallationFile"), parentId, new Guid[] { childId });
		}

		#endregion RPMSoftwareInstallationFile;AffectingResourceFor;ServiceDeskProblem

		#region RPMSoftwareInstallationFile:BelongsTo:IsInstalled

        /// <summary>Returns IsInstalled resource associated to the RPMSoftwareInstallationFile resource.</summary>
        public InventoryRule GetIsInstalledForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>Returns IsInstalled resource associated to the RPMSoftwareInstallationFile resource.</summary>
        public InventoryRule GetIsInstalledForRPMSoftwareInstallationFileById(Guid rPMSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // IsInstalled links are read as InventoryRule resources, the same class used for the
            // IsApplicable and DefaultPackagePolicy links; only the association name tells them
            // apart.
            InventoryRule[] resourceList = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareInstallationFileId,
"IsInstalledForRPMSoftwareInstallationFile", Type.GetType("LorveTra.RPMSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		// An empty array means no IsInstalled rule is linked; a null array would throw here,
		// because Length is read without a check.
		if (resourceList.Length > 0)
		{
		// When more than one rule is linked, the first in the returned array is the one reported.
		return (InventoryRule) resourceList[0];
	}
	else
	{
            return null;
        }
        }
        
        /// <summary>Clears association with IsInstalledForRPMSoftwareInstallationFile from the RPMSoftwareInstallationFile.</summary>
        public void ClearIsInstalledForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>Clears association with IsInstalledForRPMSoftwareInstallationFile from the RPMSoftwareInstallationFile.</summary>
        public void ClearIsInstalledForRPMSoftwareInstallationFileById(Guid rPMSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear depends on the getter, so it unlinks only the rule the getter reports.
            InventoryRule resToUnformAssoc = GetIsInstalledForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFileId, nsName, token, useHttps);
            if (resToUnformAssoc != null)
            {
                // The association GUID comes from the same name string the getter uses.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForRPMSoftwareInstallationFile"),
                    rPMSoftwareInstallationFileId,                    new Guid[] { resToUnformAssoc.Id });
            }
            
        }
        
        /// <summary>Sets a RPMSoftwareInstallationFile as belonging to an IsInstalled.</summary>
        public void SetIsInstalledForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects are dereferenced for their ids only, so a null argument throws before
            // any request is made.
            SetIsInstalledForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>Sets a RPMSoftwareInstallationFile as belonging to an IsInstalled.</summary>
        public void SetIsInstalledForRPMSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps at most one IsInstalled rule per file, assuming no other code
            // forms this link without clearing.
            ClearIsInstalledForRPMSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // The new rule id is sent as a one-element array.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForRPMSoftwareInstallationFile"), parentId, new Guid[] { childId });
            }
        
        #endregion RPMSoftwareInstallationFile;BelongsTo;IsInstalled

        #region RPMSoftwareInstallationFile:BelongsTo:IsApplicable

        /// <summary>Returns IsApplicable resource associated to the RPMSoftwareInstallationFile resource.</summary>
        public InventoryRule GetIsApplicableForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>Returns IsApplicable resource associated to the RPMSoftwareInstallationFile resource.</summary>
        public InventoryRule GetIsApplicableForRPMSoftwareInstallationFileById(Guid rPMSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // IsApplicable is read separately from IsInstalled even though both link to
            // InventoryRule, so a file can hold one rule under each name at the same time.
            InventoryRule[] resourceList = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareInstallationFileId,
"IsApplicableForRPMSoftwareInstallationFile", Type.GetType("LorveTra.RPMSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		// Zero results produce null below; the caller must handle null as "not set".
		if (resourceList.Length > 0)
		{
		return (InventoryRule) resourceList[0];
	}
	else
	{
            // Returning null lets ClearIsApplicableForRPMSoftwareInstallationFileById skip its
            // BreakAssociation call.
            return null;
        }
        }
        
        /// <summary>Clears association with IsApplicableForRPMSoftwareInstallationFile from the RPMSoftwareInstallationFile.</summary>
        public void ClearIsApplicableForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        
        /// <summary>Clears association with IsApplicableForRPMSoftwareInstallationFile from the RPMSoftwareInstallationFile.</summary>
        public void ClearIsApplicableForRPMSoftwareInstallationFileById(Guid rPMSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resToUnformAssoc = GetIsApplicableForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFileId, nsName, token, useHttps);
            // The clear skips the service call when no rule is linked.
            if (resToUnformAssoc != null)
            {
                // Only the single rule returned by the getter is unlinked.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForRPMSoftwareInstallationFile"),
                    rPMSoftwareInstallationFileId,                    new Guid[] { resToUnformAssoc.Id });
            }
            
        }
        
        /// <summary>Sets a RPMSoftwareInstallationFile as belonging to an IsApplicable.</summary>
        public void SetIsApplicableForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>Sets a RPMSoftwareInstallationFile as belonging to an IsApplicable.</summary>
        public void SetIsApplicableForRPMSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // The existing IsApplicable rule is unlinked before the new one is linked, so the file
            // never gains a second one through this method.
            ClearIsApplicableForRPMSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // Clear and FormAssociation are separate requests; a failure here leaves the file with
            // no IsApplicable rule.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForRPMSoftwareInstallationFile"), parentId, new Guid[] { childId });
            }
        
        #endregion RPMSoftwareInstallationFile;BelongsTo;IsApplicable
        #region RPMSoftwareInstallationFile:AffectingResourceFor:ServiceDeskIncident

		/// <summary>Returns ServiceDeskIncident resources associated to the RPMSoftwareInstallationFile resource.</summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The file object is only read for its Id and the lookup is forwarded to the ById
			// overload, which returns the linked incidents.
			return GetServiceDeskIncidentsForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
	#endregion RPMSoftwareInstallationFile;AffectingResourceFor;ServiceDeskIncident
}
}
