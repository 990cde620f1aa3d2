/*
 * Reads, saves, deletes and relinks SoftwareChannel and SoftwareCommandLine resources. Each method
 * that talks to the resource model fetches its own ResourceModelService through
 * ServiceHelper.GetService, using the caller's nsName, token and useHttps; no state is kept in
 * fields between calls. Associations are named by string. The name is turned into a Guid by
 * EnumHelper.GetGuidForEnum for FormAssociation and BreakAssociation, and the same string is
 * passed to ServiceHelper.GetAssociatedResourcesForParent for reads, so both spellings must stay
 * identical. Most methods that take a resource object only read its Id, or build Guids from an
 * array, and forward to a ById twin where the work happens; SaveSoftwareCommandLine does its work
 * itself. Set methods call their Clear counterpart before FormAssociation, and Clear methods call
 * the matching Get to learn what to break, so one Set runs a read, an optional break and a form,
 * in that order.
 */
namespace LorveTra
{
	using global::System;
	using global::System.Collections;
	using Alvovio.Workflow.Core;
	using Alvovio.Workflow.Core.ResourceModelService7;

	public partial class ResourceService
    {
				
		/// <summary>
		/// Runs ClearIsUpgradableForSoftwareChannelById first, then links parentId to the single
		/// childId with FormAssociation, the same clear-then-form order the other setters here use.
		/// The service fetched at the top is used only for the form step. If FormAssociation
		/// throws, whatever the clear step did is not undone.
		/// </summary>
		public void SetIsUpgradableForSoftwareChannelById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsUpgradableForSoftwareChannelById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareChannel"), parentId, new Guid[] {childId});
		}
		
		
				
