namespace LorveTra
{	
	public partial class ResourceService
	{
		
		/// <summary>
		/// Sets (by clearing and then adding) the given child InventoryRule resource as the ServiceDeskProblemsForInvoice for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void SetServiceDeskProblemsForInvoiceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The service proxy is obtained before Clear. Clear opens its own proxy, so the two
			// calls do not share one.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing before forming the association leaves exactly one child linked, whatever
			// was linked before. The two calls are separate service requests, so a failure in
			// FormAssociation leaves the invoice with no child.
			ClearServiceDeskProblemsForInvoiceById(parentId, nsName, token, useHttps);
			
				rs.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForInvoice"), parentId, new global::System.Guid[] { childId });
		}
			
		/// <summary>
		/// Returns the IsInstalledForInvoice InventoryRule resource for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public InventoryRule GetIsInstalledForInvoice(Invoice invoice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Throws if invoice is null, because its Id is read directly.
			return GetIsInstalledForInvoiceById(invoice.Id, nsName, token, useHttps);
		}
		
				/// <summary>
		/// Returns the IsInstalledForInvoice InventoryRule resource for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public InventoryRule GetIsInstalledForInvoiceById(global::System.Guid invoiceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The type names must match the class names in the LorveTra namespace. If they do not,
			// Type.GetType returns null.
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(invoiceId, "IsInstalledForInvoice", global::System.Type.GetType("LorveTra.Invoice"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Only the first associated rule is returned, and any others are ignored. An empty
			// result gives null. The code reads Length without a null check, so it relies on the
			// helper returning an array.
			if(associatedResources.Length > 0) {
				return associatedResources[0];
			}
			return null;
		}
		
		/// <summary>
		/// Clears (removes the association) the IsInstalledForInvoice InventoryRule resource from the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void ClearIsInstalledForInvoice(Invoice invoice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForInvoiceById(invoice.Id, nsName, token, useHttps);
		}
		
				/// <summary>
		/// Clears (removes the association) the IsInstalledForInvoice InventoryRule resource from the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void ClearIsInstalledForInvoiceById(global::System.Guid invoiceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
			// The current child is looked up first because BreakAssociation needs the child's Id.
			// When nothing is linked, no break request is sent.
			InventoryRule child = GetIsInstalledForInvoiceById(invoiceId, nsName, token, useHttps);
			if(child != null)
			{
					rs.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForInvoice"), invoiceId, new global::System.Guid[] { child.Id }) ;
			}
		}		
		
		/// <summary>
		/// Sets (by clearing and then adding) the given child InventoryRule resource as the IsInstalledForInvoice for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void SetIsInstalledForInvoice(Invoice invoice, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both invoice and isInstalled must be non-null, since only their Ids are passed on.
			SetIsInstalledForInvoiceById(invoice.Id, isInstalled.Id, nsName, token, useHttps);
		}
		
				/// <summary>
		/// Sets (by clearing and then adding) the given child InventoryRule resource as the IsInstalledForInvoice for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void SetIsInstalledForInvoiceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing before forming the association keeps this link single-valued. Each call is
			// a separate request, so a failure between them leaves the link empty.
			ClearIsInstalledForInvoiceById(parentId, nsName, token, useHttps);
			
				rs.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForInvoice"), parentId, new global::System.Guid[] { childId });
		}
			
		/// <summary>
		/// Returns the IsApplicableForInvoice InventoryRule resource for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public InventoryRule GetIsApplicableForInvoice(Invoice invoice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForInvoiceById(invoice.Id, nsName, token, useHttps);
		}
		
				/// <summary>
		/// Returns the IsApplicableForInvoice InventoryRule resource for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public InventoryRule GetIsApplicableForInvoiceById(global::System.Guid invoiceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(invoiceId, "IsApplicableForInvoice", global::System.Type.GetType("LorveTra.Invoice"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Only the first associated rule is returned. An empty result gives null.
			if(associatedResources.Length > 0) {
				return associatedResources[0];
			}
			return null;
		}
		
		/// <summary>
		/// Clears (removes the association) the IsApplicableForInvoice InventoryRule resource from the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void ClearIsApplicableForInvoice(Invoice invoice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForInvoiceById(invoice.Id, nsName, token, useHttps);
		}
		
				/// <summary>
		/// Clears (removes the association) the IsApplicableForInvoice InventoryRule resource from the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void ClearIsApplicableForInvoiceById(global::System.Guid invoiceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
			// The current child is looked up first because BreakAssociation needs the child's Id.
			// When nothing is linked, no break request is sent.
			InventoryRule child = GetIsApplicableForInvoiceById(invoiceId, nsName, token, useHttps);
			if(child != null)
			{
					rs.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForInvoice"), invoiceId, new global::System.Guid[] { child.Id }) ;
			}
		}		
		
		/// <summary>
		/// Sets (by clearing and then adding) the given child InventoryRule resource as the IsApplicableForInvoice for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void SetIsApplicableForInvoice(Invoice invoice, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForInvoiceById(invoice.Id, isApplicable.Id, nsName, token, useHttps);
		}
		
				/// <summary>
		/// Sets (by clearing and then adding) the given child InventoryRule resource as the IsApplicableForInvoice for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void SetIsApplicableForInvoiceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing before forming the association keeps this link single-valued. Each call is
			// a separate request, so a failure between them leaves the link empty.
			ClearIsApplicableForInvoiceById(parentId, nsName, token, useHttps);
			
				rs.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForInvoice"), parentId, new global::System.Guid[] { childId });
		}
			
		/// <summary>
		/// Returns the ServiceDeskIncidentsForInvoice ServiceDeskIncident resles for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForInvoice(Invoice invoice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForInvoiceById(invoice.Id, nsName, token, useHttps);
		}
		
				/// <summary>
		/// Returns the ServiceDeskIncidentsForInvoice ServiceDeskIncident resles for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForInvoiceById(global::System.Guid invoiceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The object array from the helper is cast to the typed array. This cast only succeeds
			// when the helper builds an array of this element type.
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(invoiceId, "ServiceDeskIncidentsForInvoice", global::System.Type.GetType("LorveTra.Invoice"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears, or removes all associations of, the ServiceDeskIncidentsForInvoice ServiceDeskIncident resles for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void ClearServiceDeskIncidentsForInvoice(Invoice invoice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForInvoiceById(invoice.Id, nsName, token, useHttps);
		}
		
				/// <summary>
		/// Clears, or removes all associations of, the ServiceDeskIncidentsForInvoice ServiceDeskIncident resles for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void ClearServiceDeskIncidentsForInvoiceById(global::System.Guid invoiceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] children = GetServiceDeskIncidentsForInvoiceById(invoiceId, nsName, token, useHttps);
			// A null or empty result sends no request. Otherwise all linked incidents are broken
			// in one call.
			if(children != null && children.Length > 0)
			{
				rs.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForInvoice"), invoiceId, ServiceHelper.BuildGuidsFromResources(children));
			}
		}		
		
		/// <summary>
		/// Remove the specified existing ServiceDeskIncidentsForInvoice ServiceDeskIncident resource from the given Invoice a resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void RemoveServiceDeskIncidentsForInvoice(ServiceDeskIncident[] serviceDeskIncidents, Invoice invoice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The resources are turned into Ids before the call. Passing an empty array sends no
			// request.
			RemoveServiceDeskIncidentsForInvoiceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), invoice.Id, nsName, token, useHttps);
		}
		
				/// <summary>
		/// Remove the specified existing ServiceDeskIncidentsForInvoice ServiceDeskIncident resource from the given Invoice a resource.
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		/// </summary>
		public void RemoveServiceDeskIncidentsForInvoiceById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid invoiceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty Id list is a no-op, and no request is sent.
			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				rs.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForInvoice"), invoiceId, serviceDeskIncidentsIds);
			}
		}
			
		/// <summary>
		/// Sets (by clearing and then adding) the given child ServiceDeskIncident resource as the ServiceDeskIncidentsForInvoice for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void SetServiceDeskIncidentsForInvoice(Invoice invoice, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForInvoiceById(invoice.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		
				/// <summary>
		/// Sets (by clearing and then adding) the given child ServiceDeskIncident resource as the ServiceDeskIncidentsForInvoice for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void SetServiceDeskIncidentsForInvoiceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear removes every linked incident, so after Set the invoice holds only childId.
			// Use this only to replace the whole set, not to append one incident.
			ClearServiceDeskIncidentsForInvoiceById(parentId, nsName, token, useHttps);
			
				rs.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForInvoice"), parentId, new global::System.Guid[] { childId });
		}
			
		/// <summary>
		/// Returns the IsUpgradableForInvoice InventoryRule resource for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public InventoryRule GetIsUpgradableForInvoice(Invoice invoice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForInvoiceById(invoice.Id, nsName, token, useHttps);
		}
		
				/// <summary>
		/// Returns the IsUpgradableForInvoice InventoryRule resource for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public InventoryRule GetIsUpgradableForInvoiceById(global::System.Guid invoiceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(invoiceId, "IsUpgradableForInvoice", global::System.Type.GetType("LorveTra.Invoice"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Only the first associated rule is returned. An empty result gives null.
			if(associatedResources.Length > 0) {
				return associatedResources[0];
			}
			return null;
		}
		
		/// <summary>
		/// Clears (removes the association) the IsUpgradableForInvoice InventoryRule resource from the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void ClearIsUpgradableForInvoice(Invoice invoice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForInvoiceById(invoice.Id, nsName, token, useHttps);
		}
		
				/// <summary>
		/// Clears (removes the association) the IsUpgradableForInvoice InventoryRule resource from the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void ClearIsUpgradableForInvoiceById(global::System.Guid invoiceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
			// The current child is looked up first because BreakAssociation needs the child's Id.
			// When nothing is linked, no break request is sent.
			InventoryRule child = GetIsUpgradableForInvoiceById(invoiceId, nsName, token, useHttps);
			if(child != null)
			{
					rs.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForInvoice"), invoiceId, new global::System.Guid[] { child.Id }) ;
			}
		}		
		
		/// <summary>
		/// Sets (by clearing and then adding) the given child InventoryRule resource as the IsUpgradableForInvoice for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void SetIsUpgradableForInvoice(Invoice invoice, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForInvoiceById(invoice.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		
				/// <summary>
		/// Sets (by clearing and then adding) the given child InventoryRule resource as the IsUpgradableForInvoice for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void SetIsUpgradableForInvoiceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing before forming the association keeps this link single-valued. Each call is
			// a separate request, so a failure between them leaves the link empty.
			ClearIsUpgradableForInvoiceById(parentId, nsName, token, useHttps);
			
				rs.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForInvoice"), parentId, new global::System.Guid[] { childId });
		}
			
		/// <summary>
		/// Returns the DefaultPackagePolicyForInvoice InventoryRule resources for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public InventoryRule[] GetDefaultPackagePolicyForInvoice(Invoice invoice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForInvoiceById(invoice.Id, nsName, token, useHttps);
		}
		
				/// <summary>
		/// Returns the DefaultPackagePolicyForInvoice InventoryRule resources for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public InventoryRule[] GetDefaultPackagePolicyForInvoiceById(global::System.Guid invoiceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(invoiceId, "DefaultPackagePolicyForInvoice", global::System.Type.GetType("LorveTra.Invoice"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears, or removes all associations of, the DefaultPackagePolicyForInvoice InventoryRule resources for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void ClearDefaultPackagePolicyForInvoice(Invoice invoice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForInvoiceById(invoice.Id, nsName, token, useHttps);
		}
		
				/// <summary>
		/// Clears, or removes all associations of, the DefaultPackagePolicyForInvoice InventoryRule resources for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void ClearDefaultPackagePolicyForInvoiceById(global::System.Guid invoiceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] children = GetDefaultPackagePolicyForInvoiceById(invoiceId, nsName, token, useHttps);
			// A null or empty result sends no request. Otherwise all linked policies are broken in
			// one call.
			if(children != null && children.Length > 0)
			{
				rs.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForInvoice"), invoiceId, ServiceHelper.BuildGuidsFromResources(children));
			}
		}		
		
		/// <summary>
		/// Remove the specified existing DefaultPackagePolicyForInvoice InventoryRule resource from the given Invoice a resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void RemoveDefaultPackagePolicyForInvoice(InventoryRule[] defaultPackagePolicy, Invoice invoice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The resources are turned into Ids before the call. Passing an empty array sends no
			// request.
			RemoveDefaultPackagePolicyForInvoiceById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), invoice.Id, nsName, token, useHttps);
		}
		
				/// <summary>
		/// Remove the specified existing DefaultPackagePolicyForInvoice InventoryRule resource from the given Invoice a resource.
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		/// </summary>
		public void RemoveDefaultPackagePolicyForInvoiceById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid invoiceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty Id list is a no-op, and no request is sent.
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				rs.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForInvoice"), invoiceId, defaultPackagePolicyIds);
			}
		}
			
		/// <summary>
		/// Sets (by clearing and then adding) the given child InventoryRule resource as the DefaultPackagePolicyForInvoice for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void SetDefaultPackagePolicyForInvoice(Invoice invoice, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForInvoiceById(invoice.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		
				/// <summary>
		/// Sets (by clearing and then adding) the given child InventoryRule resource as the DefaultPackagePolicyForInvoice for the given parent Invoice resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public void SetDefaultPackagePolicyForInvoiceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear removes every linked policy, so after Set the invoice holds only childId. Use
			// this only to replace the whole set, not to append one policy.
			ClearDefaultPackagePolicyForInvoiceById(parentId, nsName, token, useHttps);
			
				rs.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForInvoice"), parentId, new global::System.Guid[] { childId });
		}
			
		public IPPhone[] GetIPPhoneByIds(global::System.Guid[] ids, IPPhoneDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The cast to IPPhone[] relies on the helper building its array from the IPPhone type
			// passed in. fetchDataWith chooses which data classes are loaded.
			return (IPPhone[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.IPPhone"), nsName, token, useHttps);
		}
	
		public IPPhone[] GetAllIPPhones(IPPhoneDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The same cast rule applies here. Every IPPhone resource is loaded, with only the
			// data classes named in fetchDataWith.
			return (IPPhone[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.IPPhone"), fetchDataWith, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Saves the IPPhone object passed.
		/// </summary>
		/// <remarks>
		/// Returns the Guid of the object saved.
		/// </remarks>
		public global::System.Guid SaveIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
			
			bool isCreate = false;
			// An empty Id marks a new IPPhone. The resource is created on the server first so that
			// it has an Id before its data classes are saved.
			if (iPPhone.Id.Equals(global::System.Guid.Empty)) {
				isCreate = true;
				IPPhone newIPPhone = (IPPhone)ServiceHelper.CreateResource(iPPhone.Name, iPPhone.Description, global::System.Type.GetType("LorveTra.IPPhone"), nsName, token, useHttps);
				// The server-assigned Id and the audit fields are copied back onto the caller's
				// object. This means the caller's instance is changed even if the later save
				// fails.
				iPPhone.SetProtectedInfo("_id", newIPPhone.Id);
				iPPhone.OwnerNSGUID = newIPPhone.OwnerNSGUID;
				iPPhone.CreateDate = newIPPhone.CreateDate;
				iPPhone.CreatedBy = newIPPhone.CreatedBy;
			}
			
			// This is built only after the Id is assigned. For a new phone, the ResourceGUID
			// returned at the end is then the newly created Id.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceData rd = ServiceHelper.CreateResourceDataFromResource(iPPhone);
			
			global::System.Collections.ArrayList classData = new global::System.Collections.ArrayList();
			global::System.Collections.ArrayList rowData = new global::System.Collections.ArrayList();
			
			
			
			
			// A single dcd variable is reused. Each branch assigns a fresh DataClassData before
			// adding it, so the entries in classData stay distinct.
			Alvovio.Workflow.Core.ResourceModelService7.DataClassData dcd;
			// A null property means the class is neither sent nor cleared, so the stored data
			// stays unchanged. On a create, every non-null class is sent whatever its dirty state.
			// On an update, only the classes IsDirty reports are sent.
			if(iPPhone.AccountingInformation != null) {
				if (isCreate || iPPhone.IsDirty("AccountingInformation")) {
					AccountingInformation accountingInformation = iPPhone.AccountingInformation;
				
					dcd		= new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcd.DataClassName = "AccountingInformation";
					dcd.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
				
					// Single-row classes send exactly one row, taken from the object's MyDataRow.
					dcd.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { accountingInformation.MyDataRow };
					classData.Add(dcd);
				}
			}
			if(iPPhone.Barcode != null) {
				if (isCreate || iPPhone.IsDirty("Barcode")) {
					Barcode barcode = iPPhone.Barcode;
				
					dcd		= new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcd.DataClassName = "Barcode";
					dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
				
					dcd.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { barcode.MyDataRow };
					classData.Add(dcd);
				}
			}
			if(iPPhone.Comment != null) {
				if (isCreate || iPPhone.IsDirty("Comment")) {
					Comment comment = iPPhone.Comment;
				
					dcd		= new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcd.DataClassName = "Comment";
					dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				
					dcd.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { comment.MyDataRow };
					classData.Add(dcd);
				}
			}
			if(iPPhone.CostCenterOwnership != null) {
				if (isCreate || iPPhone.IsDirty("CostCenterOwnership")) {
					CostCenterOwnership[] costCenterOwnerships = iPPhone.CostCenterOwnership;
				
					dcd		= new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcd.DataClassName = "CostCenterOwnership";
					dcd.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
				
					// The rowData list is shared by every multi-row data class in this method, so
					// it must be cleared before each one. Otherwise rows from an earlier class
					// would leak into this one.
					rowData.Clear();
					foreach (CostCenterOwnership costCenterOwnership in costCenterOwnerships)
					{
						// Null entries are skipped. An array holding only nulls has a nonzero
						// Length, so it does not trigger the removal below. It is sent as an empty
						// row set instead.
						if(costCenterOwnership!= null){
							rowData.Add(costCenterOwnership.MyDataRow);
						}
						
					}	
					
					// An empty array removes the whole data class from the resource on the server
					// at once, before SaveResource runs. That removal is not undone if the later
					// save fails. The DataClassData is still added with its DataRows left unset.
					if(costCenterOwnerships.Length == 0 ) {
						rs.RemoveDataClassFromResource( iPPhone.Id, dcd.DataClassGUID );
					} else { 
						// Only the non-null rows collected above are sent, in their array order.
						dcd.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])rowData.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));;
					} 
					classData.Add(dcd);
				}
			}
			if(iPPhone.CostItems != null) {
				if (isCreate || iPPhone.IsDirty("CostItems")) {
					CostItems[] costItemss = iPPhone.CostItems;
				
					dcd		= new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcd.DataClassName = "CostItems";
					dcd.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
				
					rowData.Clear();
					foreach (CostItems costItems in costItemss)
					{
						if(costItems!= null){
							rowData.Add(costItems.MyDataRow);
						}
						
					}	
					
					// An empty array removes the whole data class from the resource on the server
					// at once, before SaveResource runs. The DataClassData is still added with its
					// DataRows left unset.
					if(costItemss.Length == 0 ) {
						rs.RemoveDataClassFromResource( iPPhone.Id, dcd.DataClassGUID );
					} else { 
						dcd.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])rowData.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));;
					} 
					classData.Add(dcd);
				}
			}
			if(iPPhone.Identity != null) {
				if (isCreate || iPPhone.IsDirty("Identity")) {
					Identity identity = iPPhone.Identity;
				
					dcd		= new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcd.DataClassName = "Identity";
					dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
				
					dcd.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { identity.MyDataRow };
					classData.Add(dcd);
				}
			}
			if(iPPhone.Manufacturer != null) {
				if (isCreate || iPPhone.IsDirty("Manufacturer")) {
					Manufacturer manufacturer = iPPhone.Manufacturer;
				
					dcd		= new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcd.DataClassName = "Manufacturer";
					dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
				
					dcd.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { manufacturer.MyDataRow };
					classData.Add(dcd);
				}
			}
			if(iPPhone.NetworkResourceDetails != null) {
				if (isCreate || iPPhone.IsDirty("NetworkResourceDetails")) {
					NetworkResourceDetails networkResourceDetails = iPPhone.NetworkResourceDetails;
				
					dcd		= new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcd.DataClassName = "NetworkResourceDetails";
					dcd.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
				
					dcd.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { networkResourceDetails.MyDataRow };
					classData.Add(dcd);
				}
			}
			if(iPPhone.OwnershipDetails != null) {
				if (isCreate || iPPhone.IsDirty("OwnershipDetails")) {
					OwnershipDetails[] ownershipDetailss = iPPhone.OwnershipDetails;
				
					dcd		= new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcd.DataClassName = "OwnershipDetails";
					dcd.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
				
					rowData.Clear();
					foreach (OwnershipDetails ownershipDetails in ownershipDetailss)
					{
						if(ownershipDetails!= null){
							rowData.Add(ownershipDetails.MyDataRow);
						}
						
					}	
					
					// An empty array removes the whole data class from the resource on the server
					// at once, before SaveResource runs. The DataClassData is still added with its
					// DataRows left unset.
					if(ownershipDetailss.Length == 0 ) {
						rs.RemoveDataClassFromResource( iPPhone.Id, dcd.DataClassGUID );
					} else { 
						dcd.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])rowData.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));;
					} 
					classData.Add(dcd);
				}
			}
			if(iPPhone.PowerConsumption != null) {
				if (isCreate || iPPhone.IsDirty("PowerConsumption")) {
					PowerConsumption powerConsumption = iPPhone.PowerConsumption;
				
					dcd		= new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcd.DataClassName = "PowerConsumption";
					dcd.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
				
					dcd.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { powerConsumption.MyDataRow };
					classData.Add(dcd);
				}
			}
			if(iPPhone.RackUnits != null) {
				if (isCreate || iPPhone.IsDirty("RackUnits")) {
					RackUnits rackUnits = iPPhone.RackUnits;
				
					dcd		= new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcd.DataClassName = "RackUnits";
					dcd.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
				
					dcd.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { rackUnits.MyDataRow };
					classData.Add(dcd);
				}
			}
			if(iPPhone.SerialNumber != null) {
				if (isCreate || iPPhone.IsDirty("SerialNumber")) {
					SerialNumber serialNumber = iPPhone.SerialNumber;
				
					dcd		= new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcd.DataClassName = "SerialNumber";
					dcd.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
				
					dcd.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { serialNumber.MyDataRow };
					classData.Add(dcd);
				}
			}
			// Only the classes gathered above are included. If none were, an empty ClassData array
			// is sent.
			rd.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])(classData.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData)));
			
			try {
				rs.SaveResource(rd);
			}
			catch(global::System.Exception ex) {
				// The wrapped message names the resource type and the Id, which is the new Id when
				// this was a create. The original exception is kept as the inner exception.
				throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "IPPhone", iPPhone.Id), ex);
			}
			// Dirty flags are reset only after SaveResource returns. If the save throws, the flags
			// stay set, so a retry sends the same data classes again.
			iPPhone.ClearDirtyAttributes();
			
			// For an update, this is the existing Id that was carried into rd.
			return rd.ResourceGUID;
		}
		/// <summary>
		/// Deletes the IPPhone specified by iPPhone.
		/// </summary>
		public void DeleteIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The caller's IPPhone object keeps its Id after the delete.
			DeleteIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Deletes the IPPhone specified by iPPhoneId.
		/// </summary>
		public void DeleteIPPhoneById(global::System.Guid iPPhoneId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
			
			// The delete is sent by Id only, and no local object is changed.
			rs.DeleteResource(iPPhoneId);
		}
			
		/// <summary>
		/// Returns the UserOwnersForIPPhone User resource for the given parent IPPhone resource.
		/// </summary>
		/// <param name="token">The SecurityToken to use to access the ResourceModelWebService</param>
		public User GetUserOwnersForIPPhone(IPPhone iPPhone, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This delegates to the Id-based overload.
			return GetUserOwnersForIPPhoneById(iPPhone.Id, nsName, token, useHttps);
		}
	}
}
