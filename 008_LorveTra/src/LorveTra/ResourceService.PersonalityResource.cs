/*
 * Maintains a PersonalityResource's links to other resources in a remote resource model service.
 * Each link kind is identified by the GUID that EnumHelper.GetGuidForEnum gives for its name. For
 * each kind, a reader fetches the linked children, a clearer re-reads them and breaks every link
 * it found, and a setter clears first and then forms one link, so setting replaces rather than
 * adds. Multi-valued kinds also have a remover for given ids, and single-valued readers keep only
 * the first child returned. Object overloads forward Id values, and methods that call the service
 * directly each get their own client from ServiceHelper.GetService.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Security.Authentication;
using JalteZa.Framework.Task;
using JalteZa.Components.Default.Security;		using Alvovio.Workflow.Core;


namespace LorveTra {
public partial class ResourceService {
        
/// <summary>
/// Removes every conflicting-software-component link of the resource in two steps: it reads the
/// current list, then breaks all of those links in one request. For example, three linked
/// components become three GUIDs passed to a single BreakAssociation call.
/// </summary>
public void ClearConflictingSoftwareComponentForPersonalityResourceById(global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){

			// The client is built before the read, although the read goes through ServiceHelper on
			// its own path. This client is used only for the break below.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// The read costs a round trip of its own, and the clear uses it to know which child
			// ids to name.
			SoftwareComponent[] conflictingSoftwareComponents = this.GetConflictingSoftwareComponentForPersonalityResourceById(personalityResourceId, nsName, token, useHttps);
			
			// A null or empty result means nothing is linked, so no BreakAssociation request is
			// sent.
			if(conflictingSoftwareComponents != null && conflictingSoftwareComponents.Length > 0)
			{
				// The association name here must match the one the setter uses with
				// FormAssociation; otherwise the break targets a different association kind from
				// the one that was formed.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"ConflictingSoftwareComponentForPersonalityResource"), personalityResourceId, ServiceHelper.BuildGuidsFromResources(conflictingSoftwareComponents));
			}	
		}

/// <summary>
/// Turns the component objects into GUIDs with ServiceHelper.BuildGuidsFromResources and hands off
/// to the id-based remover. personalityResource must be non-null, because its Id is read here.
/// </summary>
public void RemoveConflictingSoftwareComponentForPersonalityResource(SoftwareComponent[] conflictingSoftwareComponent, PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){RemoveConflictingSoftwareComponentForPersonalityResourceById(ServiceHelper.BuildGuidsFromResources(conflictingSoftwareComponent), personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Breaks only the listed links, unlike the clear method, and needs no read first because the
/// caller supplies the child ids.
/// </summary>
public void RemoveConflictingSoftwareComponentForPersonalityResourceById(global::System.Guid[] conflictingSoftwareComponentIds, global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or zero-length id array skips the request, so an empty removal does nothing
			// instead of calling the service.
			if(conflictingSoftwareComponentIds != null && conflictingSoftwareComponentIds.Length>0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"ConflictingSoftwareComponentForPersonalityResource"), personalityResourceId, conflictingSoftwareComponentIds);
			}		
		}

/// <summary>
/// Forwards both Id values, so both objects must be non-null.
/// </summary>
public void SetConflictingSoftwareComponentForPersonalityResource(PersonalityResource personalityResource, SoftwareComponent conflictingSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps){SetConflictingSoftwareComponentForPersonalityResourceById(personalityResource.Id, conflictingSoftwareComponent.Id, nsName, token, useHttps);}

/// <summary>
/// Replaces whatever conflicting components are linked with exactly one, childId. For instance, if
/// parentId links A and B now, A and B are broken and only childId is linked afterwards.
/// </summary>
public void SetConflictingSoftwareComponentForPersonalityResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// Clearing first is what makes this a replace. The clear and the form are separate
			// requests, so if FormAssociation throws, the parent is left with no link of this
			// kind.
			this.ClearConflictingSoftwareComponentForPersonalityResourceById(parentId, nsName, token, useHttps);
			// The single child is wrapped in a one-element array because FormAssociation takes an
			// array of child GUIDs.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"ConflictingSoftwareComponentForPersonalityResource"), parentId, new Guid[]{childId});
		}

/// <summary>
/// Passes the resource's Id on to the id-based reader.
/// </summary>
public SoftwareComponent[] GetSoftwareComponentContainedInPersonalityResource(PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){return this.GetSoftwareComponentContainedInPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Gives the helper the association name plus the parent and child types, then casts its result to
/// SoftwareComponent[]. Type.GetType with a name that has no assembly qualifier looks only in the
/// executing assembly and the core library.
/// </summary>
public SoftwareComponent[] GetSoftwareComponentContainedInPersonalityResourceById(global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(personalityResourceId, @"SoftwareComponentContainedInPersonalityResource", Type.GetType(@"LorveTra.PersonalityResource"), Type.GetType(@"LorveTra.SoftwareComponent"), nsName, token, useHttps);}

public void ClearSoftwareComponentContainedInPersonalityResource(PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){ClearSoftwareComponentContainedInPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Same read-then-break sequence as the conflicting-component clear, applied to the
/// contained-component association.
/// </summary>
public void ClearSoftwareComponentContainedInPersonalityResourceById(global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			SoftwareComponent[] softwareComponents = this.GetSoftwareComponentContainedInPersonalityResourceById(personalityResourceId, nsName, token, useHttps);
			
			// Nothing is sent when the resource contains no components.
			if(softwareComponents != null && softwareComponents.Length > 0)
			{
				// All contained components are unlinked together. With components X and Y, the
				// request carries two GUIDs.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"SoftwareComponentContainedInPersonalityResource"), personalityResourceId, ServiceHelper.BuildGuidsFromResources(softwareComponents));
			}	
		}

/// <summary>
/// Builds GUIDs from the given components and reads the parent's Id from the resource object before
/// delegating.
/// </summary>
public void RemoveSoftwareComponentContainedInPersonalityResource(SoftwareComponent[] softwareComponent, PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){RemoveSoftwareComponentContainedInPersonalityResourceById(ServiceHelper.BuildGuidsFromResources(softwareComponent), personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Unlinks only the named contained components. Others linked to the same resource stay in place.
/// </summary>
public void RemoveSoftwareComponentContainedInPersonalityResourceById(global::System.Guid[] softwareComponentIds, global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Null or empty input returns without contacting the service.
			if(softwareComponentIds != null && softwareComponentIds.Length>0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"SoftwareComponentContainedInPersonalityResource"), personalityResourceId, softwareComponentIds);
			}		
		}

/// <summary>
/// Object form of the contained-component setter; both arguments are dereferenced for their Id.
/// </summary>
public void SetSoftwareComponentContainedInPersonalityResource(PersonalityResource personalityResource, SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token, bool useHttps){SetSoftwareComponentContainedInPersonalityResourceById(personalityResource.Id, softwareComponent.Id, nsName, token, useHttps);}

/// <summary>
/// Leaves the parent containing only childId. A parent holding X, Y and Z ends with childId alone,
/// even though the association can hold many children.
/// </summary>
public void SetSoftwareComponentContainedInPersonalityResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// Runs a full read and break before the new link is formed.
			this.ClearSoftwareComponentContainedInPersonalityResourceById(parentId, nsName, token, useHttps);
			// Forms the one remaining contained-component link.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"SoftwareComponentContainedInPersonalityResource"), parentId, new Guid[]{childId});
		}

/// <summary>
/// Reads the single company linked to the given resource object.
/// </summary>
public Company GetCompanyForPersonalityResource(PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){return this.GetCompanyForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Company is read as a single value: the helper returns an array, and this method uses only its
/// first element.
/// </summary>
public Company GetCompanyForPersonalityResourceById(global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){Company[] returnVal = (Company[])ServiceHelper.GetAssociatedResourcesForParent(personalityResourceId, @"CompanyForPersonalityResource", Type.GetType(@"LorveTra.PersonalityResource"), Type.GetType(@"LorveTra.Company"), nsName, token, useHttps);
			// An empty array yields null rather than throwing. The clear method relies on that
			// null to detect that no company is linked.
			if(returnVal.Length>0)
				return returnVal[0];
			return null;}

public void ClearCompanyForPersonalityResource(PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){ClearCompanyForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Breaks the company link found by the single-value getter. If the service returns two companies,
/// only the first one is broken here.
/// </summary>
public void ClearCompanyForPersonalityResourceById(global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			Company company = this.GetCompanyForPersonalityResourceById(personalityResourceId, nsName, token, useHttps);
			
			// null from the getter means no company link exists, so no request is sent.
			if(company != null)
			{
				// The child array is built from the one company found, so exactly one link is
				// broken per call.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"CompanyForPersonalityResource"), personalityResourceId, new Guid[]{company.Id});
			}	
		}

public void SetCompanyForPersonalityResource(PersonalityResource personalityResource, Company company, string nsName, ProxySecurityToken token, bool useHttps){SetCompanyForPersonalityResourceById(personalityResource.Id, company.Id, nsName, token, useHttps);}

/// <summary>
/// Sets the resource's company to childId after removing the current one. With company C1 linked,
/// the sequence is: read C1, break C1, form childId.
/// </summary>
public void SetCompanyForPersonalityResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// Without this clear, a second company would be linked next to the first, and the
			// getter would still return whichever the service lists first.
			this.ClearCompanyForPersonalityResourceById(parentId, nsName, token, useHttps);
			// Links the new company as the only child named in the request.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"CompanyForPersonalityResource"), parentId, new Guid[]{childId});
		}
  
public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPersonalityResource(PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){return this.GetServiceDeskChangesAffectingResourceForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Multi-valued reader: all linked service desk changes come back, and the cast requires the
/// helper's array to be typed as ServiceDeskChange[].
/// </summary>
public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPersonalityResourceById(global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(personalityResourceId, @"ServiceDeskChangesAffectingResourceForPersonalityResource", Type.GetType(@"LorveTra.PersonalityResource"), Type.GetType(@"LorveTra.ServiceDeskChange"), nsName, token, useHttps);}

public void ClearServiceDeskChangesAffectingResourceForPersonalityResource(PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){ClearServiceDeskChangesAffectingResourceForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Unlinks every service desk change from the resource, using the ids read just before.
/// </summary>
public void ClearServiceDeskChangesAffectingResourceForPersonalityResourceById(global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskChange[] serviceDeskChanges = this.GetServiceDeskChangesAffectingResourceForPersonalityResourceById(personalityResourceId, nsName, token, useHttps);
			
			// Skips the break when the read finds no changes, which also covers a null array from
			// the helper.
			if(serviceDeskChanges != null && serviceDeskChanges.Length > 0)
			{
				// One BreakAssociation call carries every change id. Five linked changes mean five
				// GUIDs in a single request.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskChangesAffectingResourceForPersonalityResource"), personalityResourceId, ServiceHelper.BuildGuidsFromResources(serviceDeskChanges));
			}	
		}

/// <summary>
/// Converts the given change objects to ids before delegating. The parent comes from
/// personalityResource.Id.
/// </summary>
public void RemoveServiceDeskChangesAffectingResourceForPersonalityResource(ServiceDeskChange[] serviceDeskChangesAffectingResource, PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){RemoveServiceDeskChangesAffectingResourceForPersonalityResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Breaks only the caller's listed change links, with no read first.
/// </summary>
public void RemoveServiceDeskChangesAffectingResourceForPersonalityResourceById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// An empty or null id list is treated as nothing to remove.
			if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length>0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskChangesAffectingResourceForPersonalityResource"), personalityResourceId, serviceDeskChangesAffectingResourceIds);
			}		
		}

/// <summary>
/// Object overload; uses the Id of both the resource and the single change.
/// </summary>
public void SetServiceDeskChangesAffectingResourceForPersonalityResource(PersonalityResource personalityResource, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps){SetServiceDeskChangesAffectingResourceForPersonalityResourceById(personalityResource.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);}

/// <summary>
/// After this call, the resource is linked to exactly one service desk change, childId, whatever
/// was linked before.
/// </summary>
public void SetServiceDeskChangesAffectingResourceForPersonalityResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// Clears all existing change links first. That is a separate read and break, so any
			// failure there stops the method before the new link is formed.
			this.ClearServiceDeskChangesAffectingResourceForPersonalityResourceById(parentId, nsName, token, useHttps);
			// Forms the single new change link.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskChangesAffectingResourceForPersonalityResource"), parentId, new Guid[]{childId});
		}

public ServiceDeskProblem[] GetServiceDeskProblemsForPersonalityResource(PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){return this.GetServiceDeskProblemsForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Returns every problem linked to the resource as a ServiceDeskProblem array.
/// </summary>
public ServiceDeskProblem[] GetServiceDeskProblemsForPersonalityResourceById(global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(personalityResourceId, @"ServiceDeskProblemsForPersonalityResource", Type.GetType(@"LorveTra.PersonalityResource"), Type.GetType(@"LorveTra.ServiceDeskProblem"), nsName, token, useHttps);}

public void ClearServiceDeskProblemsForPersonalityResource(PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){ClearServiceDeskProblemsForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Unlinks every problem currently associated with the resource.
/// </summary>
public void ClearServiceDeskProblemsForPersonalityResourceById(global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskProblem[] serviceDeskProblems = this.GetServiceDeskProblemsForPersonalityResourceById(personalityResourceId, nsName, token, useHttps);
			
			// No request when the problem list is null or empty.
			if(serviceDeskProblems != null && serviceDeskProblems.Length > 0)
			{
				// Breaks every problem link found by the read.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskProblemsForPersonalityResource"), personalityResourceId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
			}	
		}

/// <summary>
/// Problem objects are converted to GUIDs here, then removed through the id-based path.
/// </summary>
public void RemoveServiceDeskProblemsForPersonalityResource(ServiceDeskProblem[] serviceDeskProblems, PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){RemoveServiceDeskProblemsForPersonalityResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Removes only the given problem links and keeps the rest.
/// </summary>
public void RemoveServiceDeskProblemsForPersonalityResourceById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Guards against null or empty id input.
			if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length>0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskProblemsForPersonalityResource"), personalityResourceId, serviceDeskProblemsIds);
			}		
		}

/// <summary>
/// Forwards the resource and problem Ids to the replacing setter.
/// </summary>
public void SetServiceDeskProblemsForPersonalityResource(PersonalityResource personalityResource, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps){SetServiceDeskProblemsForPersonalityResourceById(personalityResource.Id, serviceDeskProblems.Id, nsName, token, useHttps);}

/// <summary>
/// Replaces all problem links with just childId.
/// </summary>
public void SetServiceDeskProblemsForPersonalityResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// Clear must finish before the form. If the order were reversed, the clear's read
			// would find the new problem and break it too.
			this.ClearServiceDeskProblemsForPersonalityResourceById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskProblemsForPersonalityResource"), parentId, new Guid[]{childId});
		}

/// <summary>
/// Reads the inventory rule in the installed association for the given resource object.
/// </summary>
public InventoryRule GetIsInstalledForPersonalityResource(PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){return this.GetIsInstalledForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// InventoryRule is read as a single value, even though the helper returns an array.
/// </summary>
public InventoryRule GetIsInstalledForPersonalityResourceById(global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){InventoryRule[] returnVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(personalityResourceId, @"IsInstalledForPersonalityResource", Type.GetType(@"LorveTra.PersonalityResource"), Type.GetType(@"LorveTra.InventoryRule"), nsName, token, useHttps);
			// With an empty array, the method returns null. With several rules, it returns the
			// first one the helper placed in the array.
			if(returnVal.Length>0)
				return returnVal[0];
			return null;}

public void ClearIsInstalledForPersonalityResource(PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){ClearIsInstalledForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Breaks the installed-rule link found by the getter. Only one rule is unlinked per call, even if
/// more are associated.
/// </summary>
public void ClearIsInstalledForPersonalityResourceById(global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// The read decides which rule id to break.
			InventoryRule inventoryRule = this.GetIsInstalledForPersonalityResourceById(personalityResourceId, nsName, token, useHttps);
			
			// No link found means nothing to break.
			if(inventoryRule != null)
			{
				// Names the single rule found as the child to unlink.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"IsInstalledForPersonalityResource"), personalityResourceId, new Guid[]{inventoryRule.Id});
			}	
		}

/// <summary>
/// Object overload; isInstalled supplies the rule Id, and it must be non-null.
/// </summary>
public void SetIsInstalledForPersonalityResource(PersonalityResource personalityResource, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps){SetIsInstalledForPersonalityResourceById(personalityResource.Id, isInstalled.Id, nsName, token, useHttps);}

/// <summary>
/// Makes childId the installed rule for the resource, after removing the first rule the getter
/// finds.
/// </summary>
public void SetIsInstalledForPersonalityResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// This clear removes the rule the getter returns first. With rules R1 and R2 linked,
			// only R1 is broken before childId is linked.
			this.ClearIsInstalledForPersonalityResourceById(parentId, nsName, token, useHttps);
			// Links childId as the installed rule.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"IsInstalledForPersonalityResource"), parentId, new Guid[]{childId});
		}

public InventoryRule GetIsApplicableForPersonalityResource(PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){return this.GetIsApplicableForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Same single-value read as the installed rule, on the applicable association.
/// </summary>
public InventoryRule GetIsApplicableForPersonalityResourceById(global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){InventoryRule[] returnVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(personalityResourceId, @"IsApplicableForPersonalityResource", Type.GetType(@"LorveTra.PersonalityResource"), Type.GetType(@"LorveTra.InventoryRule"), nsName, token, useHttps);
			// Returns null instead of throwing when no applicable rule is linked.
			if(returnVal.Length>0)
				return returnVal[0];
			return null;}

public void ClearIsApplicableForPersonalityResource(PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){ClearIsApplicableForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Breaks the link to the first applicable rule the getter returns, if there is one.
/// </summary>
public void ClearIsApplicableForPersonalityResourceById(global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// A null rule here makes the method a no-op.
			InventoryRule inventoryRule = this.GetIsApplicableForPersonalityResourceById(personalityResourceId, nsName, token, useHttps);
			
			if(inventoryRule != null)
			{
				// Breaks one link, built from the rule's Id.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"IsApplicableForPersonalityResource"), personalityResourceId, new Guid[]{inventoryRule.Id});
			}	
		}

/// <summary>
/// Object overload; reads isApplicable.Id, so the rule must be non-null.
/// </summary>
public void SetIsApplicableForPersonalityResource(PersonalityResource personalityResource, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps){SetIsApplicableForPersonalityResourceById(personalityResource.Id, isApplicable.Id, nsName, token, useHttps);}

/// <summary>
/// Replaces the applicable rule with childId.
/// </summary>
public void SetIsApplicableForPersonalityResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// The clear runs a read and break for one rule before the new link is formed.
			this.ClearIsApplicableForPersonalityResourceById(parentId, nsName, token, useHttps);
			// Links childId as the applicable rule.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"IsApplicableForPersonalityResource"), parentId, new Guid[]{childId});
		}

public ServiceDeskIncident[] GetServiceDeskIncidentsForPersonalityResource(PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){return this.GetServiceDeskIncidentsForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Returns all service desk incidents linked to the resource.
/// </summary>
public ServiceDeskIncident[] GetServiceDeskIncidentsForPersonalityResourceById(global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(personalityResourceId, @"ServiceDeskIncidentsForPersonalityResource", Type.GetType(@"LorveTra.PersonalityResource"), Type.GetType(@"LorveTra.ServiceDeskIncident"), nsName, token, useHttps);}

public void ClearServiceDeskIncidentsForPersonalityResource(PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){ClearServiceDeskIncidentsForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Breaks every incident link, based on a fresh read.
/// </summary>
public void ClearServiceDeskIncidentsForPersonalityResourceById(global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskIncident[] serviceDeskIncidents = this.GetServiceDeskIncidentsForPersonalityResourceById(personalityResourceId, nsName, token, useHttps);
			
			// Null or empty incident list: no call is made.
			if(serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
			{
				// Builds one GUID per incident for a single break request.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskIncidentsForPersonalityResource"), personalityResourceId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
			}	
		}

/// <summary>
/// Turns the incident objects into GUIDs, then removes them by id.
/// </summary>
public void RemoveServiceDeskIncidentsForPersonalityResource(ServiceDeskIncident[] serviceDeskIncidents, PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){RemoveServiceDeskIncidentsForPersonalityResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Unlinks only the caller's incident ids.
/// </summary>
public void RemoveServiceDeskIncidentsForPersonalityResourceById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Empty input returns immediately.
			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length>0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskIncidentsForPersonalityResource"), personalityResourceId, serviceDeskIncidentsIds);
			}		
		}

/// <summary>
/// Forwards both Ids to the incident setter.
/// </summary>
public void SetServiceDeskIncidentsForPersonalityResource(PersonalityResource personalityResource, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps){SetServiceDeskIncidentsForPersonalityResourceById(personalityResource.Id, serviceDeskIncidents.Id, nsName, token, useHttps);}

/// <summary>
/// Leaves the resource linked to the single incident childId.
/// </summary>
public void SetServiceDeskIncidentsForPersonalityResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// Removes all existing incident links before linking the new one.
			this.ClearServiceDeskIncidentsForPersonalityResourceById(parentId, nsName, token, useHttps);
			// Links childId as the only incident.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskIncidentsForPersonalityResource"), parentId, new Guid[]{childId});
		}

/// <summary>
/// Reads the upgradable inventory rule for a resource object.
/// </summary>
public InventoryRule GetIsUpgradableForPersonalityResource(PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){return this.GetIsUpgradableForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Single-value read of the upgradable association; the first rule returned wins.
/// </summary>
public InventoryRule GetIsUpgradableForPersonalityResourceById(global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){InventoryRule[] returnVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(personalityResourceId, @"IsUpgradableForPersonalityResource", Type.GetType(@"LorveTra.PersonalityResource"), Type.GetType(@"LorveTra.InventoryRule"), nsName, token, useHttps);
			// Empty result gives null, which the clear below tests.
			if(returnVal.Length>0)
				return returnVal[0];
			return null;}

public void ClearIsUpgradableForPersonalityResource(PersonalityResource personalityResource, string nsName, ProxySecurityToken token, bool useHttps){ClearIsUpgradableForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);}

/// <summary>
/// Unlinks the first upgradable rule found. This association has a reader and a clearer here, but
/// no setter or remover.
/// </summary>
public void ClearIsUpgradableForPersonalityResourceById(global::System.Guid personalityResourceId, string nsName, ProxySecurityToken token, bool useHttps){

			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// The read supplies the one rule id to break.
			InventoryRule inventoryRule = this.GetIsUpgradableForPersonalityResourceById(personalityResourceId, nsName, token, useHttps);
			
			// Skip the request when no upgradable rule is linked.
			if(inventoryRule != null)
			{
				// Sends one break for that rule under the upgradable association GUID.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"IsUpgradableForPersonalityResource"), personalityResourceId, new Guid[]{inventoryRule.Id});
			}	
		}
	}
}