		/// <summary>
		/// Forwards the channel's Id, so a null softwareChannel throws NullReferenceException
		/// before any service call is made.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			return this.GetDefaultPackagePolicyForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
		}
		
		
				
		/// <summary>
		/// Returns every InventoryRule linked to the channel under
		/// DefaultPackagePolicyForSoftwareChannel. Both types are resolved by Type.GetType from
		/// their full names, and Type.GetType yields null for a name it cannot find, so renaming
		/// either class or moving it out of the LorveTra namespace changes what reaches the helper.
		/// The cast requires the helper to return an actual InventoryRule array; otherwise
		/// InvalidCastException is thrown.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForSoftwareChannelById(global::System.Guid softwareChannelId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareChannelId, "DefaultPackagePolicyForSoftwareChannel", Type.GetType("LorveTra.SoftwareChannel"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		

	
		/// <summary>
		/// Forwards only the Id; which rules get unlinked is decided by the live read inside the
		/// ById method, not by anything the caller holds.
		/// </summary>
		public void ClearDefaultPackagePolicyForSoftwareChannel(SoftwareChannel softwareChannel, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			this.ClearDefaultPackagePolicyForSoftwareChannelById(softwareChannel.Id, nsName, token, useHttps);
		}
		
		
				
		/// <summary>
		/// Unlinks every current default package policy in one call. It reads the live list through
		/// GetDefaultPackagePolicyForSoftwareChannelById and passes all of its Guids to
		/// BreakAssociation. For example, links [A, B] produce one BreakAssociation with {A, B}; a
		/// null or empty list makes no call beyond the read.
		/// </summary>
		public void ClearDefaultPackagePolicyForSoftwareChannelById(global::System.Guid softwareChannelId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] currentDefaultPackagePolicy = this.GetDefaultPackagePolicyForSoftwareChannelById(softwareChannelId, nsName, token, useHttps);
			if((currentDefaultPackagePolicy != null) && (currentDefaultPackagePolicy.Length > 0)) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareChannel"), softwareChannelId, ServiceHelper.BuildGuidsFromResources(currentDefaultPackagePolicy));
			}
		}
		

		/// <summary>
		/// Turns the given rules into Guids with BuildGuidsFromResources before forwarding, so only
		/// those rules are unlinked, whereas the Clear method unlinks all of them.
		/// </summary>
		public void RemoveDefaultPackagePolicyForSoftwareChannel(InventoryRule[] defaultPackagePolicy, SoftwareChannel softwareChannel, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			this.RemoveDefaultPackagePolicyForSoftwareChannelById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), softwareChannel.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Breaks only the listed links. With [A, B] linked and ids {A}, B stays linked. A null or
		/// empty array returns without touching the association, although the service has already
		/// been fetched.
		/// </summary>
		public void RemoveDefaultPackagePolicyForSoftwareChannelById(Guid[] defaultPackagePolicyIds, global::System.Guid softwareChannelId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			if((defaultPackagePolicyIds != null) && (defaultPackagePolicyIds.Length > 0)) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareChannel"), softwareChannelId, defaultPackagePolicyIds);
			}
		}
		
				
		/// <summary>
		/// Forwards both Ids; a null channel or a null rule throws NullReferenceException here,
		/// before the service is reached.
		/// </summary>
		public void SetDefaultPackagePolicyForSoftwareChannel(SoftwareChannel softwareChannel, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			this.SetDefaultPackagePolicyForSoftwareChannelById(softwareChannel.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Replaces the whole policy set with one rule, even though the Get method returns an
		/// array. The clear step unlinks every current rule, then childId is linked. With [A, B]
		/// linked and childId C, the channel ends with [C]. If FormAssociation fails, the channel
		/// is left with no policy.
		/// </summary>
		public void SetDefaultPackagePolicyForSoftwareChannelById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearDefaultPackagePolicyForSoftwareChannelById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareChannel"), parentId, new Guid[] {childId});
		}
		
		
				
		/// <summary>
		/// Loads the listed command lines in one helper call; fetchDataWith is passed through
		/// unchanged, and the result is cast to a SoftwareCommandLine array.
		/// </summary>
		public SoftwareCommandLine[] GetSoftwareCommandLineByIds(Guid[] ids, SoftwareCommandLineDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			return (SoftwareCommandLine[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.SoftwareCommandLine"), nsName, token, useHttps);
		}
		
		
				
		/// <summary>
		/// Same shape as GetSoftwareCommandLineByIds but with no id filter: asks the helper for
		/// every resource of the SoftwareCommandLine type.
		/// </summary>
		public SoftwareCommandLine[] GetAllSoftwareCommandLines(SoftwareCommandLineDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			return (SoftwareCommandLine[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.SoftwareCommandLine"), fetchDataWith, nsName, token, useHttps);
		}
		
		
				
		/// <summary>
		/// Creates or updates one command line and returns its Guid. An Id equal to Guid.Empty
		/// marks the object as new; any other Id goes straight to SaveResource as that resource.
		/// The caller's object is changed in place: on create it receives the new Id and the
		/// creation details, and after a successful save its dirty flags are cleared.
		/// </summary>
		public Guid SaveSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
				
			// First get a connection to the Resource Model Service.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
				
			// New-resource path. CreateResource gets only Name, Description and the type. The rest
			// of the object's data is written by the SaveResource call below, which uses
			// ResourceData built from the whole object.
			if (softwareCommandLine.Id.Equals(Guid.Empty)) {
				// Create the resource.
				SoftwareCommandLine newResource = (SoftwareCommandLine)ServiceHelper.CreateResource(softwareCommandLine.Name, softwareCommandLine.Description, Type.GetType("LorveTra.SoftwareCommandLine"), nsName, token, useHttps);

				// Assign the newly created ID back to the resource.
				softwareCommandLine.SetProtectedInfo("_id", newResource.Id);
				// The Id is written through SetProtectedInfo. These three values are copied from
				// the created resource so that the ResourceData built next carries the server's
				// owner and creation details rather than whatever the caller had set.
				softwareCommandLine.OwnerNSGUID = newResource.OwnerNSGUID;
				softwareCommandLine.CreateDate = newResource.CreateDate;
				softwareCommandLine.CreatedBy = newResource.CreatedBy;
			}

			// Build the resource data from the resource.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(softwareCommandLine);
	
			ArrayList tempDataClasses = new ArrayList();
	
			resourceData.ClassData = (DataClassData[])tempDataClasses.ToArray(typeof(DataClassData));
	
			// Any failure in SaveResource is rethrown as a new Exception naming the type and the
			// Id, with the original as InnerException. On the create path, the Id in the message
			// is already the new one. A failed save leaves the created resource in place, and the
			// object keeps its new Id and its dirty flags, so calling again updates that resource
			// instead of creating another.
			try  {
				// Invoke the save.
				resourceService.SaveResource(resourceData);
			}
			catch(global::System.Exception exception)   {
				throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "SoftwareCommandLine", softwareCommandLine.Id), exception);
			}
			
			// Clear all the _dirty flag settings.
			softwareCommandLine.ClearDirtyAttributes();
			
			// Returns the ResourceGUID carried by resourceData, which was built from the object
			// after any new Id had been assigned.
			return resourceData.ResourceGUID;
		}
		
		
				
		/// <summary>
		/// Forwards the Id; a null softwareCommandLine throws NullReferenceException before the
		/// service is fetched.
		/// </summary>
		public void DeleteSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			this.DeleteSoftwareCommandLineById(softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		
				
		/// <summary>
		/// Deletes by Guid with a single DeleteResource call and clears none of the associations
		/// below first.
		/// </summary>
		public void DeleteSoftwareCommandLineById(global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
				
			// First get a connection to the Resource Model Service.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			resourceService.DeleteResource(softwareCommandLineId);
		}
		
		
				
		/// <summary>
		/// Forwards the Id to the ById method, which returns one component or null.
		/// </summary>
		public SoftwareComponent GetSoftwareProgramInstallsSoftwareComponentForSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			return this.GetSoftwareProgramInstallsSoftwareComponentForSoftwareCommandLineById(softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		
				
		/// <summary>
		/// Treats this association as single-valued. The helper returns an array, and only its
		/// first element is handed back, or null when the array is empty. With results [X, Y], X is
		/// returned and Y is ignored.
		/// </summary>
		public SoftwareComponent GetSoftwareProgramInstallsSoftwareComponentForSoftwareCommandLineById(global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			SoftwareComponent[] softwareProgramInstallsSoftwareComponent = (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(softwareCommandLineId, "SoftwareProgramInstallsSoftwareComponentForSoftwareCommandLine", Type.GetType("LorveTra.SoftwareCommandLine"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
			if(0 < softwareProgramInstallsSoftwareComponent.Length) {
				return softwareProgramInstallsSoftwareComponent[0];
			}
			
			return null;
		}
		

	
		/// <summary>
		/// Forwards only the Id; the component to unlink is found by a fresh read inside the ById
		/// method.
		/// </summary>
		public void ClearSoftwareProgramInstallsSoftwareComponentForSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			this.ClearSoftwareProgramInstallsSoftwareComponentForSoftwareCommandLineById(softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		
				
		/// <summary>
		/// Unlinks only the component that the Get method reports, which is the first element of
		/// the helper's array. When nothing is linked, BreakAssociation is not called.
		/// </summary>
		public void ClearSoftwareProgramInstallsSoftwareComponentForSoftwareCommandLineById(global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwareComponent currentSoftwareProgramInstallsSoftwareComponent = this.GetSoftwareProgramInstallsSoftwareComponentForSoftwareCommandLineById(softwareCommandLineId, nsName, token, useHttps);
			if(currentSoftwareProgramInstallsSoftwareComponent != null) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareProgramInstallsSoftwareComponentForSoftwareCommandLine"), softwareCommandLineId, new Guid[] {currentSoftwareProgramInstallsSoftwareComponent.Id});
			}
		}
		
		
				
		/// <summary>
		/// Forwards both Ids; a null command line or a null component throws NullReferenceException
		/// here.
		/// </summary>
		public void SetSoftwareProgramInstallsSoftwareComponentForSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, SoftwareComponent softwareProgramInstallsSoftwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			this.SetSoftwareProgramInstallsSoftwareComponentForSoftwareCommandLineById(softwareCommandLine.Id, softwareProgramInstallsSoftwareComponent.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// With X linked and childId Z, the clear step unlinks X and Z is then linked, so the Get
		/// method returns Z. Because the clear step breaks only the first linked component, any
		/// further links already present stay in place next to Z.
		/// </summary>
		public void SetSoftwareProgramInstallsSoftwareComponentForSoftwareCommandLineById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearSoftwareProgramInstallsSoftwareComponentForSoftwareCommandLineById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareProgramInstallsSoftwareComponentForSoftwareCommandLine"), parentId, new Guid[] {childId});
		}
		
		
				
		/// <summary>
		/// Forwards the Id to the ById read, which returns every linked change.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			return this.GetServiceDeskChangesAffectingResourceForSoftwareCommandLineById(softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		
				
		/// <summary>
		/// Many-valued read: returns the whole array of linked ServiceDeskChange resources, with no
		/// trimming to the first element as the single-valued getters do.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareCommandLineById(global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(softwareCommandLineId, "ServiceDeskChangesAffectingResourceForSoftwareCommandLine", Type.GetType("LorveTra.SoftwareCommandLine"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
		

	
		/// <summary>
		/// Forwards only the Id; every change linked at the time of the call is unlinked.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			this.ClearServiceDeskChangesAffectingResourceForSoftwareCommandLineById(softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		
				
		/// <summary>
		/// Reads the live list and, when it has entries, breaks all of them in one BreakAssociation
		/// call. For example, links [C1, C2, C3] give one call with three Guids; a null or empty
		/// list gives no call.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForSoftwareCommandLineById(global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] currentServiceDeskChangesAffectingResource = this.GetServiceDeskChangesAffectingResourceForSoftwareCommandLineById(softwareCommandLineId, nsName, token, useHttps);
			if((currentServiceDeskChangesAffectingResource != null) && (currentServiceDeskChangesAffectingResource.Length > 0)) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareCommandLine"), softwareCommandLineId, ServiceHelper.BuildGuidsFromResources(currentServiceDeskChangesAffectingResource));
			}
		}
		

		/// <summary>
		/// Converts the given changes to Guids first, so only those links are removed and all
		/// others stay.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForSoftwareCommandLine(ServiceDeskChange[] serviceDeskChangesAffectingResource, SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			this.RemoveServiceDeskChangesAffectingResourceForSoftwareCommandLineById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Breaks just the listed change links. A null or empty array is a no-op apart from
		/// fetching the service.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForSoftwareCommandLineById(Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			if((serviceDeskChangesAffectingResourceIds != null) && (serviceDeskChangesAffectingResourceIds.Length > 0)) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareCommandLine"), softwareCommandLineId, serviceDeskChangesAffectingResourceIds);
			}
		}
		
				
		/// <summary>
		/// Forwards both Ids to the ById setter, which replaces rather than adds.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			this.SetServiceDeskChangesAffectingResourceForSoftwareCommandLineById(softwareCommandLine.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Setting one change replaces every existing link even though this association holds many.
		/// With [C1, C2] linked and childId C3, the clear step breaks C1 and C2, then C3 is formed,
		/// leaving [C3]. To add one link without dropping the others, this method is not the path.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForSoftwareCommandLineById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearServiceDeskChangesAffectingResourceForSoftwareCommandLineById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareCommandLine"), parentId, new Guid[] {childId});
		}
		
		
				
		/// <summary>
		/// Forwards the Id; the ById read returns all linked problems.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			return this.GetServiceDeskProblemsForSoftwareCommandLineById(softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		
				
		/// <summary>
		/// Returns the full array of ServiceDeskProblem links for the command line, resolved with
		/// the same name string that the setters below pass to GetGuidForEnum.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareCommandLineById(global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(softwareCommandLineId, "ServiceDeskProblemsForSoftwareCommandLine", Type.GetType("LorveTra.SoftwareCommandLine"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		

	
		/// <summary>
		/// Forwards only the Id to the Clear method, which unlinks everything currently linked.
		/// </summary>
		public void ClearServiceDeskProblemsForSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			this.ClearServiceDeskProblemsForSoftwareCommandLineById(softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		
				
		/// <summary>
		/// Reads the current problems and, when at least one exists, unlinks them all in one
		/// BreakAssociation call built by BuildGuidsFromResources.
		/// </summary>
		public void ClearServiceDeskProblemsForSoftwareCommandLineById(global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] currentServiceDeskProblems = this.GetServiceDeskProblemsForSoftwareCommandLineById(softwareCommandLineId, nsName, token, useHttps);
			if((currentServiceDeskProblems != null) && (currentServiceDeskProblems.Length > 0)) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareCommandLine"), softwareCommandLineId, ServiceHelper.BuildGuidsFromResources(currentServiceDeskProblems));
			}
		}
		

		/// <summary>
		/// Unlinks only the given problems, after converting them to Guids.
		/// </summary>
		public void RemoveServiceDeskProblemsForSoftwareCommandLine(ServiceDeskProblem[] serviceDeskProblems, SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			this.RemoveServiceDeskProblemsForSoftwareCommandLineById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Null or empty ids return without a BreakAssociation call; otherwise exactly the listed
		/// links are broken.
		/// </summary>
		public void RemoveServiceDeskProblemsForSoftwareCommandLineById(Guid[] serviceDeskProblemsIds, global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			if((serviceDeskProblemsIds != null) && (serviceDeskProblemsIds.Length > 0)) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareCommandLine"), softwareCommandLineId, serviceDeskProblemsIds);
			}
		}
		
				
		/// <summary>
		/// Forwards both Ids; a null argument throws NullReferenceException before any service
		/// call.
		/// </summary>
		public void SetServiceDeskProblemsForSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			this.SetServiceDeskProblemsForSoftwareCommandLineById(softwareCommandLine.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Replaces all linked problems with the one childId: with [P1, P2] linked and childId P3,
		/// the result is [P3].
		/// </summary>
		public void SetServiceDeskProblemsForSoftwareCommandLineById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearServiceDeskProblemsForSoftwareCommandLineById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareCommandLine"), parentId, new Guid[] {childId});
		}
		
		
				
		/// <summary>
		/// Forwards the Id to the single-valued ById getter.
		/// </summary>
		public InventoryRule GetIsInstalledForSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			return this.GetIsInstalledForSoftwareCommandLineById(softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		
				
		/// <summary>
		/// Returns the first InventoryRule linked under IsInstalledForSoftwareCommandLine, or null
		/// when the helper's array is empty. Any further rules in the array are not returned.
		/// </summary>
		public InventoryRule GetIsInstalledForSoftwareCommandLineById(global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			InventoryRule[] isInstalled = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareCommandLineId, "IsInstalledForSoftwareCommandLine", Type.GetType("LorveTra.SoftwareCommandLine"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if(0 < isInstalled.Length) {
				return isInstalled[0];
			}
			
			return null;
		}
		

	
		/// <summary>
		/// Forwards only the Id; the rule to unlink comes from a fresh read.
		/// </summary>
		public void ClearIsInstalledForSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			this.ClearIsInstalledForSoftwareCommandLineById(softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		
				
		/// <summary>
		/// Breaks only the rule returned by the Get method, which is the first one found; nothing
		/// is called when no rule is linked.
		/// </summary>
		public void ClearIsInstalledForSoftwareCommandLineById(global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule currentIsInstalled = this.GetIsInstalledForSoftwareCommandLineById(softwareCommandLineId, nsName, token, useHttps);
			if(currentIsInstalled != null) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareCommandLine"), softwareCommandLineId, new Guid[] {currentIsInstalled.Id});
			}
		}
		
		
				
		/// <summary>
		/// Forwards both Ids; a null command line or a null rule throws NullReferenceException
		/// here.
		/// </summary>
		public void SetIsInstalledForSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			this.SetIsInstalledForSoftwareCommandLineById(softwareCommandLine.Id, isInstalled.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Unlinks the current first rule, then links childId. With R1 linked and childId R2, the
		/// Get method afterwards returns R2.
		/// </summary>
		public void SetIsInstalledForSoftwareCommandLineById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsInstalledForSoftwareCommandLineById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareCommandLine"), parentId, new Guid[] {childId});
		}
		
		
				
		/// <summary>
		/// Forwards the Id to the single-valued ById getter for IsApplicableForSoftwareCommandLine.
		/// </summary>
		public InventoryRule GetIsApplicableForSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			return this.GetIsApplicableForSoftwareCommandLineById(softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		
				
		/// <summary>
		/// Same first-element-or-null rule as GetIsInstalledForSoftwareCommandLineById, but under a
		/// separate association name, so the two rules are tracked independently even though both
		/// are InventoryRule resources.
		/// </summary>
		public InventoryRule GetIsApplicableForSoftwareCommandLineById(global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			InventoryRule[] isApplicable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareCommandLineId, "IsApplicableForSoftwareCommandLine", Type.GetType("LorveTra.SoftwareCommandLine"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if(0 < isApplicable.Length) {
				return isApplicable[0];
			}
			
			return null;
		}
		

	
		/// <summary>
		/// Forwards only the Id to the ById Clear method.
		/// </summary>
		public void ClearIsApplicableForSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			this.ClearIsApplicableForSoftwareCommandLineById(softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		
				
		/// <summary>
		/// Unlinks the single rule the Get method reports; with none linked, no BreakAssociation is
		/// issued.
		/// </summary>
		public void ClearIsApplicableForSoftwareCommandLineById(global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule currentIsApplicable = this.GetIsApplicableForSoftwareCommandLineById(softwareCommandLineId, nsName, token, useHttps);
			if(currentIsApplicable != null) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareCommandLine"), softwareCommandLineId, new Guid[] {currentIsApplicable.Id});
			}
		}
		
		
				
		/// <summary>
		/// Forwards both Ids; a null argument throws NullReferenceException here.
		/// </summary>
		public void SetIsApplicableForSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			this.SetIsApplicableForSoftwareCommandLineById(softwareCommandLine.Id, isApplicable.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Clear-then-form: the current first rule is unlinked and childId is linked. If
		/// FormAssociation throws, the command line is left without its previous rule.
		/// </summary>
		public void SetIsApplicableForSoftwareCommandLineById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsApplicableForSoftwareCommandLineById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareCommandLine"), parentId, new Guid[] {childId});
		}
		
		
				
		/// <summary>
		/// Forwards the Id; the ById read returns every linked incident.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			return this.GetServiceDeskIncidentsForSoftwareCommandLineById(softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		
				
		/// <summary>
		/// Returns the whole array of ServiceDeskIncident resources linked to the command line,
		/// cast from the helper's result.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareCommandLineById(global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(softwareCommandLineId, "ServiceDeskIncidentsForSoftwareCommandLine", Type.GetType("LorveTra.SoftwareCommandLine"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}
		

	
		/// <summary>
		/// Forwards only the Id; all incidents linked at call time are unlinked.
		/// </summary>
		public void ClearServiceDeskIncidentsForSoftwareCommandLine(SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			this.ClearServiceDeskIncidentsForSoftwareCommandLineById(softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		
				
		/// <summary>
		/// Reads the live incident list and breaks every entry in one BreakAssociation call. For
		/// example, [I1, I2] gives one call with two Guids; a null or empty list gives none.
		/// </summary>
		public void ClearServiceDeskIncidentsForSoftwareCommandLineById(global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] currentServiceDeskIncidents = this.GetServiceDeskIncidentsForSoftwareCommandLineById(softwareCommandLineId, nsName, token, useHttps);
			if((currentServiceDeskIncidents != null) && (currentServiceDeskIncidents.Length > 0)) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareCommandLine"), softwareCommandLineId, ServiceHelper.BuildGuidsFromResources(currentServiceDeskIncidents));
			}
		}
		

		/// <summary>
		/// Converts the given incidents to Guids so that only they are unlinked.
		/// </summary>
		public void RemoveServiceDeskIncidentsForSoftwareCommandLine(ServiceDeskIncident[] serviceDeskIncidents, SoftwareCommandLine softwareCommandLine, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
			this.RemoveServiceDeskIncidentsForSoftwareCommandLineById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), softwareCommandLine.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Breaks only the listed incident links. A null or empty array makes no BreakAssociation
		/// call, though the service has already been fetched.
		/// </summary>
		public void RemoveServiceDeskIncidentsForSoftwareCommandLineById(Guid[] serviceDeskIncidentsIds, global::System.Guid softwareCommandLineId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {		
	
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			if((serviceDeskIncidentsIds != null) && (serviceDeskIncidentsIds.Length > 0)) {
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareCommandLine"), softwareCommandLineId, serviceDeskIncidentsIds);
			}
		}
	}
}
