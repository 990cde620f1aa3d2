using System;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Security;
using System.Security.Principal;
using System.Security.Permissions;
using System.Runtime.Remoting.Messaging;
using System.Collections;

using JalteZa.Framework;
using JalteZa.Components.Default.Exception;
using JalteZa.Components.Default.Configuration;
using JalteZa.Components.Default.Logging;
using JalteZa.Components.Default.Security;
using JalteZa.Components.Default;
using JalteZa.Core.Utility;
using JalteZa.Framework.ComponentModel;
using JalteZa.Framework.Interface;
using JalteZa.Framework.FrameworkException;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using Alvovio.Workflow.Core.Query7;
using System.Web.Services;

namespace LorveTra
{
	/// <summary>
	/// This is the main class of the Resource Service
	/// </summary>	
	public partial class ResourceService
	{
		/// <summary>
		/// This method sets the IsInstalledForInventoryRuleProvider relationship between the parent inventoryRuleProvider and the child inventoryRule
		/// by passing in their Ids
		/// </summary>
		/// <param name="parentId">Id of the parent InventoryRuleProvider</param>
		/// <param name="childId">Id of the child InventoryRule</param>
		public void SetIsInstalledForInventoryRuleProviderById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// Clears before linking, so the provider ends up with exactly one IsInstalled rule.
			// The two calls are separate, so if FormAssociation fails the provider is left with
			// none.
			ResourceModelService svc = ServiceHelper.GetService( nsName, token, useHttps );

			//Remove existing relationship
			ClearIsInstalledForInventoryRuleProviderById( parentId, nsName, token, useHttps );

			//Ensure relationship to prime relationship
			svc.FormAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForInventoryRuleProvider" ), parentId, new Guid[] { childId } );
		}

		/// <summary>
		/// This method retrieves the IsApplicableForInventoryRuleProvider child inventoryRule of the passed in inventoryRuleProvider
		/// </summary>
		/// <param name="inventoryRuleProvider">Parent entity</param>
		/// <returns></returns>
		public InventoryRule GetIsApplicableForInventoryRuleProvider( InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// The provider must not be null. Only its Id is used.
			return GetIsApplicableForInventoryRuleProviderById( inventoryRuleProvider.Id, nsName, token, useHttps );
		}
		
