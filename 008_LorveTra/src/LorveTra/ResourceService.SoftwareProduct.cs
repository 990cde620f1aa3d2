/*
 * Reads and rewrites the links between a software product and other resources in a remote resource
 * model service, with one group of methods for each association name. Each operation has an entity
 * overload that passes on the entity's Id and a ById overload that does the work. Reads go through
 * ServiceHelper.GetAssociatedResourcesForParent with the association name and the parent and child
 * types. Writes get a ResourceModelService from ServiceHelper.GetService and call FormAssociation
 * or BreakAssociation with the Guid that EnumHelper.GetGuidForEnum returns for that same name. Set
 * methods clear before they form, the single-valued clears read through the matching getter, and
 * the namespace name, token and HTTPS flag are handed down unchanged through every call.
 */
using System;
using Alvovio.Workflow.Core.ModelService6;
using Alvovio.Workflow.Core.ModelService6.Filter;
using Alvovio.Workflow.Core.ModelService6.WorkflowObject;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;
using Alvovio.Workflow.Core.ResourceModelService7.Filtering;
using Alvovio.Workflow.Core.ResourceModelService7.Filtering.Searching;
using Alvovio.Workflow.Core;
using LorveTra;

namespace LorveTra
{
    public partial class ResourceService
    {
	/// <summary>
	/// Entity overload that only reads the two Ids, so a null product or component throws
	/// NullReferenceException before any service is contacted.
	/// </summary>
	public void SetSoftwareComponentContainedInSoftwareProduct(SoftwareProduct softwareProduct,
	SoftwareComponent softwareComponent,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		SetSoftwareComponentContainedInSoftwareProductById(softwareProduct.Id, softwareComponent.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Puts the given component in place of the product's current contained-component links: it
	/// runs the ById clear for this association first, then forms one link from the parent to the
	/// child.
	/// </summary>
	public void SetSoftwareComponentContainedInSoftwareProductById(global::System.Guid parentId,
	global::System.Guid childId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		// Clearing comes before forming so that older links are broken before the new one is
		// added, not left beside it.
		ClearSoftwareComponentContainedInSoftwareProductById(parentId, nsName, token, useHttps);
		
		// The child goes in as a one-element Guid array because FormAssociation takes a batch of
		// child Ids for a single parent.
		service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInSoftwareProduct"), parentId, new Guid[] { childId });
	}
	
	
	public Company GetCompanyForSoftwareProduct(SoftwareProduct softwareProduct,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		return GetCompanyForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Treats the association as single-valued. Of the array the helper returns, only element 0 is
	/// used, and an empty array gives null. If two companies were linked, the one the helper lists
	/// first is returned and the other is not reported.
	/// </summary>
	public Company GetCompanyForSoftwareProductById(global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		// The cast needs the helper to return a real Company[] when asked for typeof(Company); an
		// array of another runtime element type would throw InvalidCastException here.
		Company[] result = (Company[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId,
		"CompanyForSoftwareProduct",
		typeof(SoftwareProduct), typeof(Company),
		nsName, token, useHttps);
		
		if (result.Length > 0)
		{
			return result[0];
		}
		return null;		
	}
	
	public void ClearCompanyForSoftwareProduct(SoftwareProduct softwareProduct,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ClearCompanyForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Finds the current company through the getter and breaks just that one link. When the getter
	/// returns null, BreakAssociation is not called, so clearing a product with no company does
	/// only the lookup.
	/// </summary>
	public void ClearCompanyForSoftwareProductById(global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		// The service is fetched before the lookup and stays unused when no company is linked.
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		Company resource = GetCompanyForSoftwareProductById(softwareProductId, nsName, token, useHttps);
		
		if (resource != null)
		{
		    service.BreakAssociation(EnumHelper.GetGuidForEnum("CompanyForSoftwareProduct"), softwareProductId, new Guid[] { resource.Id });
		}
	}
	
	public void SetCompanyForSoftwareProduct(SoftwareProduct softwareProduct,
	Company company,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		SetCompanyForSoftwareProductById(softwareProduct.Id, company.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// The order matters here. If FormAssociation ran before the clear, the clear would read a
	/// linked company back, which could be the new one, and break it again.
	/// </summary>
	public void SetCompanyForSoftwareProductById(global::System.Guid parentId,
	global::System.Guid childId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		ClearCompanyForSoftwareProductById(parentId, nsName, token, useHttps);
		
		// This Guid comes from the same name string the getter passes to the helper; renaming one
		// without the other would make reads and writes address different associations.
		service.FormAssociation(EnumHelper.GetGuidForEnum("CompanyForSoftwareProduct"), parentId, new Guid[] { childId });
	}
	
	
	public SoftwareType GetIsOfSoftwareTypeForSoftwareProduct(SoftwareProduct softwareProduct,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		return GetIsOfSoftwareTypeForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Same first-or-null rule as the company getter: an empty result gives null, and with several
	/// software types linked only the first one returned is seen.
	/// </summary>
	public SoftwareType GetIsOfSoftwareTypeForSoftwareProductById(global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		SoftwareType[] result = (SoftwareType[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId,
		"IsOfSoftwareTypeForSoftwareProduct",
		typeof(SoftwareProduct), typeof(SoftwareType),
		nsName, token, useHttps);
		
		if (result.Length > 0)
		{
			return result[0];
		}
		return null;		
	}
	
	public void ClearIsOfSoftwareTypeForSoftwareProduct(SoftwareProduct softwareProduct,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ClearIsOfSoftwareTypeForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Breaks at most the one link the getter reports, so the effect depends on the getter's choice
	/// of element 0.
	/// </summary>
	public void ClearIsOfSoftwareTypeForSoftwareProductById(global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		SoftwareType resource = GetIsOfSoftwareTypeForSoftwareProductById(softwareProductId, nsName, token, useHttps);
		
		if (resource != null)
		{
		    service.BreakAssociation(EnumHelper.GetGuidForEnum("IsOfSoftwareTypeForSoftwareProduct"), softwareProductId, new Guid[] { resource.Id });
		}
	}
	
	public void SetIsOfSoftwareTypeForSoftwareProduct(SoftwareProduct softwareProduct,
	SoftwareType isOfSoftwareType,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		SetIsOfSoftwareTypeForSoftwareProductById(softwareProduct.Id, isOfSoftwareType.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Clears the current software type, then links the new one, so this link is replaced rather
	/// than added alongside the old one.
	/// </summary>
	public void SetIsOfSoftwareTypeForSoftwareProductById(global::System.Guid parentId,
	global::System.Guid childId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		ClearIsOfSoftwareTypeForSoftwareProductById(parentId, nsName, token, useHttps);
		
		service.FormAssociation(EnumHelper.GetGuidForEnum("IsOfSoftwareTypeForSoftwareProduct"), parentId, new Guid[] { childId });
	}
	
	
	public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareProduct(SoftwareProduct softwareProduct,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		return GetServiceDeskChangesAffectingResourceForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Multi-valued association: the helper's array is returned whole, cast to ServiceDeskChange[],
	/// with no element picked and no null-to-empty conversion.
	/// </summary>
	public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareProductById(global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId,
		"ServiceDeskChangesAffectingResourceForSoftwareProduct",
		typeof(SoftwareProduct), typeof(ServiceDeskChange),
		nsName, token, useHttps);				
	}
	
	public void ClearServiceDeskChangesAffectingResourceForSoftwareProduct(SoftwareProduct softwareProduct,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ClearServiceDeskChangesAffectingResourceForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Unlike the single-valued clears, this one breaks every currently linked change in a single
	/// BreakAssociation call, using their Ids collected by BuildGuidsFromResources. For example,
	/// three linked changes give one call with three Guids. A null or empty read skips the call.
	/// </summary>
	public void ClearServiceDeskChangesAffectingResourceForSoftwareProductById(global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		ServiceDeskChange[] resources = GetServiceDeskChangesAffectingResourceForSoftwareProductById(softwareProductId, nsName, token, useHttps);
		if (resources != null && resources.Length > 0)
		{
		    service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareProduct"), softwareProductId, ServiceHelper.BuildGuidsFromResources(resources));
		}				
	}
	
	/// <summary>
	/// Breaks only the links to the given changes and leaves any others in place. The children come
	/// before the product in the parameter list, the reverse of the Set methods.
	/// </summary>
	public void RemoveServiceDeskChangesAffectingResourceForSoftwareProduct(
	ServiceDeskChange[] serviceDeskChangesAffectingResource,
	SoftwareProduct softwareProduct,	
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		RemoveServiceDeskChangesAffectingResourceForSoftwareProductById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), 
		softwareProduct.Id, 
		nsName, 
		token, 
		useHttps);
	}
	
	public void RemoveServiceDeskChangesAffectingResourceForSoftwareProductById(
	Guid[] serviceDeskChangesAffectingResourceIds,
	global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		// A null or empty Id array ends the method without calling BreakAssociation, although the
		// service has already been fetched.
		if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
		{
		    service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareProduct"), 
			    softwareProductId, 
			    serviceDeskChangesAffectingResourceIds);
		}				
	}
	
	public void SetServiceDeskChangesAffectingResourceForSoftwareProduct(
	SoftwareProduct softwareProduct,
	ServiceDeskChange serviceDeskChangesAffectingResource,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		SetServiceDeskChangesAffectingResourceForSoftwareProductById(softwareProduct.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Clears all current change links before forming the new one. For example, with changes A and
	/// B linked, Set with C breaks A and B in one call and then forms C, so on this path the
	/// product gains a change by replacing the others.
	/// </summary>
	public void SetServiceDeskChangesAffectingResourceForSoftwareProductById(global::System.Guid parentId,
	global::System.Guid childId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		ClearServiceDeskChangesAffectingResourceForSoftwareProductById(parentId, nsName, token, useHttps);
		
		service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareProduct"), parentId, new Guid[] { childId });
	}
	
	
	public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareProduct(SoftwareProduct softwareProduct,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		return GetServiceDeskProblemsForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Returns every linked problem as ServiceDeskProblem[], using the same association name that
	/// the clear, remove and set methods below turn into a Guid.
	/// </summary>
	public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareProductById(global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId,
		"ServiceDeskProblemsForSoftwareProduct",
		typeof(SoftwareProduct), typeof(ServiceDeskProblem),
		nsName, token, useHttps);				
	}
	
	public void ClearServiceDeskProblemsForSoftwareProduct(SoftwareProduct softwareProduct,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ClearServiceDeskProblemsForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Gets all linked problems first, then breaks them together in one call. When there are none,
	/// it does nothing beyond the read.
	/// </summary>
	public void ClearServiceDeskProblemsForSoftwareProductById(global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		ServiceDeskProblem[] resources = GetServiceDeskProblemsForSoftwareProductById(softwareProductId, nsName, token, useHttps);
		if (resources != null && resources.Length > 0)
		{
		    service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareProduct"), softwareProductId, ServiceHelper.BuildGuidsFromResources(resources));
		}				
	}
	
	/// <summary>
	/// Converts the given problems to Ids with BuildGuidsFromResources and passes them to the ById
	/// form, which alone decides whether anything is broken.
	/// </summary>
	public void RemoveServiceDeskProblemsForSoftwareProduct(
	ServiceDeskProblem[] serviceDeskProblems,
	SoftwareProduct softwareProduct,	
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		RemoveServiceDeskProblemsForSoftwareProductById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), 
		softwareProduct.Id, 
		nsName, 
		token, 
		useHttps);
	}
	
	/// <summary>
	/// Breaks exactly the listed Ids under the problems association and does not check that they
	/// are currently linked; whether an unlinked Id is accepted is up to the service.
	/// </summary>
	public void RemoveServiceDeskProblemsForSoftwareProductById(
	Guid[] serviceDeskProblemsIds,
	global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
		{
		    service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareProduct"), 
			    softwareProductId, 
			    serviceDeskProblemsIds);
		}				
	}
	
	public void SetServiceDeskProblemsForSoftwareProduct(
	SoftwareProduct softwareProduct,
	ServiceDeskProblem serviceDeskProblems,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		SetServiceDeskProblemsForSoftwareProductById(softwareProduct.Id, serviceDeskProblems.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Set on this multi-valued association replaces: the clear removes every linked problem before
	/// the single new one is formed.
	/// </summary>
	public void SetServiceDeskProblemsForSoftwareProductById(global::System.Guid parentId,
	global::System.Guid childId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		ClearServiceDeskProblemsForSoftwareProductById(parentId, nsName, token, useHttps);
		
		service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareProduct"), parentId, new Guid[] { childId });
	}
	
	
	public InventoryRule GetIsInstalledForSoftwareProduct(SoftwareProduct softwareProduct,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		return GetIsInstalledForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Single-valued read of an InventoryRule. The same child type is also used by the applicable,
	/// upgradable and default-policy associations, so only the name string tells them apart.
	/// </summary>
	public InventoryRule GetIsInstalledForSoftwareProductById(global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		InventoryRule[] result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId,
		"IsInstalledForSoftwareProduct",
		typeof(SoftwareProduct), typeof(InventoryRule),
		nsName, token, useHttps);
		
		if (result.Length > 0)
		{
			return result[0];
		}
		return null;		
	}
	
	public void ClearIsInstalledForSoftwareProduct(SoftwareProduct softwareProduct,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ClearIsInstalledForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Looks up the one rule the getter reports and breaks only that link; when none is linked,
	/// nothing is sent.
	/// </summary>
	public void ClearIsInstalledForSoftwareProductById(global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		InventoryRule resource = GetIsInstalledForSoftwareProductById(softwareProductId, nsName, token, useHttps);
		
		if (resource != null)
		{
		    service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareProduct"), softwareProductId, new Guid[] { resource.Id });
		}
	}
	
	public void SetIsInstalledForSoftwareProduct(SoftwareProduct softwareProduct,
	InventoryRule isInstalled,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		SetIsInstalledForSoftwareProductById(softwareProduct.Id, isInstalled.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Clear-then-form keeps this association down to the one given rule, as far as the clear
	/// removed the previous one.
	/// </summary>
	public void SetIsInstalledForSoftwareProductById(global::System.Guid parentId,
	global::System.Guid childId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		ClearIsInstalledForSoftwareProductById(parentId, nsName, token, useHttps);
		
		service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareProduct"), parentId, new Guid[] { childId });
	}
	
	
	public InventoryRule GetIsApplicableForSoftwareProduct(SoftwareProduct softwareProduct,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		return GetIsApplicableForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Shares the InventoryRule type with the installed and upgradable reads. Passing the wrong
	/// name string here would return rules from the other association with no type error.
	/// </summary>
	public InventoryRule GetIsApplicableForSoftwareProductById(global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		InventoryRule[] result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId,
		"IsApplicableForSoftwareProduct",
		typeof(SoftwareProduct), typeof(InventoryRule),
		nsName, token, useHttps);
		
		if (result.Length > 0)
		{
			return result[0];
		}
		return null;		
	}
	
	public void ClearIsApplicableForSoftwareProduct(SoftwareProduct softwareProduct,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ClearIsApplicableForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Same pattern as the other single-valued clears: read the current rule, then break that one
	/// link if it exists.
	/// </summary>
	public void ClearIsApplicableForSoftwareProductById(global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		InventoryRule resource = GetIsApplicableForSoftwareProductById(softwareProductId, nsName, token, useHttps);
		
		if (resource != null)
		{
		    service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareProduct"), softwareProductId, new Guid[] { resource.Id });
		}
	}
	
	public void SetIsApplicableForSoftwareProduct(SoftwareProduct softwareProduct,
	InventoryRule isApplicable,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		SetIsApplicableForSoftwareProductById(softwareProduct.Id, isApplicable.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Replaces the applicable rule: the clear step removes the current one first, so calling Set
	/// twice with different rules leaves only the second.
	/// </summary>
	public void SetIsApplicableForSoftwareProductById(global::System.Guid parentId,
	global::System.Guid childId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		ClearIsApplicableForSoftwareProductById(parentId, nsName, token, useHttps);
		
		service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareProduct"), parentId, new Guid[] { childId });
	}
	
	
	public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareProduct(SoftwareProduct softwareProduct,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		return GetServiceDeskIncidentsForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Returns the full ServiceDeskIncident[] the helper reports for this product, in the helper's
	/// order.
	/// </summary>
	public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareProductById(global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId,
		"ServiceDeskIncidentsForSoftwareProduct",
		typeof(SoftwareProduct), typeof(ServiceDeskIncident),
		nsName, token, useHttps);				
	}
	
	public void ClearServiceDeskIncidentsForSoftwareProduct(SoftwareProduct softwareProduct,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ClearServiceDeskIncidentsForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Collects every linked incident's Id and breaks them in one call. With zero incidents, or a
	/// null read, no BreakAssociation call is made.
	/// </summary>
	public void ClearServiceDeskIncidentsForSoftwareProductById(global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		ServiceDeskIncident[] resources = GetServiceDeskIncidentsForSoftwareProductById(softwareProductId, nsName, token, useHttps);
		if (resources != null && resources.Length > 0)
		{
		    service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareProduct"), softwareProductId, ServiceHelper.BuildGuidsFromResources(resources));
		}				
	}
	
	/// <summary>
	/// Entity overload that only builds Ids from the given incidents and reads the product's Id,
	/// then delegates.
	/// </summary>
	public void RemoveServiceDeskIncidentsForSoftwareProduct(
	ServiceDeskIncident[] serviceDeskIncidents,
	SoftwareProduct softwareProduct,	
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		RemoveServiceDeskIncidentsForSoftwareProductById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), 
		softwareProduct.Id, 
		nsName, 
		token, 
		useHttps);
	}
	
	/// <summary>
	/// The null-or-empty guard keeps an empty batch from reaching BreakAssociation.
	/// </summary>
	public void RemoveServiceDeskIncidentsForSoftwareProductById(
	Guid[] serviceDeskIncidentsIds,
	global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
		{
		    service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareProduct"), 
			    softwareProductId, 
			    serviceDeskIncidentsIds);
		}				
	}
	
	public void SetServiceDeskIncidentsForSoftwareProduct(
	SoftwareProduct softwareProduct,
	ServiceDeskIncident serviceDeskIncidents,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		SetServiceDeskIncidentsForSoftwareProductById(softwareProduct.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Clears every incident link and then forms one. With five linked incidents, Set with a sixth
	/// breaks all five in one call and then links the new one.
	/// </summary>
	public void SetServiceDeskIncidentsForSoftwareProductById(global::System.Guid parentId,
	global::System.Guid childId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		ClearServiceDeskIncidentsForSoftwareProductById(parentId, nsName, token, useHttps);
		
		service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareProduct"), parentId, new Guid[] { childId });
	}
	
	
	public InventoryRule GetIsUpgradableForSoftwareProduct(SoftwareProduct softwareProduct,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		return GetIsUpgradableForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// First-or-null read for the upgradable rule. An empty array gives null, which the clear below
	/// takes to mean nothing is linked.
	/// </summary>
	public InventoryRule GetIsUpgradableForSoftwareProductById(global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		InventoryRule[] result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId,
		"IsUpgradableForSoftwareProduct",
		typeof(SoftwareProduct), typeof(InventoryRule),
		nsName, token, useHttps);
		
		if (result.Length > 0)
		{
			return result[0];
		}
		return null;		
	}
	
	public void ClearIsUpgradableForSoftwareProduct(SoftwareProduct softwareProduct,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ClearIsUpgradableForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Breaks only the rule the getter returned, keyed by that rule's Id under the upgradable
	/// association's Guid.
	/// </summary>
	public void ClearIsUpgradableForSoftwareProductById(global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		InventoryRule resource = GetIsUpgradableForSoftwareProductById(softwareProductId, nsName, token, useHttps);
		
		if (resource != null)
		{
		    service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareProduct"), softwareProductId, new Guid[] { resource.Id });
		}
	}
	
	public void SetIsUpgradableForSoftwareProduct(SoftwareProduct softwareProduct,
	InventoryRule isUpgradable,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		SetIsUpgradableForSoftwareProductById(softwareProduct.Id, isUpgradable.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Runs the upgradable clear before forming the new link, so the rule is replaced and not left
	/// beside an older one.
	/// </summary>
	public void SetIsUpgradableForSoftwareProductById(global::System.Guid parentId,
	global::System.Guid childId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
		ClearIsUpgradableForSoftwareProductById(parentId, nsName, token, useHttps);
		
		service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareProduct"), parentId, new Guid[] { childId });
	}
	
	
	public InventoryRule[] GetDefaultPackagePolicyForSoftwareProduct(SoftwareProduct softwareProduct,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		return GetDefaultPackagePolicyForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
	}
	
	/// <summary>
	/// Unlike the other InventoryRule associations, this one is read as multi-valued: the whole
	/// array is returned and no element is chosen.
	/// </summary>
	public InventoryRule[] GetDefaultPackagePolicyForSoftwareProductById(global::System.Guid softwareProductId,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId,
		"DefaultPackagePolicyForSoftwareProduct",
		typeof(SoftwareProduct), typeof(InventoryRule),
		nsName, token, useHttps);				
	}
	
	/// <summary>
	/// Entity overload that passes the product's Id on to the ById clear for the default package
	/// policy association.
	/// </summary>
	public void ClearDefaultPackagePolicyForSoftwareProduct(SoftwareProduct softwareProduct,
	string nsName,
	ProxySecurityToken token,
	bool useHttps)
	{
		ClearDefaultPackagePolicyForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
	}
	
   }
}
