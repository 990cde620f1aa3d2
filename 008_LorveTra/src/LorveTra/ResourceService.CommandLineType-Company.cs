using System;
using System.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Collections;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
public partial class ResourceService
{
	
	
	
	
	
	
	
	
	
	
	
	
	/// <summary>
	/// The SetIsInstalled For CommandLineType - ById method will set the IsInstalled For CommandLineType. This method is different since it does a clear 
	///	and add to make sure on association exists.
	/// </summary>
	/// 
	/// <param name="parentId"> The parent id. </param> 
	/// <param name="childId"> The child id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	public void SetIsInstalledForCommandLineTypeById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//clear the old resources
		this.ClearIsInstalledForCommandLineTypeById(parentId, nsName, token, useHttps);
		//form the association
		service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCommandLineType"), parentId, new Guid[]{childId});
	}
	
	//association: 2 - commandlinetype has a applicable attribute
	
	
	/// <summary>
	/// The GetIsApplicable For CommandLineType - ById method will get the IsApplicable For CommandLineType. If no association exists it will return null.
	/// </summary>
	/// 
	/// <param name="commandLineType"> The command line type. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// The InventoryRule resource found
	/// </returns> 
	public InventoryRule GetIsApplicableForCommandLineType(CommandLineType commandLineType, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// The ById overload returns the first linked rule, or null when there is none. If the
		// server holds several, the rest are silently ignored. commandLineType must not be null.
		return this.GetIsApplicableForCommandLineTypeById(commandLineType.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The GetIsApplicable For CommandLineType - ById method will get the IsApplicable For CommandLineType. If no association exists it will return null.
	/// </summary>
	/// 
	/// <param name="commandLineTypeId"> The command line type id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// The InventoryRule resource found
	/// </returns> 
	public InventoryRule GetIsApplicableForCommandLineTypeById(Guid commandLineTypeId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the resources based upon the association
		InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(commandLineTypeId, "IsApplicableForCommandLineType", Type.GetType("LorveTra.CommandLineType"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		//get the resource
		if(resources.Length > 0)	
			return resources[0];
		//default return null 
		return null;
	}
	/// <summary>
	/// The ClearIsApplicable For CommandLineType - ById method will clear any existing IsApplicable For CommandLineType.
	/// </summary>
	/// 
	/// <param name="commandLineType"> The command line type. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void ClearIsApplicableForCommandLineType(CommandLineType commandLineType, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// The clear first reads the current rule and then breaks only that link. That takes two
		// round trips, and nothing is sent when no rule is linked.
		this.ClearIsApplicableForCommandLineTypeById(commandLineType.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The ClearIsApplicable For CommandLineType - ById method will clear any existing IsApplicable For CommandLineType.
	/// </summary>
	/// 
	/// <param name="commandLineTypeId"> The command line type id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void ClearIsApplicableForCommandLineTypeById(Guid commandLineTypeId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//get the current resources
		InventoryRule  resource = this.GetIsApplicableForCommandLineTypeById(commandLineTypeId, nsName, token, useHttps);
		//break the association
		if(resource != null)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCommandLineType"), commandLineTypeId, new Guid[]{resource.Id});
	}
	/// <summary>
	/// The SetIsApplicable For CommandLineType - ById method will set the IsApplicable For CommandLineType. This method is different since it does a clear 
	///	and add to make sure on association exists.
	/// </summary>
	/// 
	/// <param name="commandLineType"> The command line type. </param> 
	/// <param name="isApplicable"> The is applicable. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	public void SetIsApplicableForCommandLineType(CommandLineType commandLineType, InventoryRule isApplicable, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// The clear happens before the link so that the one-valued IsApplicable association never
		// holds two rules. The Get would otherwise return only the first of them. isApplicable
		// must not be null.
		this.SetIsApplicableForCommandLineTypeById(commandLineType.Id, isApplicable.Id, nsName, token, useHttps);
	} 
	/// <summary>
	/// The SetIsApplicable For CommandLineType - ById method will set the IsApplicable For CommandLineType. This method is different since it does a clear 
	///	and add to make sure on association exists.
	/// </summary>
	/// 
	/// <param name="parentId"> The parent id. </param> 
	/// <param name="childId"> The child id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	public void SetIsApplicableForCommandLineTypeById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//clear the old resources
		this.ClearIsApplicableForCommandLineTypeById(parentId, nsName, token, useHttps);
		//form the association
		service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCommandLineType"), parentId, new Guid[]{childId});
	}
	
	//association: 3 - there are many incidents associate to the commandlinetype
	
	
	/// <summary>
	/// The GetServiceDeskIncidents For CommandLineType - ById method will get the ServiceDeskIncidents For CommandLineType. If no association exists it will return null.
	/// </summary>
	/// 
	/// <param name="commandLineType"> The command line type. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// The ServiceDeskIncident resource found
	/// </returns> 
	public ServiceDeskIncident[] GetServiceDeskIncidentsForCommandLineType(CommandLineType commandLineType, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// The result is the full array cast from ServiceHelper, not a single item. Callers should
		// expect an array rather than null when no incidents are linked, if ServiceHelper returns
		// one.
		return this.GetServiceDeskIncidentsForCommandLineTypeById(commandLineType.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The GetServiceDeskIncidents For CommandLineType - ById method will get the ServiceDeskIncidents For CommandLineType. If no association exists it will return null.
	/// </summary>
	/// 
	/// <param name="commandLineTypeId"> The command line type id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// The ServiceDeskIncident resource found
	/// </returns> 
	public ServiceDeskIncident[] GetServiceDeskIncidentsForCommandLineTypeById(Guid commandLineTypeId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the resources based upon the association
		return (ServiceDeskIncident[]) ServiceHelper.GetAssociatedResourcesForParent(commandLineTypeId, "ServiceDeskIncidentsForCommandLineType", Type.GetType("LorveTra.CommandLineType"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
	}
	/// <summary>
	/// The ClearServiceDeskIncidents For CommandLineType - ById method will clear any existing ServiceDeskIncidents For CommandLineType.
	/// </summary>
	/// 
	/// <param name="commandLineType"> The command line type. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void ClearServiceDeskIncidentsForCommandLineType(CommandLineType commandLineType, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// Every linked incident is looked up and all of them are unlinked in one BreakAssociation
		// call. When none are linked, no break call is made.
		this.ClearServiceDeskIncidentsForCommandLineTypeById(commandLineType.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The ClearServiceDeskIncidents For CommandLineType - ById method will clear any existing ServiceDeskIncidents For CommandLineType.
	/// </summary>
	/// 
	/// <param name="commandLineTypeId"> The command line type id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void ClearServiceDeskIncidentsForCommandLineTypeById(Guid commandLineTypeId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//get the current resources
		ServiceDeskIncident[] resources = this.GetServiceDeskIncidentsForCommandLineTypeById(commandLineTypeId, nsName, token, useHttps);
		//break the association
		if(resources != null && resources.Length > 0)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCommandLineType"), commandLineTypeId, ServiceHelper.BuildGuidsFromResources(resources));
	}
	/// <summary>
	/// The RemoveServiceDeskIncidents For CommandLineType method will remove the given ServiceDeskIncidents For CommandLineType.
	/// </summary>
	/// 
	/// <param name="serviceDeskIncidents"> The service desk incidents. </param> 
	/// <param name="commandLineType"> The command line type. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void RemoveServiceDeskIncidentsForCommandLineType(ServiceDeskIncident[] serviceDeskIncidents, CommandLineType commandLineType, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// The resources are turned into their Ids here. The ById overload skips the server call
		// when that Id array is null or empty, so passing no incidents changes nothing.
		this.RemoveServiceDeskIncidentsForCommandLineTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), commandLineType.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The RemoveServiceDeskIncidents For CommandLineType - ById method will remove the given ServiceDeskIncidents For CommandLineType.
	/// </summary>
	/// 
	/// <param name="serviceDeskIncidentsIds"> The service desk incidents ids. </param> 
	/// <param name="commandLineTypeId"> The command line type id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void RemoveServiceDeskIncidentsForCommandLineTypeById(Guid[] serviceDeskIncidentsIds, Guid commandLineTypeId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//break the association
		if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCommandLineType"), commandLineTypeId, serviceDeskIncidentsIds);
	}
	/// <summary>
	/// The SetServiceDeskIncidents For CommandLineType - ById method will set the ServiceDeskIncidents For CommandLineType. This method is different since it does a clear 
	///	and add to make sure on association exists.
	/// </summary>
	/// 
	/// <param name="commandLineType"> The command line type. </param> 
	/// <param name="serviceDeskIncidents"> The service desk incidents. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	public void SetServiceDeskIncidentsForCommandLineType(CommandLineType commandLineType, ServiceDeskIncident serviceDeskIncidents, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// This Set removes every incident already linked to the command line type and then links
		// only this one. The clear and the link are two server calls with no rollback between
		// them.
		this.SetServiceDeskIncidentsForCommandLineTypeById(commandLineType.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
	} 
	/// <summary>
	/// The SetServiceDeskIncidents For CommandLineType - ById method will set the ServiceDeskIncidents For CommandLineType. This method is different since it does a clear 
	///	and add to make sure on association exists.
	/// </summary>
	/// 
	/// <param name="parentId"> The parent id. </param> 
	/// <param name="childId"> The child id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	public void SetServiceDeskIncidentsForCommandLineTypeById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//clear the old resources
		this.ClearServiceDeskIncidentsForCommandLineTypeById(parentId, nsName, token, useHttps);
		//form the association
		service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCommandLineType"), parentId, new Guid[]{childId});
	}
	
	//association: 4 - the commandlinetype is upgradable on the resource
	
	
	/// <summary>
	/// The GetIsUpgradable For CommandLineType - ById method will get the IsUpgradable For CommandLineType. If no association exists it will return null.
	/// </summary>
	/// 
	/// <param name="commandLineType"> The command line type. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// The InventoryRule resource found
	/// </returns> 
	public InventoryRule GetIsUpgradableForCommandLineType(CommandLineType commandLineType, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// This returns a single rule or null. The ById overload reads the Length of the lookup
		// result without a null check, so it relies on ServiceHelper returning an array even when
		// nothing is linked.
		return this.GetIsUpgradableForCommandLineTypeById(commandLineType.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The GetIsUpgradable For CommandLineType - ById method will get the IsUpgradable For CommandLineType. If no association exists it will return null.
	/// </summary>
	/// 
	/// <param name="commandLineTypeId"> The command line type id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// The InventoryRule resource found
	/// </returns> 
	public InventoryRule GetIsUpgradableForCommandLineTypeById(Guid commandLineTypeId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the resources based upon the association
		InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(commandLineTypeId, "IsUpgradableForCommandLineType", Type.GetType("LorveTra.CommandLineType"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		//get the resource
		if(resources.Length > 0)	
			return resources[0];
		//default return null 
		return null;
	}
	/// <summary>
	/// The ClearIsUpgradable For CommandLineType - ById method will clear any existing IsUpgradable For CommandLineType.
	/// </summary>
	/// 
	/// <param name="commandLineType"> The command line type. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void ClearIsUpgradableForCommandLineType(CommandLineType commandLineType, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// The clear reads the linked rule first, and only sends BreakAssociation when one exists.
		// Clearing an unlinked command line type is therefore a read only.
		this.ClearIsUpgradableForCommandLineTypeById(commandLineType.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The ClearIsUpgradable For CommandLineType - ById method will clear any existing IsUpgradable For CommandLineType.
	/// </summary>
	/// 
	/// <param name="commandLineTypeId"> The command line type id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void ClearIsUpgradableForCommandLineTypeById(Guid commandLineTypeId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//get the current resources
		InventoryRule  resource = this.GetIsUpgradableForCommandLineTypeById(commandLineTypeId, nsName, token, useHttps);
		//break the association
		if(resource != null)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCommandLineType"), commandLineTypeId, new Guid[]{resource.Id});
	}
	/// <summary>
	/// The SetIsUpgradable For CommandLineType - ById method will set the IsUpgradable For CommandLineType. This method is different since it does a clear 
	///	and add to make sure on association exists.
	/// </summary>
	/// 
	/// <param name="commandLineType"> The command line type. </param> 
	/// <param name="isUpgradable"> The is upgradable. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	public void SetIsUpgradableForCommandLineType(CommandLineType commandLineType, InventoryRule isUpgradable, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// The clear-then-form order keeps at most one IsUpgradable rule linked. Reversing it would
		// unlink the rule that was just added whenever the same rule is set again.
		this.SetIsUpgradableForCommandLineTypeById(commandLineType.Id, isUpgradable.Id, nsName, token, useHttps);
	} 
	/// <summary>
	/// The SetIsUpgradable For CommandLineType - ById method will set the IsUpgradable For CommandLineType. This method is different since it does a clear 
	///	and add to make sure on association exists.
	/// </summary>
	/// 
	/// <param name="parentId"> The parent id. </param> 
	/// <param name="childId"> The child id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	public void SetIsUpgradableForCommandLineTypeById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//clear the old resources
		this.ClearIsUpgradableForCommandLineTypeById(parentId, nsName, token, useHttps);
		//form the association
		service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCommandLineType"), parentId, new Guid[]{childId});
	}
	
	//association: 5 - there are many policies associate to the commandlinetype
	
	
	/// <summary>
	/// The GetDefaultPackagePolicy For CommandLineType - ById method will get the DefaultPackagePolicy For CommandLineType. If no association exists it will return null.
	/// </summary>
	/// 
	/// <param name="commandLineType"> The command line type. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// The InventoryRule resource found
	/// </returns> 
	public InventoryRule[] GetDefaultPackagePolicyForCommandLineType(CommandLineType commandLineType, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// Despite the one-item Set, this association is read as an array of rules, so several
		// policies can be linked by other means.
		return this.GetDefaultPackagePolicyForCommandLineTypeById(commandLineType.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The GetDefaultPackagePolicy For CommandLineType - ById method will get the DefaultPackagePolicy For CommandLineType. If no association exists it will return null.
	/// </summary>
	/// 
	/// <param name="commandLineTypeId"> The command line type id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// The InventoryRule resource found
	/// </returns> 
	public InventoryRule[] GetDefaultPackagePolicyForCommandLineTypeById(Guid commandLineTypeId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the resources based upon the association
		return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(commandLineTypeId, "DefaultPackagePolicyForCommandLineType", Type.GetType("LorveTra.CommandLineType"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
	}
	/// <summary>
	/// The ClearDefaultPackagePolicy For CommandLineType - ById method will clear any existing DefaultPackagePolicy For CommandLineType.
	/// </summary>
	/// 
	/// <param name="commandLineType"> The command line type. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void ClearDefaultPackagePolicyForCommandLineType(CommandLineType commandLineType, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// All default package policies are fetched and unlinked in one call. An empty result skips
		// the server write.
		this.ClearDefaultPackagePolicyForCommandLineTypeById(commandLineType.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The ClearDefaultPackagePolicy For CommandLineType - ById method will clear any existing DefaultPackagePolicy For CommandLineType.
	/// </summary>
	/// 
	/// <param name="commandLineTypeId"> The command line type id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void ClearDefaultPackagePolicyForCommandLineTypeById(Guid commandLineTypeId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//get the current resources
		InventoryRule[] resources = this.GetDefaultPackagePolicyForCommandLineTypeById(commandLineTypeId, nsName, token, useHttps);
		//break the association
		if(resources != null && resources.Length > 0)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCommandLineType"), commandLineTypeId, ServiceHelper.BuildGuidsFromResources(resources));
	}
	/// <summary>
	/// The RemoveDefaultPackagePolicy For CommandLineType method will remove the given DefaultPackagePolicy For CommandLineType.
	/// </summary>
	/// 
	/// <param name="defaultPackagePolicy"> The default package policy. </param> 
	/// <param name="commandLineType"> The command line type. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void RemoveDefaultPackagePolicyForCommandLineType(InventoryRule[] defaultPackagePolicy, CommandLineType commandLineType, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// The rules are reduced to Ids, and only those links are broken; other default package
		// policies stay linked. An empty or null Id array makes no server call.
		this.RemoveDefaultPackagePolicyForCommandLineTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), commandLineType.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The RemoveDefaultPackagePolicy For CommandLineType - ById method will remove the given DefaultPackagePolicy For CommandLineType.
	/// </summary>
	/// 
	/// <param name="defaultPackagePolicyIds"> The default package policy ids. </param> 
	/// <param name="commandLineTypeId"> The command line type id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void RemoveDefaultPackagePolicyForCommandLineTypeById(Guid[] defaultPackagePolicyIds, Guid commandLineTypeId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//break the association
		if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCommandLineType"), commandLineTypeId, defaultPackagePolicyIds);
	}
	/// <summary>
	/// The SetDefaultPackagePolicy For CommandLineType - ById method will set the DefaultPackagePolicy For CommandLineType. This method is different since it does a clear 
	///	and add to make sure on association exists.
	/// </summary>
	/// 
	/// <param name="commandLineType"> The command line type. </param> 
	/// <param name="defaultPackagePolicy"> The default package policy. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	public void SetDefaultPackagePolicyForCommandLineType(CommandLineType commandLineType, InventoryRule defaultPackagePolicy, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// This replaces all default package policies for the command line type with a single rule.
		// Existing policies are unlinked even though the Get returns an array.
		this.SetDefaultPackagePolicyForCommandLineTypeById(commandLineType.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
	} 
	/// <summary>
	/// The SetDefaultPackagePolicy For CommandLineType - ById method will set the DefaultPackagePolicy For CommandLineType. This method is different since it does a clear 
	///	and add to make sure on association exists.
	/// </summary>
	/// 
	/// <param name="parentId"> The parent id. </param> 
	/// <param name="childId"> The child id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	public void SetDefaultPackagePolicyForCommandLineTypeById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//clear the old resources
		this.ClearDefaultPackagePolicyForCommandLineTypeById(parentId, nsName, token, useHttps);
		//form the association
		service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCommandLineType"), parentId, new Guid[]{childId});
	}
	#region CompanyFacade
	
	/// <summary>
	/// The GetCompanyByIds method will get the Companies based upon the unique resource ids
	/// </summary>
	/// 
	/// <param name="ids"> The ids. </param> 
	/// <param name="fetchDataWith"> The fetch data with. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// The Company type
	/// </returns> 
	public Company[] GetCompanyByIds(Guid[] ids, CompanyDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// The order and size of the result follow what ServiceHelper returns for the given ids.
		// fetchDataWith selects which data classes are filled on each Company.
		return (Company[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.Company"), nsName, token, useHttps);
	}
	/// <summary>
	/// The Get All Companys method returns all the Companys resources.
	/// </summary>
	/// 
	/// <param name="fetchDataWith"> The fetch data with. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// The Company type
	/// </returns> 
	public Company[] GetAllCompanies(CompanyDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// This returns every Company in the named server. fetchDataWith decides how much data each
		// one carries, and so how large the reply is.
		return (Company[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.Company"), fetchDataWith, nsName, token, useHttps);
	}
	/// <summary>
	/// The SaveCompany will save the current resource to the name space.
	/// </summary>
	/// 
	/// <param name="company"> The company. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// A Guid representing the new object
	/// </returns> 
	public Guid SaveCompany(Company company, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the proper service 
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//if it does not exist create it first 
		Boolean isNewResource = false;
		// An empty Id is the only sign that the company has never been saved. A company that
		// already carries a server Id skips creation and is updated in place.
		if(company.Id.Equals(Guid.Empty))
		{
			// This flag forces the CompanyDetails data class to be sent on the first save even
			// when it is not marked dirty. Otherwise a new company could be stored without its
			// details.
			isNewResource = true;
			//create the shell resource object
			Company createdCompany = (Company) ServiceHelper.CreateResource(company.Name, company.Description, Type.GetType("LorveTra.Company"), nsName, token, useHttps);
			//set the base properties. The id is set through SetProtectedInfo since it is read only 
			company.SetProtectedInfo("_id", createdCompany.Id);
			// The creation call already stored a shell on the server. From here on the local
			// object carries the server Id, so a retry after a failed SaveResource updates that
			// shell. It does not create a second company.
			company.OwnerNSGUID = createdCompany.OwnerNSGUID;
			// The owner, creation date and creator are copied back from the server's shell. This
			// lets the ResourceData built below describe the same record the server holds.
			company.CreateDate = createdCompany.CreateDate;
			// All four base values must be copied before CreateResourceDataFromResource runs,
			// because that call reads them from the company.
			company.CreatedBy = createdCompany.CreatedBy;
		}
		//create a new resource data object
		ResourceData resource = ServiceHelper.CreateResourceDataFromResource(company);
		//create a new arrray list 
		ArrayList classDataList = new ArrayList();
		// These are declared outside the data class block, but each is only assigned when
		// CompanyDetails is present and new or dirty. When neither holds, ClassData stays an empty
		// array and only the base resource is saved.
		CompanyDetails companyDetailsResource;
		// One DataClassData with a single row is built per data class. Adding another data class
		// means repeating the block below with its own name and enum Guid.
		DataClassData companyDetailsClassData;
		//if set as the dataclass: CompanyDetails
		if(company.CompanyDetails != null)
		{
			//if this is a new resource or the object is dirty
			if(isNewResource || company.IsDirty("CompanyDetails"))
			{
				//get the local instance
				companyDetailsResource = company.CompanyDetails;
				//create the new instance of the data class
				companyDetailsClassData = new DataClassData();
				//set the name
				companyDetailsClassData.DataClassName = "CompanyDetails";
				//set the guid
				companyDetailsClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CompanyDetails");
				//set the data row
				companyDetailsClassData.DataRows = new DataClassRowData[]{companyDetailsResource.MyDataRow};
				//add to the data class array list
				classDataList.Add(companyDetailsClassData);
			}
		}
		//convert the data class data 
		resource.ClassData = (DataClassData[]) classDataList.ToArray(typeof(DataClassData));
		//save the resource - with a try incase we need to debug 
		try
		{
			//save it 
			service.SaveResource(resource);
		}
		catch(Exception e)
		{
			// This wraps any service failure with the type name and the Id. For a new company, the
			// Id is the one assigned by the creation step above. Dirty flags are not cleared on
			// this path, so the next save resends the same changes.
			throw new Exception(String.Format("Error saving resource: {0} - {1}", "Company", company.Id), e);
		}
		//clear all the dirty attributes 
		company.ClearDirtyAttributes();
		//return the resource id
		return resource.ResourceGUID;
	}
	/// <summary>
	/// The DeleteCompany will delete the current resource based upon the resource model guid.
	/// </summary>
	/// 
	/// <param name="company"> The company. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	public void DeleteCompany(Company company, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// company must not be null, since its Id is read first. Only the resource is deleted; its
		// associations are not cleared here first.
		this.DeleteCompanyById(company.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The DeleteCompany will delete the current resource based upon the resource model guid.
	/// </summary>
	/// 
	/// <param name="companyId"> The company id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	public void DeleteCompanyById(Guid companyId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the proper service 
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//delete the resource 
		service.DeleteResource(companyId);
	}
	#endregion
	
	//association: 6 - there are many changes associate to the company
	
	
	/// <summary>
	/// The GetServiceDeskChanges For Company - ById method will get the ServiceDeskChanges For Company. If no association exists it will return null.
	/// </summary>
	/// 
	/// <param name="company"> The company. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// The ServiceDeskChange resource found
	/// </returns> 
	public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCompany(Company company, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// The whole set of linked changes is returned. The association name passed on is
		// "ServiceDeskChangesAffectingResourceForCompany", and it must match the enum name used by
		// Clear, Remove and Set.
		return this.GetServiceDeskChangesAffectingResourceForCompanyById(company.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The GetServiceDeskChanges For Company - ById method will get the ServiceDeskChanges For Company. If no association exists it will return null.
	/// </summary>
	/// 
	/// <param name="companyId"> The company id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// The ServiceDeskChange resource found
	/// </returns> 
	public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCompanyById(Guid companyId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the resources based upon the association
		return (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(companyId, "ServiceDeskChangesAffectingResourceForCompany", Type.GetType("LorveTra.Company"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
	}
	/// <summary>
	/// The ClearServiceDeskChanges For Company - ById method will clear any existing ServiceDeskChanges For Company.
	/// </summary>
	/// 
	/// <param name="company"> The company. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void ClearServiceDeskChangesAffectingResourceForCompany(Company company, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// All linked changes are read and then unlinked together. Changes linked between the read
		// and the break are not removed.
		this.ClearServiceDeskChangesAffectingResourceForCompanyById(company.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The ClearServiceDeskChanges For Company - ById method will clear any existing ServiceDeskChanges For Company.
	/// </summary>
	/// 
	/// <param name="companyId"> The company id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void ClearServiceDeskChangesAffectingResourceForCompanyById(Guid companyId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//get the current resources
		ServiceDeskChange[] resources = this.GetServiceDeskChangesAffectingResourceForCompanyById(companyId, nsName, token, useHttps);
		//break the association
		if(resources != null && resources.Length > 0)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCompany"), companyId, ServiceHelper.BuildGuidsFromResources(resources));
	}
	/// <summary>
	/// The RemoveServiceDeskChanges For Company method will remove the given ServiceDeskChanges For Company.
	/// </summary>
	/// 
	/// <param name="serviceDeskChangesAffectingResource"> The service desk changes affecting resource. </param> 
	/// <param name="company"> The company. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void RemoveServiceDeskChangesAffectingResourceForCompany(ServiceDeskChange[] serviceDeskChangesAffectingResource, Company company, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// Only the listed changes are unlinked, unlike Clear, which unlinks all of them. An empty
		// result from BuildGuidsFromResources leads to no BreakAssociation call.
		this.RemoveServiceDeskChangesAffectingResourceForCompanyById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), company.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The RemoveServiceDeskChanges For Company - ById method will remove the given ServiceDeskChanges For Company.
	/// </summary>
	/// 
	/// <param name="serviceDeskChangesAffectingResourceIds"> The service desk changes affecting resource ids. </param> 
	/// <param name="companyId"> The company id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void RemoveServiceDeskChangesAffectingResourceForCompanyById(Guid[] serviceDeskChangesAffectingResourceIds, Guid companyId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//break the association
		if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCompany"), companyId, serviceDeskChangesAffectingResourceIds);
	}
	/// <summary>
	/// The SetServiceDeskChanges For Company - ById method will set the ServiceDeskChanges For Company. This method is different since it does a clear 
	///	and add to make sure on association exists.
	/// </summary>
	/// 
	/// <param name="company"> The company. </param> 
	/// <param name="serviceDeskChangesAffectingResource"> The service desk changes affecting resource. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	public void SetServiceDeskChangesAffectingResourceForCompany(Company company, ServiceDeskChange serviceDeskChangesAffectingResource, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// A Set on this many-valued association is not an add. All current changes are unlinked
		// first, so afterwards only the one given change remains linked. Use the Form path on the
		// service to add without removing.
		this.SetServiceDeskChangesAffectingResourceForCompanyById(company.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
	} 
	/// <summary>
	/// The SetServiceDeskChanges For Company - ById method will set the ServiceDeskChanges For Company. This method is different since it does a clear 
	///	and add to make sure on association exists.
	/// </summary>
	/// 
	/// <param name="parentId"> The parent id. </param> 
	/// <param name="childId"> The child id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	public void SetServiceDeskChangesAffectingResourceForCompanyById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//clear the old resources
		this.ClearServiceDeskChangesAffectingResourceForCompanyById(parentId, nsName, token, useHttps);
		//form the association
		service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCompany"), parentId, new Guid[]{childId});
	}
	
	//association: 7 - there are many problems associate to the company
	
	
	/// <summary>
	/// The GetServiceDeskProblems For Company - ById method will get the ServiceDeskProblems For Company. If no association exists it will return null.
	/// </summary>
	/// 
	/// <param name="company"> The company. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// The ServiceDeskProblem resource found
	/// </returns> 
	public ServiceDeskProblem[] GetServiceDeskProblemsForCompany(Company company, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// The whole set of problems linked to the company is returned as an array.
		return this.GetServiceDeskProblemsForCompanyById(company.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The GetServiceDeskProblems For Company - ById method will get the ServiceDeskProblems For Company. If no association exists it will return null.
	/// </summary>
	/// 
	/// <param name="companyId"> The company id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// The ServiceDeskProblem resource found
	/// </returns> 
	public ServiceDeskProblem[] GetServiceDeskProblemsForCompanyById(Guid companyId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the resources based upon the association
		return (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent(companyId, "ServiceDeskProblemsForCompany", Type.GetType("LorveTra.Company"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
	}
	/// <summary>
	/// The ClearServiceDeskProblems For Company - ById method will clear any existing ServiceDeskProblems For Company.
	/// </summary>
	/// 
	/// <param name="company"> The company. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void ClearServiceDeskProblemsForCompany(Company company, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// All linked problems are read and then unlinked together. An empty list means no write.
		this.ClearServiceDeskProblemsForCompanyById(company.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The ClearServiceDeskProblems For Company - ById method will clear any existing ServiceDeskProblems For Company.
	/// </summary>
	/// 
	/// <param name="companyId"> The company id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void ClearServiceDeskProblemsForCompanyById(Guid companyId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//get the current resources
		ServiceDeskProblem[] resources = this.GetServiceDeskProblemsForCompanyById(companyId, nsName, token, useHttps);
		//break the association
		if(resources != null && resources.Length > 0)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCompany"), companyId, ServiceHelper.BuildGuidsFromResources(resources));
	}
	/// <summary>
	/// The RemoveServiceDeskProblems For Company method will remove the given ServiceDeskProblems For Company.
	/// </summary>
	/// 
	/// <param name="serviceDeskProblems"> The service desk problems. </param> 
	/// <param name="company"> The company. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void RemoveServiceDeskProblemsForCompany(ServiceDeskProblem[] serviceDeskProblems, Company company, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// Only the given problems are unlinked. A null or empty Id array in the ById overload
		// returns without contacting the server.
		this.RemoveServiceDeskProblemsForCompanyById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), company.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The RemoveServiceDeskProblems For Company - ById method will remove the given ServiceDeskProblems For Company.
	/// </summary>
	/// 
	/// <param name="serviceDeskProblemsIds"> The service desk problems ids. </param> 
	/// <param name="companyId"> The company id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void RemoveServiceDeskProblemsForCompanyById(Guid[] serviceDeskProblemsIds, Guid companyId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//break the association
		if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCompany"), companyId, serviceDeskProblemsIds);
	}
	/// <summary>
	/// The SetServiceDeskProblems For Company - ById method will set the ServiceDeskProblems For Company. This method is different since it does a clear 
	///	and add to make sure on association exists.
	/// </summary>
	/// 
	/// <param name="company"> The company. </param> 
	/// <param name="serviceDeskProblems"> The service desk problems. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	public void SetServiceDeskProblemsForCompany(Company company, ServiceDeskProblem serviceDeskProblems, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// As with the other many-valued Sets, every linked problem is removed before the single
		// given problem is linked. If the link call fails, the company keeps no problems at all.
		this.SetServiceDeskProblemsForCompanyById(company.Id, serviceDeskProblems.Id, nsName, token, useHttps);
	} 
	/// <summary>
	/// The SetServiceDeskProblems For Company - ById method will set the ServiceDeskProblems For Company. This method is different since it does a clear 
	///	and add to make sure on association exists.
	/// </summary>
	/// 
	/// <param name="parentId"> The parent id. </param> 
	/// <param name="childId"> The child id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	public void SetServiceDeskProblemsForCompanyById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//clear the old resources
		this.ClearServiceDeskProblemsForCompanyById(parentId, nsName, token, useHttps);
		//form the association
		service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCompany"), parentId, new Guid[]{childId});
	}
	
	//association: 8 - the company is installed on the resource
	
	
	/// <summary>
	/// The GetIsInstalled For Company - ById method will get the IsInstalled For Company. If no association exists it will return null.
	/// </summary>
	/// 
	/// <param name="company"> The company. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// The InventoryRule resource found
	/// </returns> 
	public InventoryRule GetIsInstalledForCompany(Company company, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// This returns only the first linked IsInstalled rule, or null when there is none.
		return this.GetIsInstalledForCompanyById(company.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The GetIsInstalled For Company - ById method will get the IsInstalled For Company. If no association exists it will return null.
	/// </summary>
	/// 
	/// <param name="companyId"> The company id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// The InventoryRule resource found
	/// </returns> 
	public InventoryRule GetIsInstalledForCompanyById(Guid companyId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the resources based upon the association
		InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(companyId, "IsInstalledForCompany", Type.GetType("LorveTra.Company"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		//get the resource
		if(resources.Length > 0)	
			return resources[0];
		//default return null 
		return null;
	}
	/// <summary>
	/// The ClearIsInstalled For Company - ById method will clear any existing IsInstalled For Company.
	/// </summary>
	/// 
	/// <param name="company"> The company. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void ClearIsInstalledForCompany(Company company, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// The current IsInstalled rule is read and only that one link is broken. Any further rules
		// beyond the first returned are left linked.
		this.ClearIsInstalledForCompanyById(company.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The ClearIsInstalled For Company - ById method will clear any existing IsInstalled For Company.
	/// </summary>
	/// 
	/// <param name="companyId"> The company id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void ClearIsInstalledForCompanyById(Guid companyId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//get the current resources
		InventoryRule  resource = this.GetIsInstalledForCompanyById(companyId, nsName, token, useHttps);
		//break the association
		if(resource != null)
			service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCompany"), companyId, new Guid[]{resource.Id});
	}
	/// <summary>
	/// The SetIsInstalled For Company - ById method will set the IsInstalled For Company. This method is different since it does a clear 
	///	and add to make sure on association exists.
	/// </summary>
	/// 
	/// <param name="company"> The company. </param> 
	/// <param name="isInstalled"> The is installed. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	public void SetIsInstalledForCompany(Company company, InventoryRule isInstalled, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// This replaces any existing IsInstalled rule with the given one, using two separate
		// server calls. If forming the new link fails after the clear, the company is left with no
		// IsInstalled link. isInstalled must not be null.
		this.SetIsInstalledForCompanyById(company.Id, isInstalled.Id, nsName, token, useHttps);
	} 
	/// <summary>
	/// The SetIsInstalled For Company - ById method will set the IsInstalled For Company. This method is different since it does a clear 
	///	and add to make sure on association exists.
	/// </summary>
	/// 
	/// <param name="parentId"> The parent id. </param> 
	/// <param name="childId"> The child id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	public void SetIsInstalledForCompanyById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the service
		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		//clear the old resources
		this.ClearIsInstalledForCompanyById(parentId, nsName, token, useHttps);
		//form the association
		service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCompany"), parentId, new Guid[]{childId});
	}
	
	//association: 9 - company has a applicable attribute
	
	
	/// <summary>
	/// The GetIsApplicable For Company - ById method will get the IsApplicable For Company. If no association exists it will return null.
	/// </summary>
	/// 
	/// <param name="company"> The company. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// The InventoryRule resource found
	/// </returns> 
	public InventoryRule GetIsApplicableForCompany(Company company, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// This returns only the first linked IsApplicable rule, or null when there is none. A null
		// company throws before any server call is made.
		return this.GetIsApplicableForCompanyById(company.Id, nsName, token, useHttps);
	}
	/// <summary>
	/// The GetIsApplicable For Company - ById method will get the IsApplicable For Company. If no association exists it will return null.
	/// </summary>
	/// 
	/// <param name="companyId"> The company id. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token. </param> 
	/// <param name="useHttps"> The use https. </param> 
	/// 
	/// <returns>
	/// The InventoryRule resource found
	/// </returns> 
	public InventoryRule GetIsApplicableForCompanyById(Guid companyId, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		//get the resources based upon the association
		InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(companyId, "IsApplicableForCompany", Type.GetType("LorveTra.Company"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		//get the resource
		if(resources.Length > 0)	
			return resources[0];
		//default return null 
		return null;
	}
	/// <summary>
	/// The ClearIsApplicable For Company - ById method will clear any existing IsApplicable For Company.
	/// </summary>
	/// 
	/// <param name="company"> The company. </param> 
	/// <param name="nsName"> The ns name. </param> 
	/// <param name="token"> The token.</param> 
	/// <param name="useHttps"> The use https. </param> 
	public void ClearIsApplicableForCompany(Company company, String nsName, ProxySecurityToken token, Boolean useHttps)
	{
		// Only the first IsApplicable rule returned by the Get is unlinked. company must not be
		// null.
		this.ClearIsApplicableForCompanyById(company.Id, nsName, token, useHttps);
	}
}
}
