/*
 * Reads and changes the links between software installation files or options and their related
 * resources on a remote resource model service, and creates, saves and deletes software
 * installation options. Each overload that takes resource objects only pulls out their Id values
 * and hands them to the matching ById method, which does the work. Each service call takes a proxy
 * from ServiceHelper.GetService built from the same nsName, token and useHttps triple. Each link
 * kind is named by a string that EnumHelper.GetGuidForEnum turns into the association GUID. Set
 * methods run the matching Clear first, and the Clear methods shown run the matching Get first.
 */
using System;
using System.Collections;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService7;
using ResourceModelService = Alvovio.Workflow.Core.ResourceModelService7;
using ResourceData = Alvovio.Workflow.Core.ResourceModelService7.ResourceData;

namespace LorveTra
{
	public partial class ResourceService 
	{
		/// <summary>
		/// Converts the incident objects to their GUIDs with BuildGuidsFromResources and passes the
		/// file's Id on; reading softwareInstallationFile.Id means a null file throws
		/// NullReferenceException before any service call.
		/// </summary>
		public void RemoveServiceDeskIncidentsForSoftwareInstallationFile(ServiceDeskIncident[] serviceDeskIncidents, SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskIncidentsForSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), softwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the incident link only for the listed incident ids, so any other incidents linked
		/// to the file stay linked.
		/// </summary>
		public void RemoveServiceDeskIncidentsForSoftwareInstallationFileById(Guid[] serviceDeskIncidentsIds, Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or zero-length id array makes the method a no-op apart from obtaining the
			// proxy, so BreakAssociation is never sent an empty child list; for example, new
			// Guid[0] returns without a service call.
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareInstallationFile"), softwareInstallationFileId, serviceDeskIncidentsIds);
			}
		}
		
		/// <summary>
		/// Passes both Ids on; despite the plural relation name, only one incident is given, and
		/// the ById method makes it the file's only incident link.
		/// </summary>
		public void SetServiceDeskIncidentsForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskIncidentsForSoftwareInstallationFileById(softwareInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Runs the clear step for this relation before FormAssociation, then links childId alone.
		/// Because clearing comes first, the link formed here cannot be among those removed;
		/// reversing the two calls could drop the new link straight away.
		/// </summary>
		public void SetServiceDeskIncidentsForSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearServiceDeskIncidentsForSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareInstallationFile"), parentId, new Guid[] {childId});
		}
		
		/// <summary>
		/// Object overload; the result is the same single rule or null that the ById method
		/// returns.
		/// </summary>
		public InventoryRule GetIsUpgradableForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsUpgradableForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Treats IsUpgradable as single-valued: it fetches every InventoryRule linked to the file
		/// and returns the first, or null when none is returned. Type.GetType with a bare
		/// namespace-qualified name searches only the calling assembly and mscorlib, and returns
		/// null if the type is not found there.
		/// </summary>
		public InventoryRule GetIsUpgradableForSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The cast throws InvalidCastException if the helper returns an array of another
			// element type, and Length is read with no null check, so "no link" must come back as
			// an empty array rather than null.
			InventoryRule[] isUpgradable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationFileId, "IsUpgradableForSoftwareInstallationFile", Type.GetType("LorveTra.SoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (isUpgradable.Length > 0)
				return isUpgradable[0];
			return null;
		}
		
		public void ClearIsUpgradableForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsUpgradableForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the link for the one rule that the Get method returns first. When Get returns
		/// null, no BreakAssociation is sent. For example, if rules A and B come back in that
		/// order, only A's link is broken and B stays linked.
		/// </summary>
		public void ClearIsUpgradableForSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isUpgradable = this.GetIsUpgradableForSoftwareInstallationFileById(softwareInstallationFileId, nsName, token, useHttps);
			if (isUpgradable != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareInstallationFile"), softwareInstallationFileId, new Guid[] {isUpgradable.Id});
		}
		
		public void SetIsUpgradableForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsUpgradableForSoftwareInstallationFileById(softwareInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clear then form keeps one rule in front. With rule A linked, setting B breaks A and then
		/// links B. Setting A while A is linked breaks A and forms it again, which costs two calls
		/// that change nothing in the end.
		/// </summary>
		public void SetIsUpgradableForSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsUpgradableForSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareInstallationFile"), parentId, new Guid[] {childId});
		}
		
