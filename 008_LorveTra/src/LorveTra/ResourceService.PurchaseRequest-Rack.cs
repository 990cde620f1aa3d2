namespace LorveTra {

/// <summary>
/// Methods available for Resource Manager. 
/// </summary>
public partial class ResourceService {


/// <summary>
/// Clears the IsInstalledForPurchaseRequest associations for the purchasereqeustid given. 
/// 
/// This method deletes the relationship between a PurchaseRequest resource and an InventoryRule resource.
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "purchaseRequestId">
/// "Brareza.AIM.PurchaseRequest" System.Guid.
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void ClearIsInstalledForPurchaseRequestById (  global::System.Guid purchaseRequestId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{

	  //Get the service
	  Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
	  //For Guids, this property only supports clearing an assocation to a single resource
	  //get the resource that is currently associated in this parent/child assocation for single valued relationship
	  InventoryRule child = GetIsInstalledForPurchaseRequestById (purchaseRequestId, nsName, token, useHttps);  
	  // Only the first associated rule returned by the lookup is unlinked. If none is linked, no
	  // service call is made.
	  if (child != null)
		myService.BreakAssociation (EnumHelper.GetGuidForEnum("IsInstalledForPurchaseRequest"), purchaseRequestId, new global::System.Guid[]{child.Id});
	  
}

/// <summary>
///  This method 'sets' or 'overwrites' what PurchaseRequest resource is associated to an InventoryRule resource via the IsInstalledForPurchaseRequest relationship. 
///   
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "purchaseRequest">
/// Brareza.AIM.PurchaseRequest
/// </param>
/// <param name = "isInstalled">
/// Brareza.AIM.InventoryRule
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void SetIsInstalledForPurchaseRequest (  PurchaseRequest purchaseRequest, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  // Both objects are dereferenced for their Id, so neither may be null.
	  SetIsInstalledForPurchaseRequestById (purchaseRequest.Id, isInstalled.Id, nsName, token, useHttps);
	
}

/// <summary>
/// This method 'sets' or 'overwrites' what PurchaseRequest resource is associated to an InventoryRule resource via the IsInstalledForPurchaseRequest relationship. 
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "parentId">
/// "Brareza.AIM.PurchaseRequest" System.Guid
/// </param>
/// <param name = "childId">
/// "Brareza.AIM.InventoryRule" System.Guid
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void SetIsInstalledForPurchaseRequestById (  global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{

	  //Get the service
	  Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
	  
	  //For single valued associations, clear out any association and set the new one. 
	  //It is overkill to try and figure out whether the passed in guid is the same 
	  ClearIsInstalledForPurchaseRequestById(parentId, nsName, token, useHttps);
	  // Clear and form are two separate service calls. If FormAssociation throws, the purchase
	  // request is left with no IsInstalled rule.
	  myService.FormAssociation (EnumHelper.GetGuidForEnum("IsInstalledForPurchaseRequest"), parentId, new global::System.Guid[]{childId});
}

/// <summary>
/// GetIsApplicableForPurchaseRequest - INTERNAL USE ONLY
///
/// Given a PurchaseRequest resource  object find the associated 
/// InventoryRule resource related via the IsApplicableForPurchaseRequest relationship.
/// 
/// 
/// </summary>
/// <returns>
/// The InventoryRule resource associated with the corresponding PurchaseRequest provided, or null.
/// </returns>
/// <param name = "purchaseRequest">
/// Brareza.AIM.PurchaseRequest
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public InventoryRule GetIsApplicableForPurchaseRequest (  PurchaseRequest purchaseRequest, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  return  GetIsApplicableForPurchaseRequestById (purchaseRequest.Id, nsName, token, useHttps);
	
}

/// <summary>
/// GetIsApplicableForPurchaseRequestById - INTERNAL USE ONLY
///
/// Given PurchaseRequest resource id find the associated 
/// InventoryRule resource related via the IsApplicableForPurchaseRequest relationship.
/// 
/// 
/// </summary>
/// <returns>
/// The InventoryRule resource associated with the corresponding PurchaseRequest provided, or null.
/// </returns>
/// <param name = "purchaseRequestId">
/// "Brareza.AIM.PurchaseRequest" System.Guid
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public InventoryRule GetIsApplicableForPurchaseRequestById (  global::System.Guid purchaseRequestId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  // The type names must match the classes in the LorveTra namespace. Type.GetType returns null
	  // for a name it cannot resolve.
	  InventoryRule[] resArr = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "IsApplicableForPurchaseRequest", global::System.Type.GetType("LorveTra.PurchaseRequest"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
	  // The relationship is treated as single-valued. The first element is returned, and any
	  // others are ignored. The array is dereferenced without a null check, so the helper must
	  // return an empty array rather than null when nothing is linked.
	  if (resArr.Length > 0) return resArr[0];
	  
	  
	  return null;
}

/// <summary>
/// Clears the IsApplicableForPurchaseRequest associations for the PurchaseRequest given. 
/// 
/// This method deletes the relationship between a PurchaseRequest resource and an InventoryRule resource.
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "purchaseRequest">
/// Brareza.AIM.PurchaseRequest
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void ClearIsApplicableForPurchaseRequest (  PurchaseRequest purchaseRequest, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  ClearIsApplicableForPurchaseRequestById (purchaseRequest.Id, nsName, token, useHttps);
	
}

/// <summary>
/// Clears the IsApplicableForPurchaseRequest associations for the purchasereqeustid given. 
/// 
/// This method deletes the relationship between a PurchaseRequest resource and an InventoryRule resource.
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "purchaseRequestId">
/// "Brareza.AIM.PurchaseRequest" System.Guid.
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void ClearIsApplicableForPurchaseRequestById (  global::System.Guid purchaseRequestId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{

	  //Get the service
	  Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
	  //For Guids, this property only supports clearing an assocation to a single resource
	  //get the resource that is currently associated in this parent/child assocation for single valued relationship
	  InventoryRule child = GetIsApplicableForPurchaseRequestById (purchaseRequestId, nsName, token, useHttps);  
	  // Only the first associated rule returned by the lookup is unlinked. If none is linked, no
	  // service call is made.
	  if (child != null)
		myService.BreakAssociation (EnumHelper.GetGuidForEnum("IsApplicableForPurchaseRequest"), purchaseRequestId, new global::System.Guid[]{child.Id});
	  
}

/// <summary>
///  This method 'sets' or 'overwrites' what PurchaseRequest resource is associated to an InventoryRule resource via the IsApplicableForPurchaseRequest relationship. 
///   
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "purchaseRequest">
/// Brareza.AIM.PurchaseRequest
/// </param>
/// <param name = "isApplicable">
/// Brareza.AIM.InventoryRule
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void SetIsApplicableForPurchaseRequest (  PurchaseRequest purchaseRequest, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  // Both objects are dereferenced for their Id, so neither may be null.
	  SetIsApplicableForPurchaseRequestById (purchaseRequest.Id, isApplicable.Id, nsName, token, useHttps);
	
}

/// <summary>
/// This method 'sets' or 'overwrites' what PurchaseRequest resource is associated to an InventoryRule resource via the IsApplicableForPurchaseRequest relationship. 
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "parentId">
/// "Brareza.AIM.PurchaseRequest" System.Guid
/// </param>
/// <param name = "childId">
/// "Brareza.AIM.InventoryRule" System.Guid
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void SetIsApplicableForPurchaseRequestById (  global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{

	  //Get the service
	  Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
	  
	  //For single valued associations, clear out any association and set the new one. 
	  //It is overkill to try and figure out whether the passed in guid is the same 
	  ClearIsApplicableForPurchaseRequestById(parentId, nsName, token, useHttps);
	  // Clear and form are two separate service calls. If FormAssociation throws, the purchase
	  // request is left with no IsApplicable rule.
	  myService.FormAssociation (EnumHelper.GetGuidForEnum("IsApplicableForPurchaseRequest"), parentId, new global::System.Guid[]{childId});
}

/// <summary>
/// GetServiceDeskIncidentsForPurchaseRequest
///
/// Given a PurchaseRequest resource  object find the associated 
/// ServiceDeskIncident resources related via the ServiceDeskIncidentsForPurchaseRequest relationship.
/// 
/// 
/// </summary>
/// <returns>
/// An array of ServiceDeskIncidents The array of ServiceDeskIncident resources associated with the corresponding PurchaseRequest provided.
/// </returns>
/// <param name = "purchaseRequest">
/// Brareza.AIM.PurchaseRequest
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public ServiceDeskIncident[] GetServiceDeskIncidentsForPurchaseRequest (  PurchaseRequest purchaseRequest, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  return  GetServiceDeskIncidentsForPurchaseRequestById (purchaseRequest.Id, nsName, token, useHttps);
	
}

/// <summary>
/// GetServiceDeskIncidentsForPurchaseRequestById
///
/// Given PurchaseRequest resource id find the associated 
/// ServiceDeskIncident resources related via the ServiceDeskIncidentsForPurchaseRequest relationship.
/// 
/// 
/// </summary>
/// <returns>
/// An array of ServiceDeskIncidents The array of ServiceDeskIncident resources associated with the corresponding PurchaseRequest provided.
/// </returns>
/// <param name = "purchaseRequestId">
/// "Brareza.AIM.PurchaseRequest" System.Guid
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public ServiceDeskIncident[] GetServiceDeskIncidentsForPurchaseRequestById (  global::System.Guid purchaseRequestId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "ServiceDeskIncidentsForPurchaseRequest", global::System.Type.GetType("LorveTra.PurchaseRequest"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
	
}

/// <summary>
/// Clears the ServiceDeskIncidentsForPurchaseRequest associations for the PurchaseRequest given. 
/// 
/// This method deletes the relationship between a PurchaseRequest resource and an ServiceDeskIncident resource.
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "purchaseRequest">
/// Brareza.AIM.PurchaseRequest
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void ClearServiceDeskIncidentsForPurchaseRequest (  PurchaseRequest purchaseRequest, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  ClearServiceDeskIncidentsForPurchaseRequestById (purchaseRequest.Id, nsName, token, useHttps);
	
}

/// <summary>
/// Clears the ServiceDeskIncidentsForPurchaseRequest associations for the purchasereqeustid given. 
/// 
/// This method deletes the relationship between a PurchaseRequest resource and an ServiceDeskIncident resource.
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "purchaseRequestId">
/// "Brareza.AIM.PurchaseRequest" System.Guid.
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void ClearServiceDeskIncidentsForPurchaseRequestById (  global::System.Guid purchaseRequestId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{

	  Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps); 
	  ServiceDeskIncident[] array = GetServiceDeskIncidentsForPurchaseRequestById ( purchaseRequestId, nsName, token, useHttps);
	  // With no linked incidents, BreakAssociation is skipped rather than called with an empty id
	  // list.
	  if (array != null && array.Length > 0) {
	  	  myService.BreakAssociation (EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPurchaseRequest"), purchaseRequestId, ServiceHelper.BuildGuidsFromResources(array));
	  }

}

/// <summary>
/// Clear any the existing associations between the PurchaseRequest resource and the ServiceDeskIncident resources specified.
/// 
/// This method deletes the relationships between a PurchaseRequest resource and the ServiceDeskIncident resource
/// included in the input parameter.
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "serviceDeskIncidents">
/// Array of Brareza.AIM.ServiceDeskIncident objects.Each ServiceDeskIncident object represents one entry to remove.
/// </param>
/// <param name = "purchaseRequest">
/// Brareza.AIM.PurchaseRequest resource, the object is associated with.
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void RemoveServiceDeskIncidentsForPurchaseRequest (  ServiceDeskIncident[] serviceDeskIncidents, PurchaseRequest purchaseRequest, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{

	  // The incident objects are turned into their Guids here. All of them are unlinked in one
	  // call.
	  RemoveServiceDeskIncidentsForPurchaseRequestById (ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), purchaseRequest.Id, nsName, token, useHttps);
	  
}

/// <summary>
/// Clear the existing associations between the resource specified by the passed in PurchaseRequestId and the ServiceDeskIncident resources specified.
/// 
/// This method deletes the relationships between a PurchaseRequest resource and the ServiceDeskIncident resource
/// included in the input parameter.
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "serviceDeskIncidentsIds">
/// Array of "Brareza.AIM.ServiceDeskIncident" System.Guid's.Each System.Guid represents one entry to remove.
/// </param>
/// <param name = "purchaseRequestId">
/// "Brareza.AIM.PurchaseRequest" System.Guidresource, the object is associated with. Used as the root in the relationship
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void RemoveServiceDeskIncidentsForPurchaseRequestById (  global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid purchaseRequestId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{

	  Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
	  // A null or empty id list is a no-op, and no service call is made.
	  if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
	  	  myService.BreakAssociation (EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPurchaseRequest"), purchaseRequestId, serviceDeskIncidentsIds);
	  }

}

/// <summary>
///  This method 'sets' or 'adds' the specified ServiceDeskIncident resource is associated to an PurchaseRequest resource via the ServiceDeskIncidentsForPurchaseRequest relationship. 
///   
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "purchaseRequest">
/// Brareza.AIM.PurchaseRequest.
/// </param>
/// <param name = "serviceDeskIncidents">
/// Brareza.AIM.ServiceDeskIncidents. Single instance of the ServiceDeskIncident resource to create an association for
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void SetServiceDeskIncidentsForPurchaseRequest (  PurchaseRequest purchaseRequest, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  // Both objects are dereferenced for their Id, so neither may be null.
	  SetServiceDeskIncidentsForPurchaseRequestById (purchaseRequest.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
	
}

/// <summary>
/// This method 'sets' or 'adds' the specified ServiceDeskIncident resource is associated to an PurchaseRequest resource via the ServiceDeskIncidentsForPurchaseRequest relationship. 
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "parentId">
/// "Brareza.AIM.PurchaseRequest" System.Guid.First half of the relationship tuple to create.
/// </param>
/// <param name = "childId">
/// "Brareza.AIM.ServiceDeskIncident" System.Guid. Second half of the relationship tuple to create.
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void SetServiceDeskIncidentsForPurchaseRequestById (  global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{

	  Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
	  // This clears every existing ServiceDeskIncident link before forming the new one. After the
	  // call the purchase request is linked to exactly one incident, not one more than before.
	  ClearServiceDeskIncidentsForPurchaseRequestById(parentId, nsName, token, useHttps);
	  // If this call throws, the links broken by the clear above are already gone.
	  myService.FormAssociation (EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPurchaseRequest"), parentId, new global::System.Guid[]{childId});
}

/// <summary>
/// GetIsUpgradableForPurchaseRequest - INTERNAL USE ONLY
///
/// Given a PurchaseRequest resource  object find the associated 
/// InventoryRule resource related via the IsUpgradableForPurchaseRequest relationship.
/// 
/// 
/// </summary>
/// <returns>
/// The InventoryRule resource associated with the corresponding PurchaseRequest provided, or null.
/// </returns>
/// <param name = "purchaseRequest">
/// Brareza.AIM.PurchaseRequest
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public InventoryRule GetIsUpgradableForPurchaseRequest (  PurchaseRequest purchaseRequest, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  return  GetIsUpgradableForPurchaseRequestById (purchaseRequest.Id, nsName, token, useHttps);
	
}

/// <summary>
/// GetIsUpgradableForPurchaseRequestById - INTERNAL USE ONLY
///
/// Given PurchaseRequest resource id find the associated 
/// InventoryRule resource related via the IsUpgradableForPurchaseRequest relationship.
/// 
/// 
/// </summary>
/// <returns>
/// The InventoryRule resource associated with the corresponding PurchaseRequest provided, or null.
/// </returns>
/// <param name = "purchaseRequestId">
/// "Brareza.AIM.PurchaseRequest" System.Guid
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public InventoryRule GetIsUpgradableForPurchaseRequestById (  global::System.Guid purchaseRequestId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  InventoryRule[] resArr = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "IsUpgradableForPurchaseRequest", global::System.Type.GetType("LorveTra.PurchaseRequest"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
	  // The relationship is treated as single-valued. The first element is returned, and any
	  // others are ignored. An empty result gives null.
	  if (resArr.Length > 0) return resArr[0];
	  
	  
	  return null;
}

/// <summary>
/// Clears the IsUpgradableForPurchaseRequest associations for the PurchaseRequest given. 
/// 
/// This method deletes the relationship between a PurchaseRequest resource and an InventoryRule resource.
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "purchaseRequest">
/// Brareza.AIM.PurchaseRequest
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void ClearIsUpgradableForPurchaseRequest (  PurchaseRequest purchaseRequest, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  ClearIsUpgradableForPurchaseRequestById (purchaseRequest.Id, nsName, token, useHttps);
	
}

/// <summary>
/// Clears the IsUpgradableForPurchaseRequest associations for the purchasereqeustid given. 
/// 
/// This method deletes the relationship between a PurchaseRequest resource and an InventoryRule resource.
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "purchaseRequestId">
/// "Brareza.AIM.PurchaseRequest" System.Guid.
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void ClearIsUpgradableForPurchaseRequestById (  global::System.Guid purchaseRequestId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{

	  //Get the service
	  Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
	  //For Guids, this property only supports clearing an assocation to a single resource
	  //get the resource that is currently associated in this parent/child assocation for single valued relationship
	  InventoryRule child = GetIsUpgradableForPurchaseRequestById (purchaseRequestId, nsName, token, useHttps);  
	  // Only the first associated rule returned by the lookup is unlinked. If none is linked, no
	  // service call is made.
	  if (child != null)
		myService.BreakAssociation (EnumHelper.GetGuidForEnum("IsUpgradableForPurchaseRequest"), purchaseRequestId, new global::System.Guid[]{child.Id});
	  
}

/// <summary>
///  This method 'sets' or 'overwrites' what PurchaseRequest resource is associated to an InventoryRule resource via the IsUpgradableForPurchaseRequest relationship. 
///   
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "purchaseRequest">
/// Brareza.AIM.PurchaseRequest
/// </param>
/// <param name = "isUpgradable">
/// Brareza.AIM.InventoryRule
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void SetIsUpgradableForPurchaseRequest (  PurchaseRequest purchaseRequest, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  // Both objects are dereferenced for their Id, so neither may be null.
	  SetIsUpgradableForPurchaseRequestById (purchaseRequest.Id, isUpgradable.Id, nsName, token, useHttps);
	
}

/// <summary>
/// This method 'sets' or 'overwrites' what PurchaseRequest resource is associated to an InventoryRule resource via the IsUpgradableForPurchaseRequest relationship. 
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "parentId">
/// "Brareza.AIM.PurchaseRequest" System.Guid
/// </param>
/// <param name = "childId">
/// "Brareza.AIM.InventoryRule" System.Guid
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void SetIsUpgradableForPurchaseRequestById (  global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{

	  //Get the service
	  Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
	  
	  //For single valued associations, clear out any association and set the new one. 
	  //It is overkill to try and figure out whether the passed in guid is the same 
	  ClearIsUpgradableForPurchaseRequestById(parentId, nsName, token, useHttps);
	  // Clear and form are two separate service calls. If FormAssociation throws, the purchase
	  // request is left with no IsUpgradable rule.
	  myService.FormAssociation (EnumHelper.GetGuidForEnum("IsUpgradableForPurchaseRequest"), parentId, new global::System.Guid[]{childId});
}

/// <summary>
/// GetDefaultPackagePolicyForPurchaseRequest
///
/// Given a PurchaseRequest resource  object find the associated 
/// InventoryRule resources related via the DefaultPackagePolicyForPurchaseRequest relationship.
/// 
/// 
/// </summary>
/// <returns>
/// An array of InventoryRules The array of InventoryRule resources associated with the corresponding PurchaseRequest provided.
/// </returns>
/// <param name = "purchaseRequest">
/// Brareza.AIM.PurchaseRequest
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public InventoryRule[] GetDefaultPackagePolicyForPurchaseRequest (  PurchaseRequest purchaseRequest, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  return  GetDefaultPackagePolicyForPurchaseRequestById (purchaseRequest.Id, nsName, token, useHttps);
	
}

/// <summary>
/// GetDefaultPackagePolicyForPurchaseRequestById
///
/// Given PurchaseRequest resource id find the associated 
/// InventoryRule resources related via the DefaultPackagePolicyForPurchaseRequest relationship.
/// 
/// 
/// </summary>
/// <returns>
/// An array of InventoryRules The array of InventoryRule resources associated with the corresponding PurchaseRequest provided.
/// </returns>
/// <param name = "purchaseRequestId">
/// "Brareza.AIM.PurchaseRequest" System.Guid
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public InventoryRule[] GetDefaultPackagePolicyForPurchaseRequestById (  global::System.Guid purchaseRequestId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "DefaultPackagePolicyForPurchaseRequest", global::System.Type.GetType("LorveTra.PurchaseRequest"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
	
}

/// <summary>
/// Clears the DefaultPackagePolicyForPurchaseRequest associations for the PurchaseRequest given. 
/// 
/// This method deletes the relationship between a PurchaseRequest resource and an InventoryRule resource.
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "purchaseRequest">
/// Brareza.AIM.PurchaseRequest
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void ClearDefaultPackagePolicyForPurchaseRequest (  PurchaseRequest purchaseRequest, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  ClearDefaultPackagePolicyForPurchaseRequestById (purchaseRequest.Id, nsName, token, useHttps);
	
}

/// <summary>
/// Clears the DefaultPackagePolicyForPurchaseRequest associations for the purchasereqeustid given. 
/// 
/// This method deletes the relationship between a PurchaseRequest resource and an InventoryRule resource.
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "purchaseRequestId">
/// "Brareza.AIM.PurchaseRequest" System.Guid.
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void ClearDefaultPackagePolicyForPurchaseRequestById (  global::System.Guid purchaseRequestId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{

	  Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps); 
	  InventoryRule[] array = GetDefaultPackagePolicyForPurchaseRequestById ( purchaseRequestId, nsName, token, useHttps);
	  // With no linked rules, BreakAssociation is skipped rather than called with an empty id
	  // list.
	  if (array != null && array.Length > 0) {
	  	  myService.BreakAssociation (EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPurchaseRequest"), purchaseRequestId, ServiceHelper.BuildGuidsFromResources(array));
	  }

}

/// <summary>
/// Clear any the existing associations between the PurchaseRequest resource and the InventoryRule resources specified.
/// 
/// This method deletes the relationships between a PurchaseRequest resource and the InventoryRule resource
/// included in the input parameter.
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "defaultPackagePolicy">
/// Array of Brareza.AIM.InventoryRule objects.Each InventoryRule object represents one entry to remove.
/// </param>
/// <param name = "purchaseRequest">
/// Brareza.AIM.PurchaseRequest resource, the object is associated with.
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void RemoveDefaultPackagePolicyForPurchaseRequest (  InventoryRule[] defaultPackagePolicy, PurchaseRequest purchaseRequest, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{

	  // The rule objects are turned into their Guids here. All of them are unlinked in one call.
	  RemoveDefaultPackagePolicyForPurchaseRequestById (ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), purchaseRequest.Id, nsName, token, useHttps);
	  
}

/// <summary>
/// Clear the existing associations between the resource specified by the passed in PurchaseRequestId and the InventoryRule resources specified.
/// 
/// This method deletes the relationships between a PurchaseRequest resource and the InventoryRule resource
/// included in the input parameter.
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "defaultPackagePolicyIds">
/// Array of "Brareza.AIM.InventoryRule" System.Guid's.Each System.Guid represents one entry to remove.
/// </param>
/// <param name = "purchaseRequestId">
/// "Brareza.AIM.PurchaseRequest" System.Guidresource, the object is associated with. Used as the root in the relationship
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void RemoveDefaultPackagePolicyForPurchaseRequestById (  global::System.Guid[] defaultPackagePolicyIds, global::System.Guid purchaseRequestId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{

	  Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
	  // A null or empty id list is a no-op, and no service call is made.
	  if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
	  	  myService.BreakAssociation (EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPurchaseRequest"), purchaseRequestId, defaultPackagePolicyIds);
	  }

}

/// <summary>
///  This method 'sets' or 'adds' the specified InventoryRule resource is associated to an PurchaseRequest resource via the DefaultPackagePolicyForPurchaseRequest relationship. 
///   
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "purchaseRequest">
/// Brareza.AIM.PurchaseRequest.
/// </param>
/// <param name = "defaultPackagePolicy">
/// Brareza.AIM.InventoryRule.
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void SetDefaultPackagePolicyForPurchaseRequest (  PurchaseRequest purchaseRequest, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  // Both objects are dereferenced for their Id, so neither may be null.
	  SetDefaultPackagePolicyForPurchaseRequestById (purchaseRequest.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
	
}

/// <summary>
/// This method 'sets' or 'adds' the specified InventoryRule resource is associated to an PurchaseRequest resource via the DefaultPackagePolicyForPurchaseRequest relationship. 
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "parentId">
/// "Brareza.AIM.PurchaseRequest" System.Guid.
/// </param>
/// <param name = "childId">
/// "Brareza.AIM.InventoryRule" System.Guid.
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void SetDefaultPackagePolicyForPurchaseRequestById (  global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{

	  Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
	  // This clears every existing DefaultPackagePolicy link before forming the new one. After the
	  // call exactly one InventoryRule remains linked.
	  ClearDefaultPackagePolicyForPurchaseRequestById(parentId, nsName, token, useHttps);
	  // If this call throws, the links broken by the clear above are already gone.
	  myService.FormAssociation (EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPurchaseRequest"), parentId, new global::System.Guid[]{childId});
}

/// <summary>
/// Gets an array of Rack resources by one or more instanceIds.
/// 
/// This method gets all Rack resources from the resource manager that match the instanceIds
/// you pass as a parameter.
/// 
/// 
///
/// </summary>
/// <returns>
/// An array of Rack resources.
/// </returns>
/// <param name = "ids">
/// The instanceIds of the resources to return from the resource manager.
/// </param>
/// <param name = "fetchDataWith">
/// Defined DataClasses to return with the Rack resources.
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service
/// </param>
public Rack[] GetRackByIds (  global::System.Guid[] ids, RackDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	  // The result is cast to Rack[], so the helper must build an array of that exact element
	  // type.
	  return (Rack[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.Rack"), nsName, token, useHttps);
}

/// <summary>
/// Gets all Rack resources from the resource manager.
/// 
/// This method gets all Rack resources from the resource manager.
/// 
/// 
///
/// </summary>
/// <returns>
/// An array of all Rack resources in the system.
/// </returns>
/// <param name = "fetchDataWith">
/// Only fetch resources that have this DataClass information
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service
/// </param>
public Rack[] GetAllRacks (  RackDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	  // fetchDataWith selects which data classes are loaded with each rack.
	  return (Rack[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.Rack"), fetchDataWith, nsName, token, useHttps);
}

/// <summary>
/// SaveRack - Use this method to save a resource to the Brareza namespace.
/// 
/// Use this method to save an instance of a Brareza.AIM resource to the NS.
/// 
/// 
/// </summary>
/// <returns>
/// The unique identifier of the Rack upon Save
/// </returns>
/// <param name = "rack">
/// A valid Rack object
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service
/// </param>
public global::System.Guid SaveRack (  Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	  //Get a handle to the Web Service
	  Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
	  // create the resource manager Data
	  Alvovio.Workflow.Core.ResourceModelService7.ResourceData myResourceData;
	  // isnew stays true only for the create path. It makes the data-class checks below ignore
	  // dirty flags.
	  bool isnew = false;
	  // An empty Guid is the only sign that a rack is new. In that case the resource is first
	  // created on the server, and the server's id, owner namespace, create date and creator are
	  // copied onto the client object. This must happen before CreateResourceDataFromResource,
	  // which builds the ResourceData from the rack.
	  if (rack.Id.Equals (global::System.Guid.Empty)) {
	  	  isnew = true;
	  	  //If the Unique Id is empty then the resource is new and we must create the Resource
	  	  Rack newResource = (Rack)ServiceHelper.CreateResource (rack.Name, rack.Description, global::System.Type.GetType("LorveTra.Rack"), nsName, token, useHttps);
	  	  //Set some additional properties
	  	  rack.SetProtectedInfo("_id", newResource.Id);
	  	  // These values come from the server-created resource, so the save below does not
	  	  // overwrite them with client defaults.
	  	  rack.OwnerNSGUID = newResource.OwnerNSGUID;
	  	  rack.CreateDate = newResource.CreateDate;
	  	  rack.CreatedBy = newResource.CreatedBy;
	  	  //After all required properties are set on the client create the ResourceData Object and set the DataClass Data
	  }
	   // This is built after the create step so the ResourceData carries the id assigned by the
	   // server, not the empty Guid.
	   myResourceData = ServiceHelper.CreateResourceDataFromResource(rack);
	  //Append DataClass Data
	  global::System.Collections.ArrayList myDataClasses = new global::System.Collections.ArrayList();
	  global::System.Collections.ArrayList myDataClassRows = new global::System.Collections.ArrayList();
	  Alvovio.Workflow.Core.ResourceModelService7.DataClassData myDataClass;
	  if (rack.AccountingInformation != null) {
	  	  // For a new rack, every non-null data class is sent whatever its dirty flag says. For an
	  	  // existing rack, only classes marked dirty are sent. A null property is never sent, so
	  	  // setting a property to null does not remove its stored data.
	  	  if (isnew || rack.IsDirty("AccountingInformation")) {
	  	  	  LorveTra.AccountingInformation acctInfo = rack.AccountingInformation;
	  	  	  myDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
	  	  	  myDataClass.DataClassName = "AccountingInformation";
	  	  	  myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
	  	  	  // Single-valued data classes always send exactly one row, taken from the object's
	  	  	  // MyDataRow.
	  	  	  myDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{acctInfo.MyDataRow};
	  	  	  myDataClasses.Add(myDataClass);
	  	  }
	  }
	  if (rack.Barcode != null) {
	  	  if (isnew || rack.IsDirty("Barcode")) {
	  	  	  LorveTra.Barcode barcode = rack.Barcode;
	  	  	  myDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
	  	  	  myDataClass.DataClassName = "Barcode";
	  	  	  myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
	  	  	  myDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{barcode.MyDataRow};
	  	  	  myDataClasses.Add(myDataClass);
	  	  }
	  }
	  if (rack.Comment != null) {
	  	  if (isnew || rack.IsDirty("Comment")) {
	  	  	  LorveTra.Comment comment = rack.Comment;
	  	  	  myDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
	  	  	  myDataClass.DataClassName = "Comment";
	  	  	  myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
	  	  	  myDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{comment.MyDataRow};
	  	  	  myDataClasses.Add(myDataClass);
	  	  }
	  }
	  if (rack.CostCenterOwnership != null) {
	  	  if (isnew || rack.IsDirty("CostCenterOwnership")) {
	  	  	  LorveTra.CostCenterOwnership[] costcenterownership = rack.CostCenterOwnership;
	  	  	  myDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
	  	  	  myDataClass.DataClassName = "CostCenterOwnership";
	  	  	  myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
	  	  	  // myDataClassRows is shared by every multi-row data class in this method, so it must
	  	  	  // be cleared before each one. ToArray copies the rows into a new array, so clearing
	  	  	  // the list later does not change rows already assigned to an earlier data class.
	  	  	  myDataClassRows.Clear();
	  	  	  for (int j = 0; j < costcenterownership.Length; j++) {
	  	  	  	  // Null entries are skipped, so the row count sent can be smaller than the array
	  	  	  	  // length. For example, {a, null, b} sends two rows.
	  	  	  	  if (costcenterownership[j] != null) {
	  	  	  	  	  myDataClassRows.Add (costcenterownership[j].MyDataRow);
	  	  	  	  }
	  	  	  }
	  	  	  // An empty array and an array of only null entries are handled differently here. An
	  	  	  // empty array removes the whole data class from the stored rack right away, before
	  	  	  // SaveResource runs. An array such as {null, null} is not empty, so it goes to the
	  	  	  // else branch and sends zero rows. In the empty case the DataClassData is still
	  	  	  // added to the list below, with DataRows left unset.
	  	  	  if (costcenterownership.Length == 0) { //CLEAR THE DATA CLASS =(
	  	  	  	  myService.RemoveDataClassFromResource(rack.Id, myDataClass.DataClassGUID);
	  	  	  }
	  	  	  else {
	  	  	  	  myDataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(myDataClassRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData)));
	  	  	  }
	  	  	  myDataClasses.Add(myDataClass);
	  	  }
	  }
	  if (rack.CostItems != null) {
	  	  if (isnew || rack.IsDirty("CostItems")) {
	  	  	  LorveTra.CostItems[] costitems = rack.CostItems;
	  	  	  myDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
	  	  	  myDataClass.DataClassName = "CostItems";
	  	  	  myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
	  	  	  myDataClassRows.Clear();
	  	  	  for (int j = 0; j < costitems.Length; j++) {
	  	  	  	  if (costitems[j] != null) {
	  	  	  	  	  myDataClassRows.Add (costitems[j].MyDataRow);
	  	  	  	  }
	  	  	  }
	  	  	  // An empty array removes the whole CostItems data class on the server immediately.
	  	  	  // An array holding only nulls is not empty, so it sends zero rows instead.
	  	  	  if (costitems.Length == 0) { //CLEAR THE DATA CLASS =(
	  	  	  	  myService.RemoveDataClassFromResource(rack.Id, myDataClass.DataClassGUID);
	  	  	  }
	  	  	  else {
	  	  	  	  myDataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(myDataClassRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData)));
	  	  	  }
	  	  	  myDataClasses.Add(myDataClass);
	  	  }
	  }
	  if (rack.Identity != null) {
	  	  if (isnew || rack.IsDirty("Identity")) {
	  	  	  LorveTra.Identity identity = rack.Identity;
	  	  	  myDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
	  	  	  myDataClass.DataClassName = "Identity";
	  	  	  myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
	  	  	  myDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{identity.MyDataRow};
	  	  	  myDataClasses.Add(myDataClass);
	  	  }
	  }
	  if (rack.Manufacturer != null) {
	  	  if (isnew || rack.IsDirty("Manufacturer")) {
	  	  	  LorveTra.Manufacturer manufacturer = rack.Manufacturer;
	  	  	  myDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
	  	  	  myDataClass.DataClassName = "Manufacturer";
	  	  	  myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
	  	  	  myDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{manufacturer.MyDataRow};
	  	  	  myDataClasses.Add(myDataClass);
	  	  }
	  }
	  if (rack.OwnershipDetails != null) {
	  	  if (isnew || rack.IsDirty("OwnershipDetails")) {
	  	  	  LorveTra.OwnershipDetails[] ownershipdetails = rack.OwnershipDetails;
	  	  	  myDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
	  	  	  myDataClass.DataClassName = "OwnershipDetails";
	  	  	  myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
	  	  	  myDataClassRows.Clear();
	  	  	  for (int j = 0; j < ownershipdetails.Length; j++) {
	  	  	  	  if (ownershipdetails[j] != null) {
	  	  	  	  	  myDataClassRows.Add (ownershipdetails[j].MyDataRow);
	  	  	  	  }
	  	  	  }
	  	  	  // An empty array removes the whole OwnershipDetails data class on the server
	  	  	  // immediately. An array holding only nulls is not empty, so it sends zero rows
	  	  	  // instead.
	  	  	  if (ownershipdetails.Length == 0) { //CLEAR THE DATA CLASS =(
	  	  	  	  myService.RemoveDataClassFromResource(rack.Id, myDataClass.DataClassGUID);
	  	  	  }
	  	  	  else {
	  	  	  	  myDataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(myDataClassRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData)));
	  	  	  }
	  	  	  myDataClasses.Add(myDataClass);
	  	  }
	  }
	  if (rack.RackDetails != null) {
	  	  if (isnew || rack.IsDirty("RackDetails")) {
	  	  	  LorveTra.RackDetails rackdetails = rack.RackDetails;
	  	  	  myDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
	  	  	  myDataClass.DataClassName = "RackDetails";
	  	  	  myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("RackDetails");
	  	  	  myDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{rackdetails.MyDataRow};
	  	  	  myDataClasses.Add(myDataClass);
	  	  }
	  }
	  if (rack.RackUsage != null) {
	  	  if (isnew || rack.IsDirty("RackUsage")) {
	  	  	  LorveTra.RackUsage[] rackusage = rack.RackUsage;
	  	  	  myDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
	  	  	  myDataClass.DataClassName = "RackUsage";
	  	  	  myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("RackUsage");
	  	  	  myDataClassRows.Clear();
	  	  	  for (int j = 0; j < rackusage.Length; j++) {
	  	  	  	  if (rackusage[j] != null) {
	  	  	  	  	  myDataClassRows.Add (rackusage[j].MyDataRow);
	  	  	  	  }
	  	  	  }
	  	  	  // An empty array removes the whole RackUsage data class on the server immediately.
	  	  	  // An array holding only nulls is not empty, so it sends zero rows instead.
	  	  	  if (rackusage.Length == 0) { //CLEAR THE DATA CLASS =(
	  	  	  	  myService.RemoveDataClassFromResource(rack.Id, myDataClass.DataClassGUID);
	  	  	  }
	  	  	  else {
	  	  	  	  myDataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(myDataClassRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData)));
	  	  	  }
	  	  	  myDataClasses.Add(myDataClass);
	  	  }
	  }
	  if (rack.SerialNumber != null) {
	  	  if (isnew || rack.IsDirty("SerialNumber")) {
	  	  	  LorveTra.SerialNumber serialnumber = rack.SerialNumber;
	  	  	  myDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
	  	  	  myDataClass.DataClassName = "SerialNumber";
	  	  	  myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
	  	  	  myDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{serialnumber.MyDataRow};
	  	  	  myDataClasses.Add(myDataClass);
	  	  }
	  }
	  //Finish appending DataClass data
	  myResourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])myDataClasses.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
	  // Any failure is rethrown with the type name and rack id, and the original error is kept as
	  // the inner exception. Because the throw happens before ClearDirtyAttributes, the dirty
	  // flags survive a failed save, so a retry sends the same data classes again.
	  try {
	  	  // Save the resource
	  	  myService.SaveResource(myResourceData);
	  }
	  catch (global::System.Exception e) {
	  	  // For a new rack that fails here, rack.Id already holds the id created above, so the
	  	  // message names a resource that already exists on the server.
	  	  throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "Rack", rack.Id), e);
	  }
	  //clear the resource's dirty attributes
	  rack.ClearDirtyAttributes();
	  //return the identifier of the saved resource
	  return ((Alvovio.Workflow.Core.ResourceModelService7.ResourceDataInfo)myResourceData).ResourceGUID;
}

/// <summary>
/// Deletes a Rack resource from the resource manager.
/// 
/// This method deletes a Rack resource from the resource manager.
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "rack">
/// Delete this resource
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service
/// </param>
public void DeleteRack (  Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  // A null rack throws a NullReferenceException before any service call is made.
	  DeleteRackById (rack.Id, nsName, token, useHttps);
	
}

/// <summary>
/// Deletes a Rack resource from the resource manager.
///  
/// This method deletes a Racks from the resource manager.
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "rackId">
/// Delete resource with this id
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service
/// </param>
public void DeleteRackById (  global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	  Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
	  // Only the rack itself is deleted here. No association is broken by this method first.
	  myService.DeleteResource(rackId);
}

/// <summary>
/// GetUserOwnersForRack
///
/// Given a Rack resource  object find the associated 
/// User resource related via the UserOwnersForRack relationship.
/// 
/// 
/// </summary>
/// <returns>
/// The User resource associated with the corresponding Rack provided, or null.
/// </returns>
/// <param name = "rack">
/// Brareza.AIM.Rack
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public User GetUserOwnersForRack (  Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  return  GetUserOwnersForRackById (rack.Id, nsName, token, useHttps);
	
}

/// <summary>
/// GetUserOwnersForRackById
///
/// Given Rack resource id find the associated 
/// User resource related via the UserOwnersForRack relationship.
/// 
/// 
/// </summary>
/// <returns>
/// The User resource associated with the corresponding Rack provided, or null.
/// </returns>
/// <param name = "rackId">
/// "Brareza.AIM.Rack" System.Guid
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public User GetUserOwnersForRackById (  global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  User[] resArr = (User[])ServiceHelper.GetAssociatedResourcesForParent(rackId, "UserOwnersForRack", global::System.Type.GetType("LorveTra.Rack"), global::System.Type.GetType("LorveTra.User"), nsName, token, useHttps);
	  // The relationship is treated as single-valued. The first user is returned, and any others
	  // are ignored. An empty result gives null.
	  if (resArr.Length > 0) return resArr[0];
	  
	  
	  return null;
}

/// <summary>
/// Clears the UserOwnersForRack associations for the Rack given. 
/// 
/// This method deletes the relationship between a Rack resource and an User resource.
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "rack">
/// Brareza.AIM.Rack
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void ClearUserOwnersForRack (  Rack rack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  ClearUserOwnersForRackById (rack.Id, nsName, token, useHttps);
	
}

/// <summary>
/// Clears the UserOwnersForRack associations for the rackId given. 
/// 
/// This method deletes the relationship between a Rack resource and an User resource.
/// 
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "rackId">
/// "Brareza.AIM.Rack" System.Guid.
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void ClearUserOwnersForRackById (  global::System.Guid rackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{

	  //Get the service
	  Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService myService = ServiceHelper.GetService(nsName, token, useHttps);
	  //For Guids, this property only supports clearing an assocation to a single resource
	  //get the resource that is currently associated in this parent/child assocation for single valued relationship
	  User child = GetUserOwnersForRackById (rackId, nsName, token, useHttps);  
	  // Only the first associated user returned by the lookup is unlinked. If none is linked, no
	  // service call is made.
	  if (child != null)
		myService.BreakAssociation (EnumHelper.GetGuidForEnum("UserOwnersForRack"), rackId, new global::System.Guid[]{child.Id});
	  
}

/// <summary>
///  This method 'sets' or 'overwrites' what Rack resource is associated to an User resource via the UserOwnersForRack relationship. 
///   
/// 
/// </summary>
/// <returns>
/// void
/// </returns>
/// <param name = "rack">
/// Brareza.AIM.Rack
/// </param>
/// <param name = "userOwners">
/// Brareza.AIM.User
/// </param>
/// <param name = "nsName">
/// The namespace name of the client's namespace.
/// </param>
/// <param name = "token">
/// A valid connection and credentials for the service.
/// </param>
public void SetUserOwnersForRack (  Rack rack, User userOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
	
	  // Both objects are dereferenced for their Id, so neither may be null.
	  SetUserOwnersForRackById (rack.Id, userOwners.Id, nsName, token, useHttps);
	
}
}
}