		/// <summary>
		/// This method retrieves the IsApplicableForInventoryRuleProvider child inventoryRule by passing in the
		/// Id of the parent entity
		/// </summary>
		/// <param name="inventoryRuleProviderId">Id of parent entity</param>
		/// <returns></returns>
		public InventoryRule GetIsApplicableForInventoryRuleProviderById( Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// Reads the relation by its name. The type names must match the classes'
			// namespace-qualified names, or Type.GetType yields null.
			InventoryRule[] resources =  (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( inventoryRuleProviderId, "IsApplicableForInventoryRuleProvider", Type.GetType( "LorveTra.InventoryRuleProvider" ), Type.GetType( "LorveTra.InventoryRule" ), nsName, token, useHttps );	
			// The relation is treated as single-valued. When several rules are linked, the first
			// one returned is used and the rest are ignored.
			if ( resources.Length > 0 )
			{
				return (InventoryRule)resources[0];
			}
	
			// Null means no rule is linked. Callers and the Clear method rely on this.
			return null;
		}
		/// <summary>
		/// This method clears the IsApplicableForInventoryRuleProvider relationship using the OOTB method by passing in the inventoryRuleProvider object as 
		/// the parent
		/// </summary>
		/// <param name="inventoryRuleProvider"></param>
		public void ClearIsApplicableForInventoryRuleProvider( InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ClearIsApplicableForInventoryRuleProviderById( inventoryRuleProvider.Id, nsName, token, useHttps );
		}
		
		/// <summary>
		/// This method clears the IsApplicableForInventoryRuleProvider relationship using the OOTB method by passing in the inventoryRuleProvider's Id as 
		/// the parent
		/// </summary>
		/// <param name="inventoryRuleProviderId"></param>
		public void ClearIsApplicableForInventoryRuleProviderById( Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// A service proxy is made for each call from the name, token and https flag. The Clear
			// and Get calls below each make their own.
			ResourceModelService svc = ServiceHelper.GetService( nsName, token, useHttps );

			// Only the child that the getter returns is unlinked. If several rules were linked,
			// the others stay.
			InventoryRule childObj = GetIsApplicableForInventoryRuleProviderById( inventoryRuleProviderId, nsName, token, useHttps );
			
			// Nothing is linked, so there is nothing to break. The service is not called.
			if ( childObj != null )
			{
				svc.BreakAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForInventoryRuleProvider" ), inventoryRuleProviderId, new Guid[] {childObj.Id} );
			}
		}
		/// <summary>
		/// This method sets the IsApplicableForInventoryRuleProvider relationship using OOTB method by passing in the inventoryRuleProvider
		/// and inventoryRule objects
		/// </summary>
		/// <param name="inventoryRuleProvider"></param>
		/// <param name="isApplicable"></param>
		public void SetIsApplicableForInventoryRuleProvider( InventoryRuleProvider inventoryRuleProvider, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps )
		{
			SetIsApplicableForInventoryRuleProviderById( inventoryRuleProvider.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// This method sets the IsApplicableForInventoryRuleProvider relationship between the parent inventoryRuleProvider and the child inventoryRule
		/// by passing in their Ids
		/// </summary>
		/// <param name="parentId">Id of the parent InventoryRuleProvider</param>
		/// <param name="childId">Id of the child InventoryRule</param>
		public void SetIsApplicableForInventoryRuleProviderById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// Replace, not add: any existing IsApplicable rule is unlinked first, so only childId
			// remains linked. Linking the same child again unlinks it and then relinks it.
			ResourceModelService svc = ServiceHelper.GetService( nsName, token, useHttps );

			//Remove existing relationship
			ClearIsApplicableForInventoryRuleProviderById( parentId, nsName, token, useHttps );

			//Ensure relationship to prime relationship
			svc.FormAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForInventoryRuleProvider" ), parentId, new Guid[] { childId } );
		}

		
		
		
		
		public ServiceDeskIncident[] GetServiceDeskIncidentsForInventoryRuleProvider( InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// Only the Id is used. Its links are read from the server, not from the object.
			return GetServiceDeskIncidentsForInventoryRuleProviderById(inventoryRuleProvider.Id, nsName, token, useHttps );
		}

		
		
		
		/// <summary>
		/// Retrieves the ServiceDeskIncidents of the InventoryRuleProvider by its Id.
		/// </summary>
		/// <param name="inventoryRuleProviderId">Id of InventoryRuleProvider</param>
		/// <returns></returns>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForInventoryRuleProviderById( Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// Returns every incident linked through the relation. Callers check for null and empty
			// results.
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent( inventoryRuleProviderId, "ServiceDeskIncidentsForInventoryRuleProvider", Type.GetType( "LorveTra.InventoryRuleProvider" ), Type.GetType( "LorveTra.ServiceDeskIncident" ), nsName, token, useHttps );	
		}

		
		/// <summary>
		/// Clears all ServiceDeskIncidents of the InventoryRuleProvider using the OOTB method by passing in inventoryRuleProvider as the parent.
		/// </summary>
		/// <param name="inventoryRuleProvider"></param>
		public void ClearServiceDeskIncidentsForInventoryRuleProvider( InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ClearServiceDeskIncidentsForInventoryRuleProviderById( inventoryRuleProvider.Id, nsName, token, useHttps );
		}

		
		/// <summary>
		/// Clears all ServiceDeskIncidents of the InventoryRuleProvider using the OOTB method.
		/// </summary>
		/// <param name="inventoryRuleProviderId">Id of InventoryRuleProvider</param>
		public void ClearServiceDeskIncidentsForInventoryRuleProviderById( Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ResourceModelService svc = ServiceHelper.GetService( nsName, token, useHttps );

			// The current links are read first, so the break lists exactly the linked incidents.
			ServiceDeskIncident[] ServiceDeskIncidents = this.GetServiceDeskIncidentsForInventoryRuleProviderById( inventoryRuleProviderId, nsName, token, useHttps );
			
			// No links means no service call. BreakAssociation is never sent an empty list.
			if ( ServiceDeskIncidents != null && ServiceDeskIncidents.Length > 0 )
			{
				Guid[] ids = ServiceHelper.BuildGuidsFromResources( ServiceDeskIncidents );
				
				svc.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskIncidentsForInventoryRuleProvider" ), inventoryRuleProviderId, ids );
			}
		}


		/// <summary>
		/// Removes the specified ServiceDeskIncidents from the InventoryRuleProvider using OOTB method (by passing the inventoryRuleProvider and ServiceDeskIncidents) .
		/// </summary>
		/// <param name="serviceDeskIncidents"></param>
		/// <param name="inventoryRuleProvider"></param>
		public void RemoveServiceDeskIncidentsForInventoryRuleProvider( ServiceDeskIncident[] serviceDeskIncidents, InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// Turns the resources into their Ids and passes them on. The parent is given as the
			// second argument, after the child list.
			RemoveServiceDeskIncidentsForInventoryRuleProviderById( ServiceHelper.BuildGuidsFromResources( serviceDeskIncidents ), inventoryRuleProvider.Id, nsName, token, useHttps ); 
		}


		/// <summary>
		/// Removes the specified ServiceDeskIncidents from the InventoryRuleProvider using OOTB method (by passing the Ids).
		/// </summary>
		/// <param name="serviceDeskIncidentsIds"></param>
		/// <param name="inventoryRuleProviderId">Id of InventoryRuleProvider</param>
		public void RemoveServiceDeskIncidentsForInventoryRuleProviderById( Guid[] serviceDeskIncidentsIds, Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ResourceModelService svc = ServiceHelper.GetService( nsName, token, useHttps );

			// A null or empty Id list does nothing. Ids that are not linked are passed to the
			// service as given.
			if ( serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0 )
			{
				svc.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskIncidentsForInventoryRuleProvider" ), inventoryRuleProviderId, serviceDeskIncidentsIds );
			}
		}


		/// <summary>
		/// Sets the ServiceDeskIncidents of the InventoryRuleProvider using OOTB method by passing the InventoryRuleProvider and ServiceDeskIncident
		/// </summary>
		/// <param name="inventoryRuleProvider"></param>
		/// <param name="serviceDeskIncidents"></param>
		public void SetServiceDeskIncidentsForInventoryRuleProvider( InventoryRuleProvider inventoryRuleProvider, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// Both objects must be non-null. Only their Ids are passed on.
			SetServiceDeskIncidentsForInventoryRuleProviderById( inventoryRuleProvider.Id, serviceDeskIncidents.Id, nsName, token, useHttps );	
		}


		/// <summary>
		/// Sets the ServiceDeskIncidents of the InventoryRuleProvider by passing the Ids.
		/// </summary>
		/// <param name="parentId">Id of the InventoryRuleProvider</param>
		/// <param name="childId">Id of the ServiceDeskIncident</param>
		public void SetServiceDeskIncidentsForInventoryRuleProviderById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// Although the relation holds many incidents, this clears all of them and then links
			// only childId. After the call the provider has exactly one incident. To add or drop
			// single incidents, use Remove or a direct association.
			ResourceModelService svc = ServiceHelper.GetService( nsName, token, useHttps );

			//Remove existing relationship
			ClearServiceDeskIncidentsForInventoryRuleProviderById( parentId, nsName, token, useHttps );

			//Ensure relationship to prime relationship
			svc.FormAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskIncidentsForInventoryRuleProvider" ), parentId, new Guid[] { childId } );
		}
		/// <summary>
		/// This method sets the IsUpgradableForInventoryRuleProvider relationship between the parent inventoryRuleProvider and the child inventoryRule
		/// by passing in their Ids
		/// </summary>
		/// <param name="parentId">Id of the parent InventoryRuleProvider</param>
		/// <param name="childId">Id of the child InventoryRule</param>
		public void SetIsUpgradableForInventoryRuleProviderById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// Clears before linking, so only childId stays as the IsUpgradable rule.
			ResourceModelService svc = ServiceHelper.GetService( nsName, token, useHttps );