		public InventoryRule[] GetDefaultPackagePolicyForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetDefaultPackagePolicyForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Multi-valued counterpart of the IsUpgradable getter: the whole linked array is returned
		/// as is, empty when nothing is linked, and no element is picked out.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationFileId, "DefaultPackagePolicyForSoftwareInstallationFile", Type.GetType("LorveTra.SoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		
		public void ClearDefaultPackagePolicyForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDefaultPackagePolicyForSoftwareInstallationFileById(softwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Unlike the single-valued clears, this breaks every rule the Get returns in one
		/// BreakAssociation call, after turning them into a GUID array; a null or empty result
		/// skips the call.
		/// </summary>
		public void ClearDefaultPackagePolicyForSoftwareInstallationFileById(Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackagePolicy = this.GetDefaultPackagePolicyForSoftwareInstallationFileById(softwareInstallationFileId, nsName, token, useHttps);
			// The null check here also covers a helper that returns null, which the single-valued
			// getters above do not allow for.
			if (defaultPackagePolicy != null && defaultPackagePolicy.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareInstallationFile"), softwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
		}
		
		/// <summary>
		/// Converts the rule objects to GUIDs and passes the file's Id on; the ById method ignores
		/// an empty result.
		/// </summary>
		public void RemoveDefaultPackagePolicyForSoftwareInstallationFile(InventoryRule[] defaultPackagePolicy, SoftwareInstallationFile softwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveDefaultPackagePolicyForSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), softwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the listed policy links. For example, with policies P1, P2 and P3 linked,
		/// passing P2 leaves P1 and P3 in place, whereas the Clear method would drop all three.
		/// </summary>
		public void RemoveDefaultPackagePolicyForSoftwareInstallationFileById(Guid[] defaultPackagePolicyIds, Guid softwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareInstallationFile"), softwareInstallationFileId, defaultPackagePolicyIds);
			}
		}
		
		public void SetDefaultPackagePolicyForSoftwareInstallationFile(SoftwareInstallationFile softwareInstallationFile, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetDefaultPackagePolicyForSoftwareInstallationFileById(softwareInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Leaves the file with exactly one default package policy link, to childId. Every link the
		/// Get method returns is broken first, even though the relation can hold many, so calling
		/// this twice with different rules keeps only the second.
		/// </summary>
		public void SetDefaultPackagePolicyForSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearDefaultPackagePolicyForSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareInstallationFile"), parentId, new Guid[] {childId});
		}
		
		/// <summary>
		/// Fetches the options with the given ids, loading the data classes named in fetchDataWith.
		/// The generic helper is keyed by the runtime Type, and its result is cast, so the helper
		/// has to build a SoftwareInstallationOption[] or the cast throws.
		/// </summary>
		public SoftwareInstallationOption[] GetSoftwareInstallationOptionByIds(Guid[] ids, SoftwareInstallationOptionDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (SoftwareInstallationOption[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.SoftwareInstallationOption"), nsName, token, useHttps);
		}

		/// <summary>
		/// Same pattern as the id-based fetch, but the helper is asked for every resource of the
		/// option type, with fetchDataWith choosing the data classes to load.
		/// </summary>
		public SoftwareInstallationOption[] GetAllSoftwareInstallationOptions(SoftwareInstallationOptionDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (SoftwareInstallationOption[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.SoftwareInstallationOption"),fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Creates the resource on the service first when it has no Id yet, then sends its
		/// attributes in one SaveResource call and returns the saved GUID. Only Name and
		/// Description reach CreateResource; everything else reaches the service through
		/// SaveResource.
		/// </summary>
		public Guid SaveSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService proxy = ServiceHelper.GetService(nsName,token, useHttps);

			// Guid.Empty marks an option that has never been saved; an option with any other Id is
			// saved in place and no create call is made.
			if (softwareInstallationOption.Id.Equals(Guid.Empty))
			{
				// The caller's object is changed in place: after this block it carries the
				// service-assigned Id, owner, create date and creator, so a later save of the same
				// object skips this branch instead of creating a second resource.
				SoftwareInstallationOption newresource = (SoftwareInstallationOption)ServiceHelper.CreateResource(softwareInstallationOption.Name, softwareInstallationOption.Description, Type.GetType("LorveTra.SoftwareInstallationOption"), nsName, token, useHttps);
				// Set the Id of a new resource
				softwareInstallationOption.SetProtectedInfo("_id", newresource.Id);
				// Set resource information from the value that was returned from the service This is generally set to "" before a resource is created
				// but will contain data after the resource has been returned	
				softwareInstallationOption.OwnerNSGUID = newresource.OwnerNSGUID;
				softwareInstallationOption.CreateDate = newresource.CreateDate;
				softwareInstallationOption.CreatedBy = newresource.CreatedBy;
			}

			// Create the items to send to the Save function
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(softwareInstallationOption);
			ArrayList list = new ArrayList();
			

			DataClassData[] classes = (DataClassData[])list.ToArray(typeof(DataClassData));
			resourceData.ClassData = classes;

			// Any failure in SaveResource is rethrown as a plain Exception naming the type and the
			// Id, with the original kept as InnerException. For a new option, the create step has
			// already succeeded by now, so the Id in the message is the one the service assigned
			// and the resource exists even though the save failed.
			try
			{
				proxy.SaveResource(resourceData);
			}
			catch(Exception ex)
			{
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "SoftwareInstallationOption", softwareInstallationOption.Id), ex);
			}
			// Reset the dirty flag of all attributes to false if the call was successful
			softwareInstallationOption.ClearDirtyAttributes();

			// Returns the GUID held by the ResourceData, which was built after any new Id was
			// stored on the option, rather than reading the option's Id again.
			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Passes only the option's Id on; a null option throws NullReferenceException before the
		/// proxy is obtained.
		/// </summary>
		public void DeleteSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.DeleteSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes by id in a single DeleteResource call; no Clear methods run first, so links to
		/// or from the option are left for the service call to deal with.
		/// </summary>
		public void DeleteSoftwareInstallationOptionById(Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			proxy.DeleteResource(softwareInstallationOptionId);
		}

		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskChangesAffectingResourceForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns every change linked to the option, cast to ServiceDeskChange[]; the cast fails
		/// if the helper returns an array of another element type.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareInstallationOptionById(Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationOptionId, "ServiceDeskChangesAffectingResourceForSoftwareInstallationOption", Type.GetType("LorveTra.SoftwareInstallationOption"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskChangesAffectingResourceForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskChangesAffectingResourceForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads all linked changes and breaks them in one call; for example, three linked changes
		/// become one BreakAssociation with three GUIDs, and no linked changes means no call.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForSoftwareInstallationOptionById(Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] serviceDeskChangesAffectingResource = this.GetServiceDeskChangesAffectingResourceForSoftwareInstallationOptionById(softwareInstallationOptionId, nsName, token, useHttps);
			if (serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareInstallationOption"), softwareInstallationOptionId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
		}
		
		/// <summary>
		/// Converts the change objects to GUIDs and passes the option's Id on to the ById method.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForSoftwareInstallationOption(ServiceDeskChange[] serviceDeskChangesAffectingResource, SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskChangesAffectingResourceForSoftwareInstallationOptionById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), softwareInstallationOption.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the listed change links and leaves the rest; null or empty input sends
		/// nothing to the service.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForSoftwareInstallationOptionById(Guid[] serviceDeskChangesAffectingResourceIds, Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareInstallationOption"), softwareInstallationOptionId, serviceDeskChangesAffectingResourceIds);
			}
		}
		
		public void SetServiceDeskChangesAffectingResourceForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskChangesAffectingResourceForSoftwareInstallationOptionById(softwareInstallationOption.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears all change links of parentId before forming the single new one, so the option
		/// ends with exactly one linked change, childId.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForSoftwareInstallationOptionById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearServiceDeskChangesAffectingResourceForSoftwareInstallationOptionById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareInstallationOption"), parentId, new Guid[] {childId});
		}
		
		public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskProblemsForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns all problems linked to the option through the
		/// ServiceDeskProblemsForSoftwareInstallationOption relation; the array is empty when none
		/// are linked.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareInstallationOptionById(Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationOptionId, "ServiceDeskProblemsForSoftwareInstallationOption", Type.GetType("LorveTra.SoftwareInstallationOption"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskProblemsForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskProblemsForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks every problem link returned by the Get method in one call; null or empty results
		/// skip the service call.
		/// </summary>
		public void ClearServiceDeskProblemsForSoftwareInstallationOptionById(Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] serviceDeskProblems = this.GetServiceDeskProblemsForSoftwareInstallationOptionById(softwareInstallationOptionId, nsName, token, useHttps);
			if (serviceDeskProblems != null && serviceDeskProblems.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareInstallationOption"), softwareInstallationOptionId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
		}
		
		/// <summary>
		/// Converts the problem objects to GUIDs and passes the option's Id on to the ById method.
		/// </summary>
		public void RemoveServiceDeskProblemsForSoftwareInstallationOption(ServiceDeskProblem[] serviceDeskProblems, SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskProblemsForSoftwareInstallationOptionById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), softwareInstallationOption.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the links for the listed problem ids only. Ids that are not linked are still sent
		/// to BreakAssociation as given.
		/// </summary>
		public void RemoveServiceDeskProblemsForSoftwareInstallationOptionById(Guid[] serviceDeskProblemsIds, Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareInstallationOption"), softwareInstallationOptionId, serviceDeskProblemsIds);
			}
		}
		
		public void SetServiceDeskProblemsForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskProblemsForSoftwareInstallationOptionById(softwareInstallationOption.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replace semantics: all problem links of parentId are broken before childId is linked, so
		/// adding a second problem through this method drops the first.
		/// </summary>
		public void SetServiceDeskProblemsForSoftwareInstallationOptionById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearServiceDeskProblemsForSoftwareInstallationOptionById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareInstallationOption"), parentId, new Guid[] {childId});
		}
		
		public InventoryRule GetIsInstalledForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsInstalledForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Single-valued view of IsInstalled: returns the first linked rule or null. An empty array
		/// yields null, while a null array from the helper throws at Length.
		/// </summary>
		public InventoryRule GetIsInstalledForSoftwareInstallationOptionById(Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] isInstalled = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationOptionId, "IsInstalledForSoftwareInstallationOption", Type.GetType("LorveTra.SoftwareInstallationOption"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (isInstalled.Length > 0)
				return isInstalled[0];
			return null;
		}
		
		public void ClearIsInstalledForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsInstalledForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the link only for the first rule returned by the Get method; when the Get returns
		/// null, no call is made.
		/// </summary>
		public void ClearIsInstalledForSoftwareInstallationOptionById(Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isInstalled = this.GetIsInstalledForSoftwareInstallationOptionById(softwareInstallationOptionId, nsName, token, useHttps);
			if (isInstalled != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareInstallationOption"), softwareInstallationOptionId, new Guid[] {isInstalled.Id});
		}
		
		public void SetIsInstalledForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsInstalledForSoftwareInstallationOptionById(softwareInstallationOption.Id, isInstalled.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears, then links childId, so the Get method afterwards finds childId among the linked
		/// rules. The clear removes at most one earlier rule per call.
		/// </summary>
		public void SetIsInstalledForSoftwareInstallationOptionById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsInstalledForSoftwareInstallationOptionById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareInstallationOption"), parentId, new Guid[] {childId});
		}
		
		public InventoryRule GetIsApplicableForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsApplicableForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the first IsApplicable rule or null, in the same way as the IsInstalled getter
		/// but through the IsApplicableForSoftwareInstallationOption relation name.
		/// </summary>
		public InventoryRule GetIsApplicableForSoftwareInstallationOptionById(Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] isApplicable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationOptionId, "IsApplicableForSoftwareInstallationOption", Type.GetType("LorveTra.SoftwareInstallationOption"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (isApplicable.Length > 0)
				return isApplicable[0];
			return null;
		}
		
		public void ClearIsApplicableForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsApplicableForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the single IsApplicable link found by the Get method, if any. The proxy is
		/// fetched even when nothing is linked.
		/// </summary>
		public void ClearIsApplicableForSoftwareInstallationOptionById(Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isApplicable = this.GetIsApplicableForSoftwareInstallationOptionById(softwareInstallationOptionId, nsName, token, useHttps);
			if (isApplicable != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareInstallationOption"), softwareInstallationOptionId, new Guid[] {isApplicable.Id});
		}
		
		public void SetIsApplicableForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsApplicableForSoftwareInstallationOptionById(softwareInstallationOption.Id, isApplicable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clear-then-form order keeps the newly set rule from being broken by the clear step; for
		/// example, moving from rule A to rule B ends with only B linked when A was the only link.
		/// </summary>
		public void SetIsApplicableForSoftwareInstallationOptionById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsApplicableForSoftwareInstallationOptionById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareInstallationOption"), parentId, new Guid[] {childId});
		}
		
		public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskIncidentsForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns all incidents linked to the option as a ServiceDeskIncident[], empty when none
		/// are linked; the cast requires the helper's array to have that element type.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareInstallationOptionById(Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationOptionId, "ServiceDeskIncidentsForSoftwareInstallationOption", Type.GetType("LorveTra.SoftwareInstallationOption"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}
		
		/// <summary>
		/// Passes only the option's Id on; a null option throws NullReferenceException here before
		/// any service call.
		/// </summary>
		public void ClearServiceDeskIncidentsForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskIncidentsForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
		}
	}
}
