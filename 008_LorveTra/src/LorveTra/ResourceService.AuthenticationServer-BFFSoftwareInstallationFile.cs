/*
 * Provides typed read, save, delete and link operations for installation-file resources, plus a
 * default-policy link from an authentication server, on top of a remote resource-model service.
 * Each link type follows one pattern. Get reads the linked children through ServiceHelper by
 * association name and parent/child types. Clear reads the live links and breaks them, Remove
 * breaks given ids, and Set runs Clear and then forms a single new link. Every method resolves its
 * own service instance from nsName, token and useHttps, so no state is kept between calls. Save
 * creates the record first when the object has no id, then sends its data and clears its dirty
 * attributes.
 */
using System;
using System.Collections;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	/// <summary>
	/// Summary description for ResourceService.
	/// </summary>
	public partial class ResourceService
	{
		//defaultPackagePolicyForAuthenticationServer
		public InventoryRule[] GetDefaultPackagePolicyForAuthenticationServerById(Guid authenticationServerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns every policy linked to the server under this association, so callers should
			// expect zero, one or many entries. The type names are looked up by string, so
			// renaming the LorveTra classes without updating these strings breaks the lookup.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(authenticationServerId, "DefaultPackagePolicyForAuthenticationServer", Type.GetType("LorveTra.AuthenticationServer"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		/// <summary>
		/// Overload that only unwraps authenticationServer.Id; a null server throws
		/// NullReferenceException before any service is contacted.
		/// </summary>
		public void ClearDefaultPackagePolicyForAuthenticationServer(AuthenticationServer authenticationServer, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForAuthenticationServerById(authenticationServer.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the policies currently linked to the server and breaks all of them in a single
		/// BreakAssociation call with their ids.
		/// </summary>
		public void ClearDefaultPackagePolicyForAuthenticationServerById(Guid authenticationServerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Resolved before the lookup but used only for the break call, so it is created even
			// when nothing turns out to be linked.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wsResourceModel = ServiceHelper.GetService(nsName, token, useHttps);
		
			//Live references
			InventoryRule[] liveDefaultPackagePolicyForAuthenticationServer = GetDefaultPackagePolicyForAuthenticationServerById(authenticationServerId, nsName, token, useHttps);
		
			//break the live references
			if (liveDefaultPackagePolicyForAuthenticationServer != null && liveDefaultPackagePolicyForAuthenticationServer.Length > 0)
			{
				// EnumHelper maps the association name to the Guid the service expects; the name
				// here must match the one the getter uses, or Clear would read one link type and
				// break another.
				wsResourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForAuthenticationServer"), authenticationServerId, ServiceHelper.BuildGuidsFromResources(liveDefaultPackagePolicyForAuthenticationServer));
			}
		}
		/// <summary>
		/// Converts the given policy resources to their ids and delegates, so only those links are
		/// targeted, not every live one.
		/// </summary>
		public void RemoveDefaultPackagePolicyForAuthenticationServer(InventoryRule[] defaultPackagePolicy, AuthenticationServer authenticationServer, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForAuthenticationServerById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), authenticationServer.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlike Clear, this does not read the current links first; it sends exactly the ids
		/// given.
		/// </summary>
		public void RemoveDefaultPackagePolicyForAuthenticationServerById(Guid[] defaultPackagePolicyIds, Guid authenticationServerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The service is resolved even when the id list turns out to be null or empty.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wsResourceModel = ServiceHelper.GetService(nsName, token, useHttps);
		
			//break the associations
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				// A null or empty id array skips this call entirely, so passing nothing is a no-op
				// on the service side.
				wsResourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForAuthenticationServer"), authenticationServerId, defaultPackagePolicyIds);
			}
		}
		/// <summary>
		/// Both arguments are dereferenced for their Id, so either being null throws before any
		/// service work.
		/// </summary>
		public void SetDefaultPackagePolicyForAuthenticationServer(AuthenticationServer authenticationServer, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForAuthenticationServerById(authenticationServer.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces rather than adds. For example, if a server is linked to policies A and B,
		/// Set(server, C) breaks A and B and then forms C, leaving C as the only link the getter
		/// will report.
		/// </summary>
		public void SetDefaultPackagePolicyForAuthenticationServerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Used only for FormAssociation; the Clear call below resolves its own service
			// instance.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wsResourceModel = ServiceHelper.GetService(nsName, token, useHttps);
		
			//Remove any existing associations
			ClearDefaultPackagePolicyForAuthenticationServerById(parentId, nsName, token, useHttps);
		
			//set the association
			wsResourceModel.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForAuthenticationServer"), parentId, new Guid[] {childId});
		}
		
		
		//bFFSoftwareInstallationFile
		public BFFSoftwareInstallationFile[] GetBFFSoftwareInstallationFileByIds(Guid[] ids, BFFSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// fetchDataWith chooses which data classes are loaded with each resource; the result
			// is cast to the typed array, so the runtime array type returned by ServiceHelper must
			// be compatible.
			return (BFFSoftwareInstallationFile[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.BFFSoftwareInstallationFile"), nsName, token, useHttps);
		}
		/// <summary>
		/// Loads every resource of this type in one request, so its cost grows with the number of
		/// stored files.
		/// </summary>
		public BFFSoftwareInstallationFile[] GetAllBFFSoftwareInstallationFiles(BFFSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The type is resolved by its full name string, the same form used by the other
			// lookups in this class.
			return (BFFSoftwareInstallationFile[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.BFFSoftwareInstallationFile"), fetchDataWith, nsName, token, useHttps);
		}
		/// <summary>
		/// Creates and then saves when the object has no id, otherwise only saves; returns the
		/// stored resource's id in both cases.
		/// </summary>
		public Guid SaveBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The create path below uses ServiceHelper rather than this instance; this one is used
			// for SaveResource.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wsResourceModel = ServiceHelper.GetService(nsName, token, useHttps);
			//decide if we are creating a new resource
			if (bFFSoftwareInstallationFile.Id.Equals(Guid.Empty))
			{
				//create the new resource
				BFFSoftwareInstallationFile resource = (BFFSoftwareInstallationFile)ServiceHelper.CreateResource(bFFSoftwareInstallationFile.Name, bFFSoftwareInstallationFile.Description, Type.GetType("LorveTra.BFFSoftwareInstallationFile"), nsName, token, useHttps);
				//get all the object properties that are set as a result of creating the vanilla object
				bFFSoftwareInstallationFile.SetProtectedInfo("_id", resource.Id);
				// The created record's owner, creation date and creator are copied onto the
				// caller's object so it mirrors the stored record; this happens only on the create
				// path, so existing objects keep the values they already hold.
				bFFSoftwareInstallationFile.OwnerNSGUID = resource.OwnerNSGUID;
				bFFSoftwareInstallationFile.CreateDate = resource.CreateDate;
				bFFSoftwareInstallationFile.CreatedBy = resource.CreatedBy;
			}
		
			//save all the resource data
			Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(bFFSoftwareInstallationFile);
			// Nothing is added to datas before the conversion below, so ClassData is sent as an
			// empty array.
			ArrayList datas = new ArrayList();
		
			// ArrayList.ToArray with the element type yields a typed DataClassData array; with
			// datas empty it has length zero.
			resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])datas.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
			// Only the save call is wrapped; failures while creating the resource or building its
			// data propagate unwrapped.
			try
			{
				wsResourceModel.SaveResource(resourceData);
			}
			catch (Exception exc)
			{
				// The wrapper names the type and the Id and keeps the original as the inner
				// exception. On the create path the record already exists at this point, so a
				// failed save leaves a created resource whose id appears in the message. The throw
				// also skips ClearDirtyAttributes, leaving the object marked dirty.
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "BFFSoftwareInstallationFile", bFFSoftwareInstallationFile.Id), exc);
			}
		
			//clear the list of dirty attributes
			bFFSoftwareInstallationFile.ClearDirtyAttributes();
		
			// resourceData was built from the object after the create path filled in its id, so a
			// new object and an existing one both yield the id of the stored record.
			return resourceData.ResourceGUID;
		}
		/// <summary>
		/// Dereferences the object for its Id, so a null argument throws before the service is
		/// resolved.
		/// </summary>
		public void DeleteBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Deletes by id in one call; no links are cleared here first, so any association cleanup
		/// is left to the service or to the caller.
		/// </summary>
		public void DeleteBFFSoftwareInstallationFileById(Guid bFFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wsResourceModelDelete = ServiceHelper.GetService(nsName, token, useHttps);
			// A fresh service instance is resolved for this single call, as in every other method
			// of the class.
			wsResourceModelDelete.DeleteResource(bFFSoftwareInstallationFileId);
		}
		//softwareInstallationTypeForBFFSoftwareInstallationFile
		public SoftwareInstallationType GetSoftwareInstallationTypeForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the file's id; the result may be null when no type is linked.
			return GetSoftwareInstallationTypeForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Treats the link as single-valued. The helper's result array is reduced to its first
		/// element: for [] the method returns null, and for [X, Y] it returns X.
		/// </summary>
		public SoftwareInstallationType GetSoftwareInstallationTypeForBFFSoftwareInstallationFileById(Guid bFFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The association name and both type names are strings, and they must match what Clear
			// and Set use for the same link.
			SoftwareInstallationType[] resources = (SoftwareInstallationType[])ServiceHelper.GetAssociatedResourcesForParent(bFFSoftwareInstallationFileId, "SoftwareInstallationTypeForBFFSoftwareInstallationFile", Type.GetType("LorveTra.BFFSoftwareInstallationFile"), Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps);
			if (resources.Length > 0)
			{
				// If more than one type is linked, only the first one returned by the helper is
				// exposed.
				return resources[0];
			}
			// null means no linked type, which Clear checks before breaking anything.
			return null;
		}
		public void ClearSoftwareInstallationTypeForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Object overload; only the file's Id is passed on.
			ClearSoftwareInstallationTypeForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks at most one link: the one the getter returns. If several were linked, the others
		/// stay in place.
		/// </summary>
		public void ClearSoftwareInstallationTypeForBFFSoftwareInstallationFileById(Guid bFFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wsResourceModel = ServiceHelper.GetService(nsName, token, useHttps);
			// Reuses the getter, so the null/first-element rule above decides what gets broken.
			SoftwareInstallationType liveSoftwareInstallationType = GetSoftwareInstallationTypeForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFileId, nsName, token, useHttps);
			// With no linked type there is nothing to break, and no service call is made beyond
			// resolving the instance.
			if (liveSoftwareInstallationType != null)
			{
				// Sends a one-element id array, the same shape the multi-valued variants build
				// from their arrays.
				wsResourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForBFFSoftwareInstallationFile"), bFFSoftwareInstallationFileId, new Guid[] {liveSoftwareInstallationType.Id});
			}
		}
		public void SetSoftwareInstallationTypeForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Null arguments throw on the Id access before any service work.
			SetSoftwareInstallationTypeForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears the current type before forming the new one, so after Set the getter returns the
		/// new child unless other links were left behind by Clear's first-element rule.
		/// </summary>
		public void SetSoftwareInstallationTypeForBFFSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wsResourceModel = ServiceHelper.GetService(nsName, token, useHttps);
		
			//Remove any existing associations
			ClearSoftwareInstallationTypeForBFFSoftwareInstallationFileById(parentId, nsName, token, useHttps);
		
			//set the association
			wsResourceModel.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForBFFSoftwareInstallationFile"), parentId, new Guid[] {childId});
		}
		//serviceDeskChangesAffectingResourceForBFFSoftwareInstallationFile
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns the helper's array as-is; callers should handle an empty result.
			return GetServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFileById(Guid bFFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Multi-valued link: all associated changes are returned, unlike the single-valued
			// getters that keep only the first.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(bFFSoftwareInstallationFileId, "ServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFile", Type.GetType("LorveTra.BFFSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
		public void ClearServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the file's id.
			ClearServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads every linked change and breaks them together in one request.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFileById(Guid bFFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wsResourceModel = ServiceHelper.GetService(nsName, token, useHttps);
		
			//Live references
			ServiceDeskChange[] liveServiceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFileId, nsName, token, useHttps);
		
			//break the live references
			if (liveServiceDeskChangesAffectingResource != null && liveServiceDeskChangesAffectingResource.Length > 0)
			{
				// The null and length check above skips this call when nothing is linked;
				// BuildGuidsFromResources turns the live resources into their ids.
				wsResourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFile"), bFFSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(liveServiceDeskChangesAffectingResource));
			}
		}
		/// <summary>
		/// Converts the given changes to ids; only those links are targeted.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFile(ServiceDeskChange[] serviceDeskChangesAffectingResource, BFFSoftwareInstallationFile bFFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the listed ids, without consulting the current links.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFileById(Guid[] serviceDeskChangesAffectingResourceIds, Guid bFFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wsResourceModel = ServiceHelper.GetService(nsName, token, useHttps);
		
			//break the associations
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				// Skipped for a null or empty id array.
				wsResourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFile"), bFFSoftwareInstallationFileId, serviceDeskChangesAffectingResourceIds);
			}
		}
		/// <summary>
		/// Links one change; the name of the parameter is plural but it holds a single resource.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Although the link is multi-valued, Set first breaks every existing change link, so
		/// afterwards only childId is linked. Use this only when replacing the whole set is
		/// intended.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wsResourceModel = ServiceHelper.GetService(nsName, token, useHttps);
		
			//Remove any existing associations
			ClearServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFileById(parentId, nsName, token, useHttps);
		
			//set the association
			wsResourceModel.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForBFFSoftwareInstallationFile"), parentId, new Guid[] {childId});
		}
		//serviceDeskProblemsForBFFSoftwareInstallationFile
		public ServiceDeskProblem[] GetServiceDeskProblemsForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the file's id.
			return GetServiceDeskProblemsForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		public ServiceDeskProblem[] GetServiceDeskProblemsForBFFSoftwareInstallationFileById(Guid bFFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns every problem linked to the file, possibly none.
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(bFFSoftwareInstallationFileId, "ServiceDeskProblemsForBFFSoftwareInstallationFile", Type.GetType("LorveTra.BFFSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		public void ClearServiceDeskProblemsForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Object overload for the clear below.
			ClearServiceDeskProblemsForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks all live problem links in one request after reading them.
		/// </summary>
		public void ClearServiceDeskProblemsForBFFSoftwareInstallationFileById(Guid bFFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wsResourceModel = ServiceHelper.GetService(nsName, token, useHttps);
		
			//Live references
			ServiceDeskProblem[] liveServiceDeskProblems = GetServiceDeskProblemsForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFileId, nsName, token, useHttps);
		
			//break the live references
			if (liveServiceDeskProblems != null && liveServiceDeskProblems.Length > 0)
			{
				// Only reached when at least one problem is linked.
				wsResourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForBFFSoftwareInstallationFile"), bFFSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(liveServiceDeskProblems));
			}
		}
		public void RemoveServiceDeskProblemsForBFFSoftwareInstallationFile(ServiceDeskProblem[] serviceDeskProblems, BFFSoftwareInstallationFile bFFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Breaks only the given problems' links.
			RemoveServiceDeskProblemsForBFFSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		public void RemoveServiceDeskProblemsForBFFSoftwareInstallationFileById(Guid[] serviceDeskProblemsIds, Guid bFFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wsResourceModel = ServiceHelper.GetService(nsName, token, useHttps);
		
			//break the associations
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				// Skipped for a null or empty id array.
				wsResourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForBFFSoftwareInstallationFile"), bFFSoftwareInstallationFileId, serviceDeskProblemsIds);
			}
		}
		public void SetServiceDeskProblemsForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both arguments must be non-null for the Id access.
			SetServiceDeskProblemsForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the whole set of problem links with a single one, through Clear and then
		/// FormAssociation.
		/// </summary>
		public void SetServiceDeskProblemsForBFFSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wsResourceModel = ServiceHelper.GetService(nsName, token, useHttps);
		
			//Remove any existing associations
			ClearServiceDeskProblemsForBFFSoftwareInstallationFileById(parentId, nsName, token, useHttps);
		
			//set the association
			wsResourceModel.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForBFFSoftwareInstallationFile"), parentId, new Guid[] {childId});
		}
		//isInstalledForBFFSoftwareInstallationFile
		public InventoryRule GetIsInstalledForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the file's id; the result may be null.
			return GetIsInstalledForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Single-valued lookup for the installed-check rule, using the same first-element-or-null
		/// reduction as the installation-type getter.
		/// </summary>
		public InventoryRule GetIsInstalledForBFFSoftwareInstallationFileById(Guid bFFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(bFFSoftwareInstallationFileId, "IsInstalledForBFFSoftwareInstallationFile", Type.GetType("LorveTra.BFFSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Example: one linked rule R returns R, and no links return null.
			if (resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}
		public void ClearIsInstalledForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks the rule the getter returns, if any; further rules beyond the first are left
		/// linked.
		/// </summary>
		public void ClearIsInstalledForBFFSoftwareInstallationFileById(Guid bFFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wsResourceModel = ServiceHelper.GetService(nsName, token, useHttps);
			// The rule found here supplies the single id sent to BreakAssociation.
			InventoryRule liveInventoryRule = GetIsInstalledForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFileId, nsName, token, useHttps);
			if (liveInventoryRule != null)
			{
				// Only reached when a rule is linked.
				wsResourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForBFFSoftwareInstallationFile"), bFFSoftwareInstallationFileId, new Guid[] {liveInventoryRule.Id});
			}
		}
		public void SetIsInstalledForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Passes both ids to the id-based setter.
			SetIsInstalledForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear first, then link the new rule, so the getter returns the new rule afterwards.
		/// </summary>
		public void SetIsInstalledForBFFSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wsResourceModel = ServiceHelper.GetService(nsName, token, useHttps);
		
			//Remove any existing associations
			ClearIsInstalledForBFFSoftwareInstallationFileById(parentId, nsName, token, useHttps);
		
			//set the association
			wsResourceModel.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForBFFSoftwareInstallationFile"), parentId, new Guid[] {childId});
		}
		//isApplicableForBFFSoftwareInstallationFile
		public InventoryRule GetIsApplicableForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the file's id.
			return GetIsApplicableForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Same single-valued pattern for the applicability rule; it shares the InventoryRule type
		/// with the installed-check link but uses its own association name.
		/// </summary>
		public InventoryRule GetIsApplicableForBFFSoftwareInstallationFileById(Guid bFFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Reusing the installed-check association name here would read the wrong link, since
			// both return InventoryRule.
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(bFFSoftwareInstallationFileId, "IsApplicableForBFFSoftwareInstallationFile", Type.GetType("LorveTra.BFFSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}
		public void ClearIsApplicableForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Object overload for the clear below.
			ClearIsApplicableForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks at most one applicability link, the one the getter returns.
		/// </summary>
		public void ClearIsApplicableForBFFSoftwareInstallationFileById(Guid bFFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wsResourceModel = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule liveInventoryRule = GetIsApplicableForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFileId, nsName, token, useHttps);
			if (liveInventoryRule != null)
			{
				// Sends the single live rule's id.
				wsResourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForBFFSoftwareInstallationFile"), bFFSoftwareInstallationFileId, new Guid[] {liveInventoryRule.Id});
			}
		}
		public void SetIsApplicableForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Null arguments throw before the service is resolved.
			SetIsApplicableForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the current applicability rule: Clear breaks the old one, then the new one is
		/// linked.
		/// </summary>
		public void SetIsApplicableForBFFSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wsResourceModel = ServiceHelper.GetService(nsName, token, useHttps);
		
			//Remove any existing associations
			ClearIsApplicableForBFFSoftwareInstallationFileById(parentId, nsName, token, useHttps);
		
			//set the association
			wsResourceModel.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForBFFSoftwareInstallationFile"), parentId, new Guid[] {childId});
		}
		//serviceDeskIncidentsForBFFSoftwareInstallationFile
		public ServiceDeskIncident[] GetServiceDeskIncidentsForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the file's id.
			return GetServiceDeskIncidentsForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		public ServiceDeskIncident[] GetServiceDeskIncidentsForBFFSoftwareInstallationFileById(Guid bFFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Multi-valued: returns all linked incidents, possibly an empty array.
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(bFFSoftwareInstallationFileId, "ServiceDeskIncidentsForBFFSoftwareInstallationFile", Type.GetType("LorveTra.BFFSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}
		public void ClearServiceDeskIncidentsForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Object overload; only the Id is used.
			ClearServiceDeskIncidentsForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the live incidents and breaks them all at once.
		/// </summary>
		public void ClearServiceDeskIncidentsForBFFSoftwareInstallationFileById(Guid bFFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService wsResourceModel = ServiceHelper.GetService(nsName, token, useHttps);
		
			//Live references
			ServiceDeskIncident[] liveServiceDeskIncidents = GetServiceDeskIncidentsForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFileId, nsName, token, useHttps);
		
			//break the live references
			if (liveServiceDeskIncidents != null && liveServiceDeskIncidents.Length > 0)
			{
				// Skipped by the check above when no incident is linked; otherwise all of their
				// ids go in one request.
				wsResourceModel.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForBFFSoftwareInstallationFile"), bFFSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(liveServiceDeskIncidents));
			}
		}
	}
}