			//Remove existing relationship
			ClearIsUpgradableForInventoryRuleProviderById( parentId, nsName, token, useHttps );

			//Ensure relationship to prime relationship
			svc.FormAssociation( EnumHelper.GetGuidForEnum( "IsUpgradableForInventoryRuleProvider" ), parentId, new Guid[] { childId } );
		}

		/// <summary>
		/// This method retrieves the IsUpgradableForInventoryRuleProvider child inventoryRule of the passed in inventoryRuleProvider
		/// </summary>
		/// <param name="inventoryRuleProvider">Parent entity</param>
		/// <returns></returns>
		public InventoryRule GetIsUpgradableForInventoryRuleProvider( InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps )
		{
			return GetIsUpgradableForInventoryRuleProviderById( inventoryRuleProvider.Id, nsName, token, useHttps );
		}
		
		/// <summary>
		/// This method retrieves the IsUpgradableForInventoryRuleProvider child inventoryRule by passing in the
		/// Id of the parent entity
		/// </summary>
		/// <param name="inventoryRuleProviderId">Id of parent entity</param>
		/// <returns></returns>
		public InventoryRule GetIsUpgradableForInventoryRuleProviderById( Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// Reads the IsUpgradable relation. The type names must match the namespace-qualified
			// class names.
			InventoryRule[] resources =  (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( inventoryRuleProviderId, "IsUpgradableForInventoryRuleProvider", Type.GetType( "LorveTra.InventoryRuleProvider" ), Type.GetType( "LorveTra.InventoryRule" ), nsName, token, useHttps );	
			// The first linked rule wins. Any others are ignored.
			if ( resources.Length > 0 )
			{
				return (InventoryRule)resources[0];
			}
	
			// Null means no IsUpgradable rule is linked.
			return null;
		}
		/// <summary>
		/// This method clears the IsUpgradableForInventoryRuleProvider relationship using the OOTB method by passing in the inventoryRuleProvider object as 
		/// the parent
		/// </summary>
		/// <param name="inventoryRuleProvider"></param>
		public void ClearIsUpgradableForInventoryRuleProvider( InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ClearIsUpgradableForInventoryRuleProviderById( inventoryRuleProvider.Id, nsName, token, useHttps );
		}
		
		/// <summary>
		/// This method clears the IsUpgradableForInventoryRuleProvider relationship using the OOTB method by passing in the inventoryRuleProvider's Id as 
		/// the parent
		/// </summary>
		/// <param name="inventoryRuleProviderId"></param>
		public void ClearIsUpgradableForInventoryRuleProviderById( Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ResourceModelService svc = ServiceHelper.GetService( nsName, token, useHttps );

			// Only the first linked rule is unlinked, as with IsApplicable.
			InventoryRule childObj = GetIsUpgradableForInventoryRuleProviderById( inventoryRuleProviderId, nsName, token, useHttps );
			
			if ( childObj != null )
			{
				svc.BreakAssociation( EnumHelper.GetGuidForEnum( "IsUpgradableForInventoryRuleProvider" ), inventoryRuleProviderId, new Guid[] {childObj.Id} );
			}
		}
		/// <summary>
		/// This method sets the IsUpgradableForInventoryRuleProvider relationship using OOTB method by passing in the inventoryRuleProvider
		/// and inventoryRule objects
		/// </summary>
		/// <param name="inventoryRuleProvider"></param>
		/// <param name="isUpgradable"></param>
		public void SetIsUpgradableForInventoryRuleProvider( InventoryRuleProvider inventoryRuleProvider, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps )
		{
			SetIsUpgradableForInventoryRuleProviderById( inventoryRuleProvider.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		
		
		public InventoryRule[] GetDefaultPackagePolicyForInventoryRuleProvider( InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps )
		{
			return GetDefaultPackagePolicyForInventoryRuleProviderById(inventoryRuleProvider.Id, nsName, token, useHttps );
		}

		
		
		
		/// <summary>
		/// Retrieves the defaultPackagePolicies of the InventoryRuleProvider by its Id.
		/// </summary>
		/// <param name="inventoryRuleProviderId">Id of InventoryRuleProvider</param>
		/// <returns></returns>
		public InventoryRule[] GetDefaultPackagePolicyForInventoryRuleProviderById( Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// Returns every rule linked as a default package policy. More than one may exist,
			// unlike IsApplicable and IsUpgradable.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( inventoryRuleProviderId, "DefaultPackagePolicyForInventoryRuleProvider", Type.GetType( "LorveTra.InventoryRuleProvider" ), Type.GetType( "LorveTra.InventoryRule" ), nsName, token, useHttps );	
		}

		
		/// <summary>
		/// Clears all defaultPackagePolicies of the InventoryRuleProvider using the OOTB method by passing in inventoryRuleProvider as the parent.
		/// </summary>
		/// <param name="inventoryRuleProvider"></param>
		public void ClearDefaultPackagePolicyForInventoryRuleProvider( InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ClearDefaultPackagePolicyForInventoryRuleProviderById( inventoryRuleProvider.Id, nsName, token, useHttps );
		}

		
		/// <summary>
		/// Clears all defaultPackagePolicies of the InventoryRuleProvider using the OOTB method.
		/// </summary>
		/// <param name="inventoryRuleProviderId">Id of InventoryRuleProvider</param>
		public void ClearDefaultPackagePolicyForInventoryRuleProviderById( Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ResourceModelService svc = ServiceHelper.GetService( nsName, token, useHttps );

			// All current policies are read so the whole relation can be broken in one call.
			InventoryRule[] defaultPackagePolicys = this.GetDefaultPackagePolicyForInventoryRuleProviderById( inventoryRuleProviderId, nsName, token, useHttps );
			
			// Skips the service call when no policies are linked.
			if ( defaultPackagePolicys != null && defaultPackagePolicys.Length > 0 )
			{
				Guid[] ids = ServiceHelper.BuildGuidsFromResources( defaultPackagePolicys );
				
				svc.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackagePolicyForInventoryRuleProvider" ), inventoryRuleProviderId, ids );
			}
		}


		/// <summary>
		/// Removes the specified defaultPackagePolicies from the InventoryRuleProvider using OOTB method (by passing the inventoryRuleProvider and defaultPackagePolicies) .
		/// </summary>
		/// <param name="defaultPackagePolicy"></param>
		/// <param name="inventoryRuleProvider"></param>
		public void RemoveDefaultPackagePolicyForInventoryRuleProvider( InventoryRule[] defaultPackagePolicy, InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// The child list comes first and the provider second, the reverse of the Set methods.
			RemoveDefaultPackagePolicyForInventoryRuleProviderById( ServiceHelper.BuildGuidsFromResources( defaultPackagePolicy ), inventoryRuleProvider.Id, nsName, token, useHttps ); 
		}


		/// <summary>
		/// Removes the specified defaultPackagePolicies from the InventoryRuleProvider using OOTB method (by passing the Ids).
		/// </summary>
		/// <param name="defaultPackagePolicyIds"></param>
		/// <param name="inventoryRuleProviderId">Id of InventoryRuleProvider</param>
		public void RemoveDefaultPackagePolicyForInventoryRuleProviderById( Guid[] defaultPackagePolicyIds, Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ResourceModelService svc = ServiceHelper.GetService( nsName, token, useHttps );

			// A null or empty list does nothing.
			if ( defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0 )
			{
				svc.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackagePolicyForInventoryRuleProvider" ), inventoryRuleProviderId, defaultPackagePolicyIds );
			}
		}


		/// <summary>
		/// Sets the defaultPackagePolicies of the InventoryRuleProvider using OOTB method by passing the InventoryRuleProvider and InventoryRule
		/// </summary>
		/// <param name="inventoryRuleProvider"></param>
		/// <param name="defaultPackagePolicy"></param>
		public void SetDefaultPackagePolicyForInventoryRuleProvider( InventoryRuleProvider inventoryRuleProvider, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps )
		{
			SetDefaultPackagePolicyForInventoryRuleProviderById( inventoryRuleProvider.Id, defaultPackagePolicy.Id, nsName, token, useHttps );	
		}


		/// <summary>
		/// Sets the defaultPackagePolicies of the InventoryRuleProvider by passing the Ids.
		/// </summary>
		/// <param name="parentId">Id of the InventoryRuleProvider</param>
		/// <param name="childId">Id of the InventoryRule</param>
		public void SetDefaultPackagePolicyForInventoryRuleProviderById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// Replaces every default package policy with the single childId. The clear runs first,
			// so a failing FormAssociation leaves the provider with no policies.
			ResourceModelService svc = ServiceHelper.GetService( nsName, token, useHttps );

			//Remove existing relationship
			ClearDefaultPackagePolicyForInventoryRuleProviderById( parentId, nsName, token, useHttps );

			//Ensure relationship to prime relationship
			svc.FormAssociation( EnumHelper.GetGuidForEnum( "DefaultPackagePolicyForInventoryRuleProvider" ), parentId, new Guid[] { childId } );
		}

		
		/// <summary>
		/// fetchDataWith names which data classes are loaded with each invoice. Classes left out
		/// are not filled.
		/// </summary>
		public Invoice[] GetInvoiceByIds( Guid[] ids, InvoiceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps )
		{
			return (Invoice[])ServiceHelper.GetResourcesById( ids, fetchDataWith, Type.GetType("LorveTra.Invoice"), nsName, token, useHttps );
		}		

		
		/// <summary>
		/// Loads every invoice of this type, with only the data classes named in fetchDataWith.
		/// </summary>
		public Invoice[] GetAllInvoices( InvoiceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps )
		{
			return (Invoice[])ServiceHelper.GetAllResourcesOfType( Type.GetType("LorveTra.Invoice"), fetchDataWith, nsName, token, useHttps );
		}		
		
		
		/// <summary>
		/// Saves the invoice and returns the resource Guid the save reports. An Id of Guid.Empty
		/// marks a new invoice. It is created first, then its data classes are written in a second
		/// call. Dirty flags are cleared only after the save succeeds.
		/// </summary>
		public Guid SaveInvoice( Invoice invoice, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			bool isCreated = false;
		// A new invoice is created with only its name and description. The server-assigned Id,
		// owner and creation fields are copied back onto the caller's object, so the same object
		// carries its real Id after the call.
		if ( invoice.Id.Equals(Guid.Empty) )
		{
			isCreated = true;
			Invoice createdInvoice = (Invoice)ServiceHelper.CreateResource( invoice.Name, invoice.Description, Type.GetType("LorveTra.Invoice"), nsName, token, useHttps);
			// Id is only settable through SetProtectedInfo. Every data class below and the final
			// SaveResource refer to invoice.Id, so it must be set before ResourceData is built.
			invoice.SetProtectedInfo("_id", createdInvoice.Id);
			invoice.OwnerNSGUID = createdInvoice.OwnerNSGUID;
			invoice.CreateDate = createdInvoice.CreateDate;
			invoice.CreatedBy = createdInvoice.CreatedBy;
		}
		// Built after the create step so the resource data picks up the new Id and owner.
		ResourceData resData = ServiceHelper.CreateResourceDataFromResource(invoice);
		
		ArrayList dataClasses = new ArrayList();
		// This one list is reused by every multi-row data class, so each block must clear it
		// before filling it.
		ArrayList dataRows = new ArrayList();
		
		DataClassData dataClass = null;
		
					
			// A null collection means "leave unchanged" and no data class is sent. On a new
			// invoice every non-null class is sent. On an existing one, a class is sent only when
			// its property is marked dirty.
			if ( (invoice.AssociatedDocuments != null) && ( isCreated || invoice.IsDirty( "AssociatedDocuments" ) ) )
			{
				AssociatedDocuments[] itemArray = invoice.AssociatedDocuments;
				dataClass = new DataClassData();
				dataClass.DataClassName = "AssociatedDocuments";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
			
				// Rows left from an earlier data class would otherwise be saved under this one.
				dataRows.Clear();

				foreach ( AssociatedDocuments item in itemArray )
				{
					// Null entries are dropped. An array holding only nulls still counts as
					// non-empty here, so the data class is sent with no rows.
					if ( item != null )
					{
						dataRows.Add(item.MyDataRow);
					}
				}
				
				// An empty (not null) array removes the whole data class from the stored invoice.
				// This runs at once, before SaveResource, so it takes effect even if the save
				// below fails.
				if ( itemArray.Length == 0 )
				{
					svc.RemoveDataClassFromResource( invoice.Id, dataClass.DataClassGUID );
				}
				else
				{
					dataClass.DataRows = (DataClassRowData[])dataRows.ToArray( typeof(DataClassRowData) );
				}
				
				dataClasses.Add(dataClass);
			}
			
		
					
			// Single-row data class. The invoice's Comment is sent as exactly one row. Null skips
			// it and never removes stored data.
			if ( (invoice.Comment != null) && ( isCreated || invoice.IsDirty( "Comment" ) ) )
			{
				Comment comment = invoice.Comment;
				dataClass = new DataClassData();
				dataClass.DataClassName = "Comment";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
			
				dataClass.DataRows = new DataClassRowData[] {comment.MyDataRow};					
				
				dataClasses.Add(dataClass);
			}
			
		
					
			// Single-row data class, with the same null and dirty rules as Comment.
			if ( (invoice.InvoiceInformation != null) && ( isCreated || invoice.IsDirty( "InvoiceInformation" ) ) )
			{
				InvoiceInformation invoiceInformation = invoice.InvoiceInformation;
				dataClass = new DataClassData();
				dataClass.DataClassName = "InvoiceInformation";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("InvoiceInformation");
			
				dataClass.DataRows = new DataClassRowData[] {invoiceInformation.MyDataRow};					
				
				dataClasses.Add(dataClass);
			}
			
		
					
			// Same rules as AssociatedDocuments: null skips, empty removes the stored class, and
			// null items are dropped.
			if ( (invoice.LineItems != null) && ( isCreated || invoice.IsDirty( "LineItems" ) ) )
			{
				LineItems[] itemArray = invoice.LineItems;
				dataClass = new DataClassData();
				dataClass.DataClassName = "LineItems";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("LineItems");
			
				// Clears rows that AssociatedDocuments put in the shared list.
				dataRows.Clear();

				foreach ( LineItems item in itemArray )
				{
					if ( item != null )
					{
						dataRows.Add(item.MyDataRow);
					}
				}
				
				if ( itemArray.Length == 0 )
				{
					svc.RemoveDataClassFromResource( invoice.Id, dataClass.DataClassGUID );
				}
				else
				{
					dataClass.DataRows = (DataClassRowData[])dataRows.ToArray( typeof(DataClassRowData) );
				}
				
				dataClasses.Add(dataClass);
			}
			
		
					
			// Same rules as the other multi-row classes. The list is cleared again so LineItems
			// rows do not carry over.
			if ( (invoice.ParentLines != null) && ( isCreated || invoice.IsDirty( "ParentLines" ) ) )
			{
				ParentLines[] itemArray = invoice.ParentLines;
				dataClass = new DataClassData();
				dataClass.DataClassName = "ParentLines";
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ParentLines");
			
				dataRows.Clear();

				foreach ( ParentLines item in itemArray )
				{
					if ( item != null )
					{
						dataRows.Add(item.MyDataRow);
					}
				}
				
				if ( itemArray.Length == 0 )
				{
					svc.RemoveDataClassFromResource( invoice.Id, dataClass.DataClassGUID );
				}
				else
				{
					dataClass.DataRows = (DataClassRowData[])dataRows.ToArray( typeof(DataClassRowData) );
				}
				
				dataClasses.Add(dataClass);
			}
			
		
		// Only the classes gathered above go into the save. Classes not listed are left as they
		// are stored.
		resData.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
		
		// Wraps any save failure with the resource type and Id and keeps the cause as the inner
		// exception. For a new invoice the resource already exists at this point, so a failure
		// leaves it created without its data classes.
		try
		{			
			svc.SaveResource(resData);
		}
		catch( Exception exc )
		{
			throw new Exception( String.Format( "Error saving resource: {0} - {1}" , "Invoice", invoice.Id), exc );
		}
		
		// Runs only after a successful save. If the save threw, the dirty flags stay set and a
		// retry sends the same classes again.
		invoice.ClearDirtyAttributes();
		
		if ( isCreated )
		{
			isCreated = true;
			dataClass = new DataClassData();
		}
		
		return resData.ResourceGUID;
	
		}		
		
		public void DeleteInvoice( Invoice invoice, string nsName, ProxySecurityToken token, bool useHttps )
		{
			DeleteInvoiceById( invoice.Id, nsName, token, useHttps );
		}
			

		/// <summary>
		/// Deletes the invoice resource by Id in one service call.
		/// </summary>
		public void DeleteInvoiceById( Guid invoiceId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);

			svc.DeleteResource( invoiceId );			
		}		
		
		
		
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForInvoice( Invoice invoice, string nsName, ProxySecurityToken token, bool useHttps )
		{
			return GetServiceDeskChangesAffectingResourceForInvoiceById(invoice.Id, nsName, token, useHttps );
		}

		
		
		
		/// <summary>
		/// Retrieves the serviceDeskChangesAffectingResources of the Invoice by its Id.
		/// </summary>
		/// <param name="invoiceId">Id of Invoice</param>
		/// <returns></returns>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForInvoiceById( Guid invoiceId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// Returns every change linked to the invoice through this relation.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent( invoiceId, "ServiceDeskChangesAffectingResourceForInvoice", Type.GetType( "LorveTra.Invoice" ), Type.GetType( "LorveTra.ServiceDeskChange" ), nsName, token, useHttps );	
		}

		
		/// <summary>
		/// Clears all serviceDeskChangesAffectingResources of the Invoice using the OOTB method by passing in invoice as the parent.
		/// </summary>
		/// <param name="invoice"></param>
		public void ClearServiceDeskChangesAffectingResourceForInvoice( Invoice invoice, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ClearServiceDeskChangesAffectingResourceForInvoiceById( invoice.Id, nsName, token, useHttps );
		}

		
		/// <summary>
		/// Clears all serviceDeskChangesAffectingResources of the Invoice using the OOTB method.
		/// </summary>
		/// <param name="invoiceId">Id of Invoice</param>
		public void ClearServiceDeskChangesAffectingResourceForInvoiceById( Guid invoiceId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ResourceModelService svc = ServiceHelper.GetService( nsName, token, useHttps );

			// The current links are read so the break covers all of them.
			ServiceDeskChange[] serviceDeskChangesAffectingResources = this.GetServiceDeskChangesAffectingResourceForInvoiceById( invoiceId, nsName, token, useHttps );
			
			// No links, no service call.
			if ( serviceDeskChangesAffectingResources != null && serviceDeskChangesAffectingResources.Length > 0 )
			{
				Guid[] ids = ServiceHelper.BuildGuidsFromResources( serviceDeskChangesAffectingResources );
				
				svc.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskChangesAffectingResourceForInvoice" ), invoiceId, ids );
			}
		}


		/// <summary>
		/// Removes the specified serviceDeskChangesAffectingResources from the Invoice using OOTB method (by passing the invoice and serviceDeskChangesAffectingResources) .
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResource"></param>
		/// <param name="invoice"></param>
		public void RemoveServiceDeskChangesAffectingResourceForInvoice( ServiceDeskChange[] serviceDeskChangesAffectingResource, Invoice invoice, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// Children come first and the invoice second in this overload.
			RemoveServiceDeskChangesAffectingResourceForInvoiceById( ServiceHelper.BuildGuidsFromResources( serviceDeskChangesAffectingResource ), invoice.Id, nsName, token, useHttps ); 
		}


		/// <summary>
		/// Removes the specified serviceDeskChangesAffectingResources from the Invoice using OOTB method (by passing the Ids).
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResourceIds"></param>
		/// <param name="invoiceId">Id of Invoice</param>
		public void RemoveServiceDeskChangesAffectingResourceForInvoiceById( Guid[] serviceDeskChangesAffectingResourceIds, Guid invoiceId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ResourceModelService svc = ServiceHelper.GetService( nsName, token, useHttps );

			// A null or empty list does nothing.
			if ( serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0 )
			{
				svc.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskChangesAffectingResourceForInvoice" ), invoiceId, serviceDeskChangesAffectingResourceIds );
			}
		}


		/// <summary>
		/// Sets the serviceDeskChangesAffectingResources of the Invoice using OOTB method by passing the Invoice and ServiceDeskChange
		/// </summary>
		/// <param name="invoice"></param>
		/// <param name="serviceDeskChangesAffectingResource"></param>
		public void SetServiceDeskChangesAffectingResourceForInvoice( Invoice invoice, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps )
		{
			SetServiceDeskChangesAffectingResourceForInvoiceById( invoice.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps );	
		}


		/// <summary>
		/// Sets the serviceDeskChangesAffectingResources of the Invoice by passing the Ids.
		/// </summary>
		/// <param name="parentId">Id of the Invoice</param>
		/// <param name="childId">Id of the ServiceDeskChange</param>
		public void SetServiceDeskChangesAffectingResourceForInvoiceById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// Replaces all linked changes with the single childId. The clear and the link are
			// separate server calls and are not atomic.
			ResourceModelService svc = ServiceHelper.GetService( nsName, token, useHttps );

			//Remove existing relationship
			ClearServiceDeskChangesAffectingResourceForInvoiceById( parentId, nsName, token, useHttps );

			//Ensure relationship to prime relationship
			svc.FormAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskChangesAffectingResourceForInvoice" ), parentId, new Guid[] { childId } );
		}

		
		
		
		
		public ServiceDeskProblem[] GetServiceDeskProblemsForInvoice( Invoice invoice, string nsName, ProxySecurityToken token, bool useHttps )
		{
			return GetServiceDeskProblemsForInvoiceById(invoice.Id, nsName, token, useHttps );
		}

		
		
		
		/// <summary>
		/// Retrieves the serviceDeskProblems of the Invoice by its Id.
		/// </summary>
		/// <param name="invoiceId">Id of Invoice</param>
		/// <returns></returns>
		public ServiceDeskProblem[] GetServiceDeskProblemsForInvoiceById( Guid invoiceId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// Returns every problem linked to the invoice.
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent( invoiceId, "ServiceDeskProblemsForInvoice", Type.GetType( "LorveTra.Invoice" ), Type.GetType( "LorveTra.ServiceDeskProblem" ), nsName, token, useHttps );	
		}

		
		/// <summary>
		/// Clears all serviceDeskProblems of the Invoice using the OOTB method by passing in invoice as the parent.
		/// </summary>
		/// <param name="invoice"></param>
		public void ClearServiceDeskProblemsForInvoice( Invoice invoice, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ClearServiceDeskProblemsForInvoiceById( invoice.Id, nsName, token, useHttps );
		}

		
		/// <summary>
		/// Clears all serviceDeskProblems of the Invoice using the OOTB method.
		/// </summary>
		/// <param name="invoiceId">Id of Invoice</param>
		public void ClearServiceDeskProblemsForInvoiceById( Guid invoiceId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ResourceModelService svc = ServiceHelper.GetService( nsName, token, useHttps );

			// Reads the current links so every one is broken.
			ServiceDeskProblem[] serviceDeskProblems = this.GetServiceDeskProblemsForInvoiceById( invoiceId, nsName, token, useHttps );
			
			// Skips the service call when nothing is linked.
			if ( serviceDeskProblems != null && serviceDeskProblems.Length > 0 )
			{
				Guid[] ids = ServiceHelper.BuildGuidsFromResources( serviceDeskProblems );
				
				svc.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskProblemsForInvoice" ), invoiceId, ids );
			}
		}


		/// <summary>
		/// Removes the specified serviceDeskProblems from the Invoice using OOTB method (by passing the invoice and serviceDeskProblems) .
		/// </summary>
		/// <param name="serviceDeskProblems"></param>
		/// <param name="invoice"></param>
		public void RemoveServiceDeskProblemsForInvoice( ServiceDeskProblem[] serviceDeskProblems, Invoice invoice, string nsName, ProxySecurityToken token, bool useHttps )
		{
			RemoveServiceDeskProblemsForInvoiceById( ServiceHelper.BuildGuidsFromResources( serviceDeskProblems ), invoice.Id, nsName, token, useHttps ); 
		}


		/// <summary>
		/// Removes the specified serviceDeskProblems from the Invoice using OOTB method (by passing the Ids).
		/// </summary>
		/// <param name="serviceDeskProblemsIds"></param>
		/// <param name="invoiceId">Id of Invoice</param>
		public void RemoveServiceDeskProblemsForInvoiceById( Guid[] serviceDeskProblemsIds, Guid invoiceId, string nsName, ProxySecurityToken token, bool useHttps )
		{
			ResourceModelService svc = ServiceHelper.GetService( nsName, token, useHttps );

			// A null or empty list leaves the associations untouched.
			if ( serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0 )
			{
				svc.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskProblemsForInvoice" ), invoiceId, serviceDeskProblemsIds );
			}
		}


		/// <summary>
		/// Sets the serviceDeskProblems of the Invoice using OOTB method by passing the Invoice and ServiceDeskProblem
		/// </summary>
		/// <param name="invoice"></param>
		/// <param name="serviceDeskProblems"></param>
		public void SetServiceDeskProblemsForInvoice( Invoice invoice, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps )
		{
			// Goes to the Id-based setter, which by the pattern above replaces all linked problems
			// with this one.
			SetServiceDeskProblemsForInvoiceById( invoice.Id, serviceDeskProblems.Id, nsName, token, useHttps );	
		}


	}
	
}
