/*
 * Reads and edits the links between a deploycab resource and its related resources through a
 * resource model service, with one group of methods per link kind. In each group, Get asks
 * ServiceHelper for the children linked to a parent Guid under a link name. Clear reads that list
 * and breaks every link it finds, Remove breaks the links for ids the caller gives, and Set clears
 * and then forms one new link. The entity overloads only forward Ids to the ById forms, which hold
 * all the logic. The same link name string goes to the lookup helper and to
 * EnumHelper.GetGuidForEnum, so the read and the write target the same association only while both
 * strings match.
 */
namespace LorveTra
{
  using global::System;
	using JalteZa.Components.Default.Security;
	using Alvovio.Workflow.Core.ResourceModelService7;

	public partial class ResourceService
	{
			/// <summary>
			/// Entity overload: it reads deploycabResource.Id, so a null argument throws
			/// NullReferenceException before any service is reached; all work happens in the ById
			/// form.
			/// </summary>
			public SoftwareComponent[] GetSupercededSoftwareComponentForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				return GetSupercededSoftwareComponentForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
			}

			public SoftwareComponent[] GetSupercededSoftwareComponentForDeploycabResourceById(Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				// The link name picks which association is read. The two Type.GetType calls
				// resolve the parent and child classes by namespace-qualified name without an
				// assembly name, so they yield null if the classes are renamed or not found from
				// the calling assembly. The cast requires the returned array's runtime type to be
				// SoftwareComponent[] or a derived array type; otherwise it throws
				// InvalidCastException.
				return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(deploycabResourceId, "SupercededSoftwareComponentForDeploycabResource", Type.GetType("LorveTra.DeploycabResource"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
			}

			public void ClearSupercededSoftwareComponentForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ClearSupercededSoftwareComponentForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Removes every superceded link of the parent without the caller supplying child ids:
			/// one read of the current list, then at most one BreakAssociation call covering the
			/// whole list.
			/// </summary>
			public void ClearSupercededSoftwareComponentForDeploycabResourceById(Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				// The service is built from the same nsName, token and useHttps that the read
				// below passes on, so the read and the break use the same settings.
				ResourceModelService resMService = ServiceHelper.GetService(nsName, token, useHttps);
				// The read goes through the ById getter, so Clear uses exactly the link name and
				// types that Get uses and breaks only what Get would report.
				SoftwareComponent[] tmpSoftwareComponent = GetSupercededSoftwareComponentForDeploycabResourceById(deploycabResourceId, nsName, token, useHttps);
				// With nothing linked, or a null result from the helper, no BreakAssociation call
				// is made, so clearing an already empty association costs only the read.
				if (tmpSoftwareComponent != null && tmpSoftwareComponent.Length > 0)
				{
					// BuildGuidsFromResources turns the entities into their Guid array, and the
					// association kind is the Guid EnumHelper maps to the link name. For example,
					// with components A, B and C linked, one call passes all three ids and unlinks
					// them together.
					resMService.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForDeploycabResource"), deploycabResourceId,  ServiceHelper.BuildGuidsFromResources(tmpSoftwareComponent));
				}
			}

			/// <summary>
			/// Entity overload for Remove: it converts the given components to ids, so only those
			/// children are unlinked and any other superceded links stay in place.
			/// </summary>
			public void RemoveSupercededSoftwareComponentForDeploycabResource(SoftwareComponent[] supercededSoftwareComponent, DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				RemoveSupercededSoftwareComponentForDeploycabResourceById(ServiceHelper.BuildGuidsFromResources(supercededSoftwareComponent), deploycabResource.Id, nsName, token, useHttps);
			}

			public void RemoveSupercededSoftwareComponentForDeploycabResourceById(Guid[] supercededSoftwareComponentIds, Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				// The service is fetched before the emptiness check, so a null or empty id array
				// still costs a service lookup but makes no BreakAssociation call.
				ResourceModelService resMService = ServiceHelper.GetService(nsName, token, useHttps);
				if (supercededSoftwareComponentIds != null && supercededSoftwareComponentIds.Length > 0)
				{
					// The caller's ids are passed as given. No check here ties them to links that
					// actually exist on this parent.
					resMService.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForDeploycabResource"), deploycabResourceId, supercededSoftwareComponentIds);
				}
			}

			public void SetSupercededSoftwareComponentForDeploycabResource(DeploycabResource deploycabResource, SoftwareComponent supercededSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
			{
				// Reads both Ids before any call, so a null parent or a null child throws
				// NullReferenceException and leaves the existing links untouched.
				SetSupercededSoftwareComponentForDeploycabResourceById(deploycabResource.Id, supercededSoftwareComponent.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Set replaces rather than adds. Even for this many-valued link, it leaves exactly one
			/// child. For example, with A, B and C superceded, setting D breaks A, B and C and then
			/// forms D, so a later Get returns only D.
			/// </summary>
			public void SetSupercededSoftwareComponentForDeploycabResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
				// The clear must run before FormAssociation. In the reverse order, the clear's
				// read would see the new child and break it as well. If childId was already
				// linked, it is broken here and formed again on the next line.
				ClearSupercededSoftwareComponentForDeploycabResourceById( parentId, nsName, token, useHttps);
				// FormAssociation takes a set of child ids, so the single child is wrapped in a
				// one-element array.
				resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForDeploycabResource"), parentId, new Guid[] {  childId });
			}

			public SoftwareComponent[] GetConflictingSoftwareComponentForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				return GetConflictingSoftwareComponentForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
			}

			public SoftwareComponent[] GetConflictingSoftwareComponentForDeploycabResourceById(Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				// This is the same lookup as the superceded read, under the conflicting link name.
				// Only the string differs between the groups, so a mistyped name reads or edits a
				// different association or none.
				return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(deploycabResourceId, "ConflictingSoftwareComponentForDeploycabResource", Type.GetType("LorveTra.DeploycabResource"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
			}

			public void ClearConflictingSoftwareComponentForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ClearConflictingSoftwareComponentForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Same read-then-break order as the superceded clear: the current conflicting list is
			/// fetched first, so the caller needs no ids.
			/// </summary>
			public void ClearConflictingSoftwareComponentForDeploycabResourceById(Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resMService = ServiceHelper.GetService(nsName, token, useHttps);
				SoftwareComponent[] tmpSoftwareComponent = GetConflictingSoftwareComponentForDeploycabResourceById(deploycabResourceId, nsName, token, useHttps);
				// An empty or null conflicting list skips the break call entirely.
				if (tmpSoftwareComponent != null && tmpSoftwareComponent.Length > 0)
				{
					// The association Guid comes from the same name as the read, so it breaks
					// exactly the links that were just listed.
					resMService.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForDeploycabResource"), deploycabResourceId,  ServiceHelper.BuildGuidsFromResources(tmpSoftwareComponent));
				}
			}

			public void RemoveConflictingSoftwareComponentForDeploycabResource(SoftwareComponent[] conflictingSoftwareComponent, DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				// Only the given conflicting components are unlinked. Other conflicting links of
				// this parent remain.
				RemoveConflictingSoftwareComponentForDeploycabResourceById(ServiceHelper.BuildGuidsFromResources(conflictingSoftwareComponent), deploycabResource.Id, nsName, token, useHttps);
			}

			public void RemoveConflictingSoftwareComponentForDeploycabResourceById(Guid[] conflictingSoftwareComponentIds, Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resMService = ServiceHelper.GetService(nsName, token, useHttps);
				// A null or empty id array ends the method after the service lookup, with no call
				// that changes anything.
				if (conflictingSoftwareComponentIds != null && conflictingSoftwareComponentIds.Length > 0)
				{
					resMService.BreakAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForDeploycabResource"), deploycabResourceId, conflictingSoftwareComponentIds);
				}
			}

			public void SetConflictingSoftwareComponentForDeploycabResource(DeploycabResource deploycabResource, SoftwareComponent conflictingSoftwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
			{
				// Dereferences both entities for their Ids, so null arguments fail here before any
				// link is cleared.
				SetConflictingSoftwareComponentForDeploycabResourceById(deploycabResource.Id, conflictingSoftwareComponent.Id, nsName, token, useHttps);
			}

			public void SetConflictingSoftwareComponentForDeploycabResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
				// Clearing first means that afterwards exactly one conflicting component remains,
				// the one given as childId, whatever was linked before.
				ClearConflictingSoftwareComponentForDeploycabResourceById( parentId, nsName, token, useHttps);
				resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForDeploycabResource"), parentId, new Guid[] {  childId });
			}

			public SoftwareComponent[] GetSoftwareComponentContainedInDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				return GetSoftwareComponentContainedInDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
			}

			public SoftwareComponent[] GetSoftwareComponentContainedInDeploycabResourceById(Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				// Reads the contained-in association. The method name reads child-in-parent, but
				// the helper still receives the deploycab resource as the parent Id and type.
				return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(deploycabResourceId, "SoftwareComponentContainedInDeploycabResource", Type.GetType("LorveTra.DeploycabResource"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
			}

			public void ClearSoftwareComponentContainedInDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ClearSoftwareComponentContainedInDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Unlinks every contained component by reading the list and breaking it in one call.
			/// When the list is empty, nothing is written.
			/// </summary>
			public void ClearSoftwareComponentContainedInDeploycabResourceById(Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resMService = ServiceHelper.GetService(nsName, token, useHttps);
				SoftwareComponent[] tmpSoftwareComponent = GetSoftwareComponentContainedInDeploycabResourceById(deploycabResourceId, nsName, token, useHttps);
				if (tmpSoftwareComponent != null && tmpSoftwareComponent.Length > 0)
				{
					// All contained ids go in a single BreakAssociation call rather than one call
					// per component.
					resMService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInDeploycabResource"), deploycabResourceId,  ServiceHelper.BuildGuidsFromResources(tmpSoftwareComponent));
				}
			}

			public void RemoveSoftwareComponentContainedInDeploycabResource(SoftwareComponent[] softwareComponent, DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				// Converts the given components to ids and removes only those. The contained list
				// keeps any component not named.
				RemoveSoftwareComponentContainedInDeploycabResourceById(ServiceHelper.BuildGuidsFromResources(softwareComponent), deploycabResource.Id, nsName, token, useHttps);
			}

			public void RemoveSoftwareComponentContainedInDeploycabResourceById(Guid[] softwareComponentIds, Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resMService = ServiceHelper.GetService(nsName, token, useHttps);
				// The guard skips the service call for a null or empty array; the lookup above
				// still happens.
				if (softwareComponentIds != null && softwareComponentIds.Length > 0)
				{
					resMService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInDeploycabResource"), deploycabResourceId, softwareComponentIds);
				}
			}

			public void SetSoftwareComponentContainedInDeploycabResource(DeploycabResource deploycabResource, SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
			{
				SetSoftwareComponentContainedInDeploycabResourceById(deploycabResource.Id, softwareComponent.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Like the other Set methods, this one leaves the parent containing exactly one
			/// component. For example, with X and Y contained, setting Z results in Z alone.
			/// </summary>
			public void SetSoftwareComponentContainedInDeploycabResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
				// The clear's own read and break happen before FormAssociation, so the order of
				// remote calls is read, break if needed, then form.
				ClearSoftwareComponentContainedInDeploycabResourceById( parentId, nsName, token, useHttps);
				resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInDeploycabResource"), parentId, new Guid[] {  childId });
			}

			public Company GetCompanyForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				return GetCompanyForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
			}

			public Company GetCompanyForDeploycabResourceById(Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				// Single-valued getter: the helper's array is cast to Company[] and reduced to one
				// item.
				Company[] res = (Company[])ServiceHelper.GetAssociatedResourcesForParent(deploycabResourceId, "CompanyForDeploycabResource", Type.GetType("LorveTra.DeploycabResource"), Type.GetType("LorveTra.Company"), nsName, token, useHttps);
				// An empty array gives null. When more than one company is linked, only res[0] is
				// returned and the rest are not reported.
				if (res.Length > 0)
					return res[0];
				else
					return null;
			}

			public void ClearCompanyForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ClearCompanyForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Clear for a single-valued link breaks only the company that Get returns. With
			/// companies X and Y both linked, only X is unlinked and Y remains.
			/// </summary>
			public void ClearCompanyForDeploycabResourceById(Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resMService = ServiceHelper.GetService(nsName, token, useHttps);
				Company tmpCompany = GetCompanyForDeploycabResourceById(deploycabResourceId, nsName, token, useHttps);
				// A null from Get means no company is linked, so nothing is broken.
				if (tmpCompany != null)
				{
					// The one Id is wrapped in an array because BreakAssociation takes a set of
					// child ids.
					resMService.BreakAssociation(EnumHelper.GetGuidForEnum("CompanyForDeploycabResource"), deploycabResourceId,  new Guid[]{tmpCompany.Id});
				}
			}

			public void SetCompanyForDeploycabResource(DeploycabResource deploycabResource, Company company, string nsName, ProxySecurityToken token, bool useHttps)
			{
				SetCompanyForDeploycabResourceById(deploycabResource.Id, company.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// The clear removes at most the first existing company before the new one is formed,
			/// so the parent normally ends with just childId as its company.
			/// </summary>
			public void SetCompanyForDeploycabResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
				// It must precede FormAssociation, or the read inside the clear could return the
				// new company and break it.
				ClearCompanyForDeploycabResourceById( parentId, nsName, token, useHttps);
				resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CompanyForDeploycabResource"), parentId, new Guid[] {  childId });
			}

			public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				return GetServiceDeskChangesAffectingResourceForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
			}

			public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForDeploycabResourceById(Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				// Reads the changes-affecting-resource association for this parent; the cast
				// requires a ServiceDeskChange[] at runtime.
				return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(deploycabResourceId, "ServiceDeskChangesAffectingResourceForDeploycabResource", Type.GetType("LorveTra.DeploycabResource"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
			}

			public void ClearServiceDeskChangesAffectingResourceForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ClearServiceDeskChangesAffectingResourceForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Breaks every change currently linked to the parent, using the list returned by the
			/// ById getter.
			/// </summary>
			public void ClearServiceDeskChangesAffectingResourceForDeploycabResourceById(Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resMService = ServiceHelper.GetService(nsName, token, useHttps);
				ServiceDeskChange[] tmpServiceDeskChange = GetServiceDeskChangesAffectingResourceForDeploycabResourceById(deploycabResourceId, nsName, token, useHttps);
				// No linked changes means no write call.
				if (tmpServiceDeskChange != null && tmpServiceDeskChange.Length > 0)
				{
					resMService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDeploycabResource"), deploycabResourceId,  ServiceHelper.BuildGuidsFromResources(tmpServiceDeskChange));
				}
			}

			/// <summary>
			/// Only the given changes are unlinked; the entity array is turned into ids before
			/// forwarding.
			/// </summary>
			public void RemoveServiceDeskChangesAffectingResourceForDeploycabResource(ServiceDeskChange[] serviceDeskChangesAffectingResource, DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				RemoveServiceDeskChangesAffectingResourceForDeploycabResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), deploycabResource.Id, nsName, token, useHttps);
			}

			public void RemoveServiceDeskChangesAffectingResourceForDeploycabResourceById(Guid[] serviceDeskChangesAffectingResourceIds, Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resMService = ServiceHelper.GetService(nsName, token, useHttps);
				// A null or empty id array makes no change beyond the service lookup above.
				if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
				{
					resMService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDeploycabResource"), deploycabResourceId, serviceDeskChangesAffectingResourceIds);
				}
			}

			public void SetServiceDeskChangesAffectingResourceForDeploycabResource(DeploycabResource deploycabResource, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				SetServiceDeskChangesAffectingResourceForDeploycabResourceById(deploycabResource.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Set leaves a single linked change: every existing change is broken first, then
			/// childId is formed.
			/// </summary>
			public void SetServiceDeskChangesAffectingResourceForDeploycabResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
				// The clear comes first so that the new link is not removed by the clear's own
				// read-and-break.
				ClearServiceDeskChangesAffectingResourceForDeploycabResourceById( parentId, nsName, token, useHttps);
				resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDeploycabResource"), parentId, new Guid[] {  childId });
			}

			public ServiceDeskProblem[] GetServiceDeskProblemsForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				return GetServiceDeskProblemsForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
			}

			public ServiceDeskProblem[] GetServiceDeskProblemsForDeploycabResourceById(Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				// Reads the problems association, under its own link name and child type.
				return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(deploycabResourceId, "ServiceDeskProblemsForDeploycabResource", Type.GetType("LorveTra.DeploycabResource"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
			}

			public void ClearServiceDeskProblemsForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ClearServiceDeskProblemsForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Read-then-break: all problems currently linked are unlinked in one call, or none if
			/// the list is empty or null.
			/// </summary>
			public void ClearServiceDeskProblemsForDeploycabResourceById(Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resMService = ServiceHelper.GetService(nsName, token, useHttps);
				ServiceDeskProblem[] tmpServiceDeskProblem = GetServiceDeskProblemsForDeploycabResourceById(deploycabResourceId, nsName, token, useHttps);
				if (tmpServiceDeskProblem != null && tmpServiceDeskProblem.Length > 0)
				{
					resMService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDeploycabResource"), deploycabResourceId,  ServiceHelper.BuildGuidsFromResources(tmpServiceDeskProblem));
				}
			}

			public void RemoveServiceDeskProblemsForDeploycabResource(ServiceDeskProblem[] serviceDeskProblems, DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				// Converts the given problems to ids; problems not named stay linked.
				RemoveServiceDeskProblemsForDeploycabResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), deploycabResource.Id, nsName, token, useHttps);
			}

			public void RemoveServiceDeskProblemsForDeploycabResourceById(Guid[] serviceDeskProblemsIds, Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resMService = ServiceHelper.GetService(nsName, token, useHttps);
				// Guards the write against a null or empty id array.
				if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
				{
					resMService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDeploycabResource"), deploycabResourceId, serviceDeskProblemsIds);
				}
			}

			public void SetServiceDeskProblemsForDeploycabResource(DeploycabResource deploycabResource, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
			{
				SetServiceDeskProblemsForDeploycabResourceById(deploycabResource.Id, serviceDeskProblems.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Replaces all linked problems with the one given. With problems P1 and P2 linked,
			/// setting P3 leaves only P3.
			/// </summary>
			public void SetServiceDeskProblemsForDeploycabResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
				// Clearing before forming keeps the new problem from being broken by the clear.
				ClearServiceDeskProblemsForDeploycabResourceById( parentId, nsName, token, useHttps);
				resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDeploycabResource"), parentId, new Guid[] {  childId });
			}

			public InventoryRule GetIsInstalledForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				return GetIsInstalledForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
			}

			public InventoryRule GetIsInstalledForDeploycabResourceById(Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				// Same first-or-null rule as the company getter, under the IsInstalled link name
				// and with InventoryRule as the child type.
				InventoryRule[] res = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(deploycabResourceId, "IsInstalledForDeploycabResource", Type.GetType("LorveTra.DeploycabResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
				if (res.Length > 0)
					return res[0];
				else
					return null;
			}

			public void ClearIsInstalledForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ClearIsInstalledForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Breaks only the inventory rule Get returns. If several are linked, the others stay.
			/// </summary>
			public void ClearIsInstalledForDeploycabResourceById(Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resMService = ServiceHelper.GetService(nsName, token, useHttps);
				InventoryRule tmpInventoryRule = GetIsInstalledForDeploycabResourceById(deploycabResourceId, nsName, token, useHttps);
				// A null rule means nothing is linked, so no write is made.
				if (tmpInventoryRule != null)
				{
					resMService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDeploycabResource"), deploycabResourceId,  new Guid[]{tmpInventoryRule.Id});
				}
			}

			public void SetIsInstalledForDeploycabResource(DeploycabResource deploycabResource, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
			{
				SetIsInstalledForDeploycabResourceById(deploycabResource.Id, isInstalled.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// After this call the IsInstalled link points at childId, with the earlier first rule,
			/// if any, unlinked.
			/// </summary>
			public void SetIsInstalledForDeploycabResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
				// The clear must come before the form; reversed, the newly formed rule would be
				// the one found and broken.
				ClearIsInstalledForDeploycabResourceById( parentId, nsName, token, useHttps);
				resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDeploycabResource"), parentId, new Guid[] {  childId });
			}

			public InventoryRule GetIsApplicableForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				return GetIsApplicableForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
			}

			public InventoryRule GetIsApplicableForDeploycabResourceById(Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				// Differs from the IsInstalled getter only in the link name, so the same parent
				// can hold a different inventory rule under each link.
				InventoryRule[] res = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(deploycabResourceId, "IsApplicableForDeploycabResource", Type.GetType("LorveTra.DeploycabResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
				if (res.Length > 0)
					return res[0];
				else
					return null;
			}

			public void ClearIsApplicableForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ClearIsApplicableForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Breaks the single IsApplicable rule returned by Get, leaving the IsInstalled link
			/// untouched because the association Guid comes from a different name.
			/// </summary>
			public void ClearIsApplicableForDeploycabResourceById(Guid deploycabResourceId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resMService = ServiceHelper.GetService(nsName, token, useHttps);
				InventoryRule tmpInventoryRule = GetIsApplicableForDeploycabResourceById(deploycabResourceId, nsName, token, useHttps);
				// No linked rule means no BreakAssociation call.
				if (tmpInventoryRule != null)
				{
					resMService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDeploycabResource"), deploycabResourceId,  new Guid[]{tmpInventoryRule.Id});
				}
			}

			public void SetIsApplicableForDeploycabResource(DeploycabResource deploycabResource, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
			{
				SetIsApplicableForDeploycabResourceById(deploycabResource.Id, isApplicable.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Replaces the applicable rule: the first existing one is unlinked, then childId is
			/// linked.
			/// </summary>
			public void SetIsApplicableForDeploycabResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
				ClearIsApplicableForDeploycabResourceById( parentId, nsName, token, useHttps);
				// The association Guid is looked up by name on each call rather than cached.
				resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDeploycabResource"), parentId, new Guid[] {  childId });
			}

			/// <summary>
			/// Entity overload for incidents: a null deploycabResource throws
			/// NullReferenceException on the Id read; the lookup itself happens in the ById form.
			/// </summary>
			public ServiceDeskIncident[] GetServiceDeskIncidentsForDeploycabResource(DeploycabResource deploycabResource, string nsName, ProxySecurityToken token, bool useHttps)
			{
				return GetServiceDeskIncidentsForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
			}

	}
}
