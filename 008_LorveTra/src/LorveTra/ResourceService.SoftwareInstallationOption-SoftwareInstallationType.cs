using System;
using System.Xml.Serialization;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	/// <summary>
	/// ResourceService provides Create/Retrieve/Update/Delete(CRUD) access to <see cref="Generated7BaseTypes.Brareza.Resource" />,
	/// and help methods to query for other entity objects related to <see cref="Generated7BaseTypes.Brareza.Resource" />.
	/// </summary>
	public partial class ResourceService
	{
		#region Retrieve/Update/Delete Associated Resources
		#region ServiceDeskIncident.ServiceDeskIncidentsForSoftwareInstallationOption
		/// <summary>
		/// ClearServiceDeskIncidentsForSoftwareInstallationOption is a 0-N association role type helper that removes association to <see cref="LorveTra.ServiceDeskIncident" />.
		/// </summary>
		/// <remarks>
		/// ServiceDeskIncidentsForSoftwareInstallationOption is role type 'ServiceDeskIncidentsForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="softwareInstallationOptionId">Identifies parent object.</param>
		public void ClearServiceDeskIncidentsForSoftwareInstallationOptionById(global::System.Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The current links are read first because the break call needs the explicit child
			// Ids; it cannot clear a role by the parent alone.
			ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForSoftwareInstallationOptionById(softwareInstallationOptionId, nsName, token, useHttps);
			if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0){
				// The break call is sent with the Ids of every incident currently linked. When
				// nothing is linked, no remote break call is made at all.
				service.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareInstallationOption"), softwareInstallationOptionId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents)) ;
			}
		}

		/// <summary>
		/// RemoveServiceDeskIncidentsForSoftwareInstallationOption is a 0-N assocation role type helper that disassociates related <see cref="LorveTra.ServiceDeskIncident" /> objects.
		/// </summary>
		/// <remarks>
		/// ServiceDeskIncidentsForSoftwareInstallationOption is role type 'ServiceDeskIncidentsForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="serviceDeskIncidents">List of <see cref="LorveTra.ServiceDeskIncident" /> objects to remove.</param>
		/// <param name="softwareInstallationOption">Parent object from which to remove the relationship.</param>
		public void RemoveServiceDeskIncidentsForSoftwareInstallationOption(ServiceDeskIncident[] serviceDeskIncidents, SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This overload reads the Id of each incident through BuildGuidsFromResources and the
			// Id of the parent through softwareInstallationOption.Id. A null parent therefore
			// throws here, before any remote call is made.
			RemoveServiceDeskIncidentsForSoftwareInstallationOptionById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents),softwareInstallationOption.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// RemoveServiceDeskIncidentsForSoftwareInstallationOption is a 0-N assocation role type helper that disassociates related <see cref="LorveTra.ServiceDeskIncident" /> objects.
		/// </summary>
		/// <remarks>
		/// ServiceDeskIncidentsForSoftwareInstallationOption is role type 'ServiceDeskIncidentsForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="serviceDeskIncidentsIds">List of <see cref="LorveTra.ServiceDeskIncident" /> objects to remove.</param>
		/// <param name="softwareInstallationOptionId">Id of the parent object from which to remove the relationship.</param>
		public void RemoveServiceDeskIncidentsForSoftwareInstallationOptionById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty Id list is treated as nothing to remove, and no remote call is made.
			// Ids that are not currently linked are passed to the service as given.
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0){
				service.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareInstallationOption"), softwareInstallationOptionId, serviceDeskIncidentsIds );
			}
		}

		/// <summary>
		/// SetServiceDeskIncidentsForSoftwareInstallationOption is a 0-N association role type helper that sets association to <see cref="LorveTra.ServiceDeskIncident" />
		/// </summary>
		/// <remarks>
		/// ServiceDeskIncidentsForSoftwareInstallationOption is role type 'ServiceDeskIncidentsForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="serviceDeskIncidents">Instance of <see cref="LorveTra.ServiceDeskIncident" /> to associate to parent object.</param>
		/// <param name="softwareInstallationOption">Parent object to which to form the association.</param>
		public void SetServiceDeskIncidentsForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both objects are dereferenced for their Ids, so neither may be null.
			SetServiceDeskIncidentsForSoftwareInstallationOptionById(softwareInstallationOption.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// SetServiceDeskIncidentsForSoftwareInstallationOption is a 0-N association role type helper that sets association to <see cref="LorveTra.ServiceDeskIncident" />
		/// </summary>
		/// <remarks>
		/// ServiceDeskIncidentsForSoftwareInstallationOption is role type 'ServiceDeskIncidentsForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="childId">Identifies the <see cref="LorveTra.ServiceDeskIncident" /> to form the association with.</param>
		/// <param name="parentId">Identifies the object to form the association on.</param>
		public void SetServiceDeskIncidentsForSoftwareInstallationOptionById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Each call gets its own service through ServiceHelper.GetService. The clear above
			// gets a separate one, so Set makes three remote calls in all: a lookup, a break and a
			// form.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Set on this 0-N role does not add a link. It first breaks every existing link for
			// the parent and then forms one link, so afterwards the parent is linked to exactly
			// one incident. To add one incident and keep the others, do not use this method.
			ClearServiceDeskIncidentsForSoftwareInstallationOptionById(parentId, nsName, token, useHttps);
			// The link is formed after the clear on purpose. Reversing the two steps would break
			// the new link as well when the clear lists the parent's current links.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareInstallationOption"), parentId, new Guid[] { childId} );
 		}
		#endregion
		#region InventoryRule.IsUpgradableForSoftwareInstallationOption
		/// <summary>
		/// GetIsUpgradableForSoftwareInstallationOption is a 1-1 association role type helper that retrieves <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// IsUpgradableForSoftwareInstallationOption is role type 'IsUpgradableForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationOption">Instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> to query.</param>
		public InventoryRule GetIsUpgradableForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The option's Id is read here, so a null option throws before any remote call is
			// made.
			return GetIsUpgradableForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// GetIsUpgradableForSoftwareInstallationOption is a 1-1 association role type helper that retrieves <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// IsUpgradableForSoftwareInstallationOption is role type 'IsUpgradableForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationOptionId">Identifies instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> to query.</param>
		public InventoryRule GetIsUpgradableForSoftwareInstallationOptionById(global::System.Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The lookup is made by role name together with the parent and child types resolved by
			// name through Type.GetType. The result is cast to InventoryRule[], so the helper has
			// to return an array of exactly that element type.
			InventoryRule[] targetObjects = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationOptionId, "IsUpgradableForSoftwareInstallationOption", Type.GetType("LorveTra.SoftwareInstallationOption"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Although the role is one-to-one, the service answers with an array. Only the first
			// element is returned, any further links are ignored, and null means no rule is
			// linked.
			if ( targetObjects.Length > 0 ){
				return targetObjects[0];
			}
			return null;
		}

		/// <summary>
		/// ClearIsUpgradableForSoftwareInstallationOption is a 1-1 association role type helper that clears the association to <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// IsUpgradableForSoftwareInstallationOption is role type 'IsUpgradableForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationOption">Instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> on which to break association.</param>
		public void ClearIsUpgradableForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// ClearIsUpgradableForSoftwareInstallationOption is a 1-1 association role type helper that clears the association to <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// IsUpgradableForSoftwareInstallationOption is role type 'IsUpgradableForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationOptionId">Identifies instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> to break association to <see cref="LorveTra.InventoryRule" />.</param>
		public void ClearIsUpgradableForSoftwareInstallationOptionById(global::System.Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The current rule is looked up first because the break call needs its Id. When none
			// is linked, the method does nothing.
			InventoryRule isUpgradable = GetIsUpgradableForSoftwareInstallationOptionById(softwareInstallationOptionId, nsName, token, useHttps);
			if (isUpgradable != null){
				service.BreakAssociation( EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareInstallationOption"), softwareInstallationOptionId, new global::System.Guid[] {isUpgradable.Id} );
			}
		}

		/// <summary>
		/// SetIsUpgradableForSoftwareInstallationOption is a 1-1 association role type helper that sets a relationship to <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// IsUpgradableForSoftwareInstallationOption is role type 'IsUpgradableForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationOption">Instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> on which to form association.</param>
		/// <param name="isUpgradable">Instance of <see cref="LorveTra.InventoryRule" /> to associate to <see cref="Generated7BaseTypes.Brareza.Resource" />.</param>
		public void SetIsUpgradableForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both Ids are taken from the objects passed in, so neither the option nor the rule
			// may be null.
			SetIsUpgradableForSoftwareInstallationOptionById(softwareInstallationOption.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// SetIsUpgradableForSoftwareInstallationOption is a 1-1 association role type helper that sets a relationship to <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// IsUpgradableForSoftwareInstallationOption is role type 'IsUpgradableForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="parentId">Identifies instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> on which to form association.</param>
		/// <param name="childId">Identifies instance of <see cref="LorveTra.InventoryRule" /> to associate to <see cref="Generated7BaseTypes.Brareza.Resource" />.</param>
		public void SetIsUpgradableForSoftwareInstallationOptionById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The existing rule is unlinked before the new one is linked, which keeps this role at
			// one rule. If the rule being set is already linked, it is broken and then formed
			// again.
			ClearIsUpgradableForSoftwareInstallationOptionById(parentId, nsName, token, useHttps);
			// The form call runs even when the clear found nothing to remove, so Set works the
			// same way on a parent that has no rule yet.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareInstallationOption"), parentId, new Guid[] { childId });
		}
		#endregion
		#region InventoryRule.DefaultPackagePolicyForSoftwareInstallationOption
		/// <summary>
		/// GetDefaultPackagePolicyForSoftwareInstallationOption is a 0-N association role type helper that retrieves <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// DefaultPackagePolicyForSoftwareInstallationOption is role type 'DefaultPackagePolicyForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationOption">Instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> to query.</param>
		public InventoryRule[] GetDefaultPackagePolicyForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// GetDefaultPackagePolicyForSoftwareInstallationOption is a 0-N association role type helper that retrieves <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// DefaultPackagePolicyForSoftwareInstallationOption is role type 'DefaultPackagePolicyForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationOptionId">Identifies instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> to query.</param>
		public InventoryRule[] GetDefaultPackagePolicyForSoftwareInstallationOptionById(global::System.Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The result is passed straight through without a null check or any filtering. Callers
			// get whatever the helper returns, in the order it returns it.
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationOptionId,"DefaultPackagePolicyForSoftwareInstallationOption", Type.GetType("LorveTra.SoftwareInstallationOption"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		
		/// <summary>
		/// ClearDefaultPackagePolicyForSoftwareInstallationOption is a 0-N association role type helper that clears associations to <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// DefaultPackagePolicyForSoftwareInstallationOption is role type 'DefaultPackagePolicyForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationOption">Instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> on which to break association.</param>
		public void ClearDefaultPackagePolicyForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForSoftwareInstallationOptionById(softwareInstallationOption.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// ClearDefaultPackagePolicyForSoftwareInstallationOption is a 0-N association role type helper that clears all associations to <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// DefaultPackagePolicyForSoftwareInstallationOption is role type 'DefaultPackagePolicyForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationOptionId">Identifies instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> to break association to <see cref="LorveTra.InventoryRule" />.</param>
		public void ClearDefaultPackagePolicyForSoftwareInstallationOptionById(global::System.Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// All current default package policy rules are read first so their Ids can be given to
			// the single break call.
			InventoryRule[] defaultPackagePolicy = GetDefaultPackagePolicyForSoftwareInstallationOptionById(softwareInstallationOptionId, nsName, token, useHttps);
			// The break call is skipped for a null or empty result, so clearing a parent that has
			// no links makes only the lookup call.
			if (defaultPackagePolicy != null && defaultPackagePolicy.Length > 0){
				service.BreakAssociation( EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareInstallationOption"), softwareInstallationOptionId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy) );
			}			
		}

		/// <summary>
		/// RemoveDefaultPackagePolicyForSoftwareInstallationOption is a 0-N assocation role type helper that disassociates related <see cref="LorveTra.InventoryRule" /> objects.
		/// </summary>
		/// <remarks>
		/// DefaultPackagePolicyForSoftwareInstallationOption is role type 'DefaultPackagePolicyForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="defaultPackagePolicy">List of <see cref="LorveTra.InventoryRule" /> objects to remove.</param>
		/// <param name="softwareInstallationOption">Parent object from which to remove the relationship.</param>
		public void RemoveDefaultPackagePolicyForSoftwareInstallationOption(InventoryRule[] defaultPackagePolicy, SoftwareInstallationOption softwareInstallationOption, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The rule objects are turned into Ids here and passed to the Id-based overload, which
			// handles null and empty lists.
			RemoveDefaultPackagePolicyForSoftwareInstallationOptionById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy),softwareInstallationOption.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// RemoveDefaultPackagePolicyForSoftwareInstallationOption is a 0-N assocation role type helper that disassociates related <see cref="LorveTra.InventoryRule" /> objects.
		/// </summary>
		/// <remarks>
		/// DefaultPackagePolicyForSoftwareInstallationOption is role type 'DefaultPackagePolicyForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="defaultPackagePolicyIds">List of <see cref="LorveTra.InventoryRule" /> objects to remove.</param>
		/// <param name="softwareInstallationOptionId">Id of the parent object from which to remove the relationship.</param>
		public void RemoveDefaultPackagePolicyForSoftwareInstallationOptionById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid softwareInstallationOptionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// As with the other Remove methods, a null or empty list makes no remote call.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0){
				service.BreakAssociation( EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareInstallationOption"), softwareInstallationOptionId, defaultPackagePolicyIds );
			}
		}

		/// <summary>
		/// SetDefaultPackagePolicyForSoftwareInstallationOption is a 0-N association role type helper that sets association to <see cref="LorveTra.InventoryRule" />
		/// </summary>
		/// <remarks>
		/// DefaultPackagePolicyForSoftwareInstallationOption is role type 'DefaultPackagePolicyForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="defaultPackagePolicy">Instance of <see cref="LorveTra.InventoryRule" /> to associate to parent object.</param>
		/// <param name="softwareInstallationOption">Parent object to which to form the association.</param>
		public void SetDefaultPackagePolicyForSoftwareInstallationOption(SoftwareInstallationOption softwareInstallationOption, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForSoftwareInstallationOptionById(softwareInstallationOption.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// SetDefaultPackagePolicyForSoftwareInstallationOption is a 0-N association role type helper that sets association to <see cref="LorveTra.InventoryRule" />
		/// </summary>
		/// <remarks>
		/// DefaultPackagePolicyForSoftwareInstallationOption is role type 'DefaultPackagePolicyForSoftwareInstallationOption' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="childId">Identifies the <see cref="LorveTra.InventoryRule" /> to form the association with.</param>
		/// <param name="parentId">Identifies the object to form the association on.</param>
		public void SetDefaultPackagePolicyForSoftwareInstallationOptionById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Set replaces the whole 0-N collection with a single rule. Every existing default
			// package policy link is broken before the new one is formed.
			ClearDefaultPackagePolicyForSoftwareInstallationOptionById(parentId, nsName, token, useHttps);
			// The new link is formed last, so that the clear step cannot remove it.
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareInstallationOption"), parentId, new Guid[] { childId} );
 		}
		#endregion
		#region Retrieve/Update/Delete SoftwareInstallationType
		/// <summary>
		/// GetSoftwareInstallationTypeByIds takes a list of System.Guids and converts it into an array of 
		/// <see cref="LorveTra.SoftwareInstallationType" /> objects.
		/// </summary>
		/// <param name="ids">List of Resource IDs.</param>
		/// <param name="fetchDataWith">Eager-fetch data classes.</param>
		/// <returns><see cref="LorveTra.SoftwareInstallationType" /> objects.</returns>
		public SoftwareInstallationType[] GetSoftwareInstallationTypeByIds(global::System.Guid[] ids, SoftwareInstallationTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The fetchDataWith list names the data classes loaded together with each record. The
			// type to load is resolved by its full name, so renaming or moving the class would
			// break this lookup at run time.
			return (SoftwareInstallationType[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps);
		}

		/// <summary>
		/// GetAllSoftwareInstallationTypes returns an array of all <see cref="LorveTra.SoftwareInstallationType" /> objects.
		/// </summary>
		/// <returns>All <see cref="LorveTra.SoftwareInstallationType" /> objects.</returns>
		public SoftwareInstallationType[] GetAllSoftwareInstallationTypes(SoftwareInstallationTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This returns every record of this type in one call. Its size grows with the data
			// store, not with anything the caller passes.
			return (SoftwareInstallationType[]) ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.SoftwareInstallationType"), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// SaveSoftwareInstallationType saves an instance of <see cref="LorveTra.SoftwareInstallationType" /> to the data store, including all joined object collections.  
		/// It will also save the object itself, including its PersistableObject collection containing objects of type <see cref="Generated7BaseTypes.JalteZa.BusinessObject" />.  
		/// </summary>
		/// <param name="softwareInstallationType">Instance of <see cref="LorveTra.SoftwareInstallationType" /> to save.</param>
		public global::System.Guid SaveSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwareInstallationType saved = null;
		
			// An empty Id marks a record that the data store has never seen, so the resource is
			// created first to get a server-assigned Id. Records that already have an Id skip this
			// block and go straight to the save below.
			if( softwareInstallationType.Id.Equals(global::System.Guid.Empty) ){
				// Only Name and Description go into the create call. All other values reach the
				// store through the SaveResource call further down, so the save must still run
				// after a create.
				saved = (SoftwareInstallationType) ServiceHelper.CreateResource(softwareInstallationType.Name, softwareInstallationType.Description, global::System.Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps);
				// The Id is written back into the caller's instance through SetProtectedInfo. From
				// here on the caller's object refers to the new record, and a second call to this
				// method updates that record instead of creating another one.
				softwareInstallationType.SetProtectedInfo("_id", saved.Id);
				// The owner, creation date and creator are set by the server at creation time.
				// They are copied back so the ResourceData built below carries the server's values
				// rather than the caller's defaults.
				softwareInstallationType.OwnerNSGUID = saved.OwnerNSGUID;
				softwareInstallationType.CreateDate = saved.CreateDate;
				softwareInstallationType.CreatedBy = saved.CreatedBy;
			}

			// The ResourceData is built only after the Id has been written back, so that for a new
			// record its ResourceGUID is the freshly created Id and not an empty Guid.
			ResourceData resourceInfo = ServiceHelper.CreateResourceDataFromResource(softwareInstallationType);
			ArrayList classInstances = new ArrayList();
		
			// ClassData is replaced wholesale with the contents of classInstances, so the data
			// classes sent are exactly those in that list at this point.
			resourceInfo.ClassData = (DataClassData[])classInstances.ToArray(typeof(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
			// Any failure from the remote save is rethrown as a plain Exception. The message names
			// the type and the Id, and the original error is kept as the inner exception. Note
			// that when a create has already succeeded above, the new record stays in the store
			// with its Id set on the caller's object even though this save failed.
			try{
				service.SaveResource(resourceInfo);
			}
			catch(global::System.Exception ex){
				throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "SoftwareInstallationType", softwareInstallationType.Id), ex);
			}

			// Dirty attributes are cleared only after SaveResource has returned without error.
			// After a failed save, the caller's object still reports its unsaved changes and can
			// be saved again.
			softwareInstallationType.ClearDirtyAttributes();
			// The Guid returned is the one sent in the ResourceData. For an existing record this
			// equals the Id it already had; for a new record it is the Id assigned by the create
			// call.
			return resourceInfo.ResourceGUID;
		}
		
		/// <summary>
		/// DeleteSoftwareInstallationType deletes the object from the data store.
		/// </summary>
		/// <param name="softwareInstallationType">Instance of <see cref="LorveTra.SoftwareInstallationType" /> to delete.</param>
		public void DeleteSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The instance is dereferenced for its Id, so a null instance throws before any remote
			// call is made.
			DeleteSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// DeleteSoftwareInstallationType deletes the object from the data store.
		/// </summary>
		/// <param name="softwareInstallationTypeId">Guid of <see cref="LorveTra.SoftwareInstallationType" /> to delete.</param>
		public void DeleteSoftwareInstallationTypeById(global::System.Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the record is deleted here. No associations are cleared first by this method,
			// so anything else that happens to linked records is left to the service.
			service.DeleteResource(softwareInstallationTypeId);
 		}
		#endregion
		#region ServiceDeskChange.ServiceDeskChangesAffectingResourceForSoftwareInstallationType
		/// <summary>
		/// GetServiceDeskChangesAffectingResourceForSoftwareInstallationType is a 0-N association role type helper that retrieves associated objects of type <see cref="LorveTra.ServiceDeskChange" />.
		/// </summary>
		/// <remarks>
		/// ServiceDeskChangesAffectingResourceForSoftwareInstallationType is role type 'ServiceDeskChangesAffectingResourceForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationType">Parent object to query.</param>
		/// <returns>Array of <see cref="LorveTra.ServiceDeskChange" /> objects</returns>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// GetServiceDeskChangesAffectingResourceForSoftwareInstallationType is a 0-N association role type helper that retrieves associated objects of type <see cref="LorveTra.ServiceDeskChange" />.
		/// </summary>
		/// <remarks>
		/// ServiceDeskChangesAffectingResourceForSoftwareInstallationType is role type 'ServiceDeskChangesAffectingResourceForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationTypeId">Identifies parent object to query.</param>
		/// <returns>Array of <see cref="LorveTra.ServiceDeskChange" /> objects</returns>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareInstallationTypeById(global::System.Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{ 
			// The role name string has to match the name used by EnumHelper in the Clear, Remove
			// and Set methods of this role. A mismatch would read one role and change another.
			return (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationTypeId,"ServiceDeskChangesAffectingResourceForSoftwareInstallationType",
			Type.GetType("LorveTra.SoftwareInstallationType"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}

		/// <summary>
		/// ClearServiceDeskChangesAffectingResourceForSoftwareInstallationType is a 0-N association role type helper that removes association to <see cref="LorveTra.ServiceDeskChange" />.
		/// </summary>
		/// <remarks>
		/// ServiceDeskChangesAffectingResourceForSoftwareInstallationType is role type 'ServiceDeskChangesAffectingResourceForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="softwareInstallationType">Parent object.</param>
		public void ClearServiceDeskChangesAffectingResourceForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// ClearServiceDeskChangesAffectingResourceForSoftwareInstallationType is a 0-N association role type helper that removes association to <see cref="LorveTra.ServiceDeskChange" />.
		/// </summary>
		/// <remarks>
		/// ServiceDeskChangesAffectingResourceForSoftwareInstallationType is role type 'ServiceDeskChangesAffectingResourceForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="softwareInstallationTypeId">Identifies parent object.</param>
		public void ClearServiceDeskChangesAffectingResourceForSoftwareInstallationTypeById(global::System.Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The current changes are read so their Ids can go into one break call; nothing is
			// sent when none are linked.
			ServiceDeskChange[] serviceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForSoftwareInstallationTypeById(softwareInstallationTypeId, nsName, token, useHttps);
			if (serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0){
				service.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareInstallationType"), softwareInstallationTypeId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource)) ;
			}
		}

		/// <summary>
		/// RemoveServiceDeskChangesAffectingResourceForSoftwareInstallationType is a 0-N assocation role type helper that disassociates related <see cref="LorveTra.ServiceDeskChange" /> objects.
		/// </summary>
		/// <remarks>
		/// ServiceDeskChangesAffectingResourceForSoftwareInstallationType is role type 'ServiceDeskChangesAffectingResourceForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="serviceDeskChangesAffectingResource">List of <see cref="LorveTra.ServiceDeskChange" /> objects to remove.</param>
		/// <param name="softwareInstallationType">Parent object from which to remove the relationship.</param>
		public void RemoveServiceDeskChangesAffectingResourceForSoftwareInstallationType(ServiceDeskChange[] serviceDeskChangesAffectingResource, SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The changes are turned into Ids before the call, so each element must be a loaded
			// resource with its Id set.
			RemoveServiceDeskChangesAffectingResourceForSoftwareInstallationTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource),softwareInstallationType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// RemoveServiceDeskChangesAffectingResourceForSoftwareInstallationType is a 0-N assocation role type helper that disassociates related <see cref="LorveTra.ServiceDeskChange" /> objects.
		/// </summary>
		/// <remarks>
		/// ServiceDeskChangesAffectingResourceForSoftwareInstallationType is role type 'ServiceDeskChangesAffectingResourceForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="serviceDeskChangesAffectingResourceIds">List of <see cref="LorveTra.ServiceDeskChange" /> objects to remove.</param>
		/// <param name="softwareInstallationTypeId">Id of the parent object from which to remove the relationship.</param>
		public void RemoveServiceDeskChangesAffectingResourceForSoftwareInstallationTypeById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty Id list returns without contacting the service.
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0){
				service.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareInstallationType"), softwareInstallationTypeId, serviceDeskChangesAffectingResourceIds );
			}
		}

		/// <summary>
		/// SetServiceDeskChangesAffectingResourceForSoftwareInstallationType is a 0-N association role type helper that sets association to <see cref="LorveTra.ServiceDeskChange" />
		/// </summary>
		/// <remarks>
		/// ServiceDeskChangesAffectingResourceForSoftwareInstallationType is role type 'ServiceDeskChangesAffectingResourceForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="serviceDeskChangesAffectingResource">Instance of <see cref="LorveTra.ServiceDeskChange" /> to associate to parent object.</param>
		/// <param name="softwareInstallationType">Parent object to which to form the association.</param>
		public void SetServiceDeskChangesAffectingResourceForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both the type and the change are dereferenced for their Ids and must not be null.
			SetServiceDeskChangesAffectingResourceForSoftwareInstallationTypeById(softwareInstallationType.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// SetServiceDeskChangesAffectingResourceForSoftwareInstallationType is a 0-N association role type helper that sets association to <see cref="LorveTra.ServiceDeskChange" />
		/// </summary>
		/// <remarks>
		/// ServiceDeskChangesAffectingResourceForSoftwareInstallationType is role type 'ServiceDeskChangesAffectingResourceForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="childId">Identifies the <see cref="LorveTra.ServiceDeskChange" /> to form the association with.</param>
		/// <param name="parentId">Identifies the object to form the association on.</param>
		public void SetServiceDeskChangesAffectingResourceForSoftwareInstallationTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Set breaks every change currently linked to the type before forming the single new
			// link, so the role ends with exactly one change.
			ClearServiceDeskChangesAffectingResourceForSoftwareInstallationTypeById(parentId, nsName, token, useHttps);
			// Forming comes after clearing so the new link survives the clear.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareInstallationType"), parentId, new Guid[] { childId} );
 		}
		#endregion
		#region ServiceDeskProblem.ServiceDeskProblemsForSoftwareInstallationType
		/// <summary>
		/// GetServiceDeskProblemsForSoftwareInstallationType is a 0-N association role type helper that retrieves associated objects of type <see cref="LorveTra.ServiceDeskProblem" />.
		/// </summary>
		/// <remarks>
		/// ServiceDeskProblemsForSoftwareInstallationType is role type 'ServiceDeskProblemsForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationType">Parent object to query.</param>
		/// <returns>Array of <see cref="LorveTra.ServiceDeskProblem" /> objects</returns>
		public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// GetServiceDeskProblemsForSoftwareInstallationType is a 0-N association role type helper that retrieves associated objects of type <see cref="LorveTra.ServiceDeskProblem" />.
		/// </summary>
		/// <remarks>
		/// ServiceDeskProblemsForSoftwareInstallationType is role type 'ServiceDeskProblemsForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationTypeId">Identifies parent object to query.</param>
		/// <returns>Array of <see cref="LorveTra.ServiceDeskProblem" /> objects</returns>
		public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareInstallationTypeById(global::System.Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{ 
			// The cast requires the helper to return a ServiceDeskProblem[] for this role and
			// these types.
			return (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationTypeId,"ServiceDeskProblemsForSoftwareInstallationType",
			Type.GetType("LorveTra.SoftwareInstallationType"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}

		/// <summary>
		/// ClearServiceDeskProblemsForSoftwareInstallationType is a 0-N association role type helper that removes association to <see cref="LorveTra.ServiceDeskProblem" />.
		/// </summary>
		/// <remarks>
		/// ServiceDeskProblemsForSoftwareInstallationType is role type 'ServiceDeskProblemsForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="softwareInstallationType">Parent object.</param>
		public void ClearServiceDeskProblemsForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// ClearServiceDeskProblemsForSoftwareInstallationType is a 0-N association role type helper that removes association to <see cref="LorveTra.ServiceDeskProblem" />.
		/// </summary>
		/// <remarks>
		/// ServiceDeskProblemsForSoftwareInstallationType is role type 'ServiceDeskProblemsForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="softwareInstallationTypeId">Identifies parent object.</param>
		public void ClearServiceDeskProblemsForSoftwareInstallationTypeById(global::System.Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The linked problems are listed first because the break call takes explicit child
			// Ids.
			ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForSoftwareInstallationTypeById(softwareInstallationTypeId, nsName, token, useHttps);
			// When nothing is linked, no break call is sent.
			if (serviceDeskProblems != null && serviceDeskProblems.Length > 0){
				service.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareInstallationType"), softwareInstallationTypeId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems)) ;
			}
		}

		/// <summary>
		/// RemoveServiceDeskProblemsForSoftwareInstallationType is a 0-N assocation role type helper that disassociates related <see cref="LorveTra.ServiceDeskProblem" /> objects.
		/// </summary>
		/// <remarks>
		/// ServiceDeskProblemsForSoftwareInstallationType is role type 'ServiceDeskProblemsForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="serviceDeskProblems">List of <see cref="LorveTra.ServiceDeskProblem" /> objects to remove.</param>
		/// <param name="softwareInstallationType">Parent object from which to remove the relationship.</param>
		public void RemoveServiceDeskProblemsForSoftwareInstallationType(ServiceDeskProblem[] serviceDeskProblems, SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The problems are converted to Ids and handed to the Id overload, which ignores a
			// null or empty list.
			RemoveServiceDeskProblemsForSoftwareInstallationTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems),softwareInstallationType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// RemoveServiceDeskProblemsForSoftwareInstallationType is a 0-N assocation role type helper that disassociates related <see cref="LorveTra.ServiceDeskProblem" /> objects.
		/// </summary>
		/// <remarks>
		/// ServiceDeskProblemsForSoftwareInstallationType is role type 'ServiceDeskProblemsForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="serviceDeskProblemsIds">List of <see cref="LorveTra.ServiceDeskProblem" /> objects to remove.</param>
		/// <param name="softwareInstallationTypeId">Id of the parent object from which to remove the relationship.</param>
		public void RemoveServiceDeskProblemsForSoftwareInstallationTypeById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Nothing is sent for a null or empty list.
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0){
				service.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareInstallationType"), softwareInstallationTypeId, serviceDeskProblemsIds );
			}
		}

		/// <summary>
		/// SetServiceDeskProblemsForSoftwareInstallationType is a 0-N association role type helper that sets association to <see cref="LorveTra.ServiceDeskProblem" />
		/// </summary>
		/// <remarks>
		/// ServiceDeskProblemsForSoftwareInstallationType is role type 'ServiceDeskProblemsForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="serviceDeskProblems">Instance of <see cref="LorveTra.ServiceDeskProblem" /> to associate to parent object.</param>
		/// <param name="softwareInstallationType">Parent object to which to form the association.</param>
		public void SetServiceDeskProblemsForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The type and the problem must both be non-null, since their Ids are read here.
			SetServiceDeskProblemsForSoftwareInstallationTypeById(softwareInstallationType.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// SetServiceDeskProblemsForSoftwareInstallationType is a 0-N association role type helper that sets association to <see cref="LorveTra.ServiceDeskProblem" />
		/// </summary>
		/// <remarks>
		/// ServiceDeskProblemsForSoftwareInstallationType is role type 'ServiceDeskProblemsForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks> 
		/// <param name="childId">Identifies the <see cref="LorveTra.ServiceDeskProblem" /> to form the association with.</param>
		/// <param name="parentId">Identifies the object to form the association on.</param>
		public void SetServiceDeskProblemsForSoftwareInstallationTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The existing links are all broken first, so after Set the type is linked to this one
			// problem only.
			ClearServiceDeskProblemsForSoftwareInstallationTypeById(parentId, nsName, token, useHttps);
			// Forming last keeps the new link from being removed by the clear.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareInstallationType"), parentId, new Guid[] { childId} );
 		}
		#endregion
		#region InventoryRule.IsInstalledForSoftwareInstallationType
		/// <summary>
		/// GetIsInstalledForSoftwareInstallationType is a 1-1 association role type helper that retrieves <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// IsInstalledForSoftwareInstallationType is role type 'IsInstalledForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationType">Instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> to query.</param>
		public InventoryRule GetIsInstalledForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// A null type throws here, since its Id is read before the Id overload is called.
			return GetIsInstalledForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// GetIsInstalledForSoftwareInstallationType is a 1-1 association role type helper that retrieves <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// IsInstalledForSoftwareInstallationType is role type 'IsInstalledForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationTypeId">Identifies instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> to query.</param>
		public InventoryRule GetIsInstalledForSoftwareInstallationTypeById(global::System.Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The role is one-to-one, but the service returns an array. The first element is used
			// as the answer.
			InventoryRule[] targetObjects = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationTypeId, "IsInstalledForSoftwareInstallationType", Type.GetType("LorveTra.SoftwareInstallationType"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// With no linked rule the method returns null rather than throwing, and the Clear
			// method relies on that.
			if ( targetObjects.Length > 0 ){
				return targetObjects[0];
			}
			return null;
		}

		/// <summary>
		/// ClearIsInstalledForSoftwareInstallationType is a 1-1 association role type helper that clears the association to <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// IsInstalledForSoftwareInstallationType is role type 'IsInstalledForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationType">Instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> on which to break association.</param>
		public void ClearIsInstalledForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// ClearIsInstalledForSoftwareInstallationType is a 1-1 association role type helper that clears the association to <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// IsInstalledForSoftwareInstallationType is role type 'IsInstalledForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationTypeId">Identifies instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> to break association to <see cref="LorveTra.InventoryRule" />.</param>
		public void ClearIsInstalledForSoftwareInstallationTypeById(global::System.Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The method looks up the current rule and breaks only that one link; it does nothing
			// when none is found.
			InventoryRule isInstalled = GetIsInstalledForSoftwareInstallationTypeById(softwareInstallationTypeId, nsName, token, useHttps);
			if (isInstalled != null){
				service.BreakAssociation( EnumHelper.GetGuidForEnum("IsInstalledForSoftwareInstallationType"), softwareInstallationTypeId, new global::System.Guid[] {isInstalled.Id} );
			}
		}

		/// <summary>
		/// SetIsInstalledForSoftwareInstallationType is a 1-1 association role type helper that sets a relationship to <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// IsInstalledForSoftwareInstallationType is role type 'IsInstalledForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationType">Instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> on which to form association.</param>
		/// <param name="isInstalled">Instance of <see cref="LorveTra.InventoryRule" /> to associate to <see cref="Generated7BaseTypes.Brareza.Resource" />.</param>
		public void SetIsInstalledForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The Ids are read from both objects, so neither may be null.
			SetIsInstalledForSoftwareInstallationTypeById(softwareInstallationType.Id, isInstalled.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// SetIsInstalledForSoftwareInstallationType is a 1-1 association role type helper that sets a relationship to <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// IsInstalledForSoftwareInstallationType is role type 'IsInstalledForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="parentId">Identifies instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> on which to form association.</param>
		/// <param name="childId">Identifies instance of <see cref="LorveTra.InventoryRule" /> to associate to <see cref="Generated7BaseTypes.Brareza.Resource" />.</param>
		public void SetIsInstalledForSoftwareInstallationTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The old rule is unlinked before the new one is linked, which keeps this role at a
			// single rule. Setting the rule that is already linked breaks it and then forms it
			// again.
			ClearIsInstalledForSoftwareInstallationTypeById(parentId, nsName, token, useHttps);
			// Form runs unconditionally, so Set also works when the type has no rule yet.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareInstallationType"), parentId, new Guid[] { childId });
		}
		#endregion
		#region InventoryRule.IsApplicableForSoftwareInstallationType
		/// <summary>
		/// GetIsApplicableForSoftwareInstallationType is a 1-1 association role type helper that retrieves <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// IsApplicableForSoftwareInstallationType is role type 'IsApplicableForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationType">Instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> to query.</param>
		public InventoryRule GetIsApplicableForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The Id is taken from the instance, so the instance must not be null.
			return GetIsApplicableForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// GetIsApplicableForSoftwareInstallationType is a 1-1 association role type helper that retrieves <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// IsApplicableForSoftwareInstallationType is role type 'IsApplicableForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationTypeId">Identifies instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> to query.</param>
		public InventoryRule GetIsApplicableForSoftwareInstallationTypeById(global::System.Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the first rule in the returned array is used; null stands for none linked.
			InventoryRule[] targetObjects = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationTypeId, "IsApplicableForSoftwareInstallationType", Type.GetType("LorveTra.SoftwareInstallationType"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// An empty result gives null, and Clear then skips the break call.
			if ( targetObjects.Length > 0 ){
				return targetObjects[0];
			}
			return null;
		}

		/// <summary>
		/// ClearIsApplicableForSoftwareInstallationType is a 1-1 association role type helper that clears the association to <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// IsApplicableForSoftwareInstallationType is role type 'IsApplicableForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationType">Instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> on which to break association.</param>
		public void ClearIsApplicableForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// ClearIsApplicableForSoftwareInstallationType is a 1-1 association role type helper that clears the association to <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// IsApplicableForSoftwareInstallationType is role type 'IsApplicableForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationTypeId">Identifies instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> to break association to <see cref="LorveTra.InventoryRule" />.</param>
		public void ClearIsApplicableForSoftwareInstallationTypeById(global::System.Guid softwareInstallationTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The current rule's Id is needed for the break call, so it is looked up first.
			InventoryRule isApplicable = GetIsApplicableForSoftwareInstallationTypeById(softwareInstallationTypeId, nsName, token, useHttps);
			if (isApplicable != null){
				service.BreakAssociation( EnumHelper.GetGuidForEnum("IsApplicableForSoftwareInstallationType"), softwareInstallationTypeId, new global::System.Guid[] {isApplicable.Id} );
			}
		}

		/// <summary>
		/// SetIsApplicableForSoftwareInstallationType is a 1-1 association role type helper that sets a relationship to <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// IsApplicableForSoftwareInstallationType is role type 'IsApplicableForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationType">Instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> on which to form association.</param>
		/// <param name="isApplicable">Instance of <see cref="LorveTra.InventoryRule" /> to associate to <see cref="Generated7BaseTypes.Brareza.Resource" />.</param>
		public void SetIsApplicableForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both objects must be non-null, as their Ids are read here.
			SetIsApplicableForSoftwareInstallationTypeById(softwareInstallationType.Id, isApplicable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// SetIsApplicableForSoftwareInstallationType is a 1-1 association role type helper that sets a relationship to <see cref="LorveTra.InventoryRule" />.
		/// </summary>
		/// <remarks>
		/// IsApplicableForSoftwareInstallationType is role type 'IsApplicableForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="parentId">Identifies instance of <see cref="Generated7BaseTypes.Brareza.Resource" /> on which to form association.</param>
		/// <param name="childId">Identifies instance of <see cref="LorveTra.InventoryRule" /> to associate to <see cref="Generated7BaseTypes.Brareza.Resource" />.</param>
		public void SetIsApplicableForSoftwareInstallationTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Set clears the existing rule first, so this role never ends with two rules after a
			// Set.
			ClearIsApplicableForSoftwareInstallationTypeById(parentId, nsName, token, useHttps);
			// The form call comes after the clear and runs even when nothing was cleared.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareInstallationType"), parentId, new Guid[] { childId });
		}
		#endregion
		#region ServiceDeskIncident.ServiceDeskIncidentsForSoftwareInstallationType
		/// <summary>
		/// GetServiceDeskIncidentsForSoftwareInstallationType is a 0-N association role type helper that retrieves associated objects of type <see cref="LorveTra.ServiceDeskIncident" />.
		/// </summary>
		/// <remarks>
		/// ServiceDeskIncidentsForSoftwareInstallationType is role type 'ServiceDeskIncidentsForSoftwareInstallationType' of 'Association.Comprised_of'."
		/// </remarks>
		/// <param name="softwareInstallationType">Parent object to query.</param>
		/// <returns>Array of <see cref="LorveTra.ServiceDeskIncident" /> objects</returns>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The type is dereferenced for its Id, so a null type throws before the lookup is
			// made.
			return GetServiceDeskIncidentsForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
		}
		#endregion
		#endregion
	}
}
