namespace LorveTra
{
    using global::System;
    using global::System.Collections;
    using global::System.Web.Services;
    using global::System.Web.Services.Protocols;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using JalteZa.Components.Default.Security;
    /// <summary>
    /// Provides functionality to manage the content of a Package Service object.<br></br>
    /// Target type: Package Service<br></br>
    /// Target type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
    /// </summary>
    public partial class ResourceService
    {
    			/// <summary>
			/// Save the Package Service using an overload of the method CreateResourceDataFromResource that takes a custom configured resource object
			/// (Package Service).<br></br>
			/// Target type: Package Service<br></br>Target type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			/// <returns>Resource Guid for the created instance</returns>
			public Guid SavePackageService(
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Get a proxy to the Resource Model Service
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

				// Check to see if we need to call create first
				bool createAssociatedClassInstances = false;
				// A Guid.Empty id marks a package service that the server has never stored. It is
				// created first so that it gets a server id, and every details data class is then
				// sent with the first save whatever its dirty state.
				if (packageService.Id.Equals(Guid.Empty))
				{
					// Set create sub objects flag
					createAssociatedClassInstances = true;

					// Save new PackageService
					PackageService newPackageService = (PackageService)ServiceHelper.CreateResource(packageService.Name, packageService.Description, Type.GetType("LorveTra.PackageService"), nsName, token, useHttps); 
					// The id is written through SetProtectedInfo, so the caller's object gets the
					// new server id in place. The graph built below and the Guid this method
					// returns therefore refer to the created resource, not to Guid.Empty.
					packageService.SetProtectedInfo("_id", newPackageService.Id);
					// The owner, create date and creator are copied from the created resource so
					// the save below sends the values the server assigned rather than the caller's
					// unset ones.
					packageService.OwnerNSGUID = newPackageService.OwnerNSGUID;
					packageService.CreateDate = newPackageService.CreateDate;
					packageService.CreatedBy = newPackageService.CreatedBy;
				}

				// Convert the object to resource data
				ResourceData resourceGraph = ServiceHelper.CreateResourceDataFromResource(packageService);

				//populate the data class data
				ArrayList dataClassDataList = new ArrayList();

				// Handle DataClass PackageServiceDetails
				if(packageService.PackageServiceDetails != null)
				{
					// Check to see if the parent is new or if this part is dirty...if so, it needs to be saved
					if(createAssociatedClassInstances || packageService.IsDirty("PackageServiceDetails"))
					{
						// Get a local instance
						PackageServiceDetails localResource = packageService.PackageServiceDetails;

						// Create container for data class
						DataClassData dataClassData = new DataClassData();
						// The name given here has to match the name passed to IsDirty above and to
						// EnumHelper on the next line. If one of the three drifts, the details are
						// either never sent or sent under the wrong data class Guid.
						dataClassData.DataClassName = "PackageServiceDetails";
						dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PackageServiceDetails");
						// The details are sent as exactly one row, taken from the row the
						// PackageServiceDetails object holds.
						dataClassData.DataRows = new DataClassRowData[]{localResource.MyDataRow};
					
						// Add to data class list
						dataClassDataList.Add(dataClassData);
					}
				}

				// Set the data class data array for this object
				resourceGraph.ClassData = (DataClassData[])dataClassDataList.ToArray(typeof(DataClassData));			

				// Save the package service to the NS
				try 
				{
					// ClassData is an empty array, never null, when the details are null or
					// unchanged. The save then writes only the core resource fields.
					service.SaveResource(resourceGraph);
				} 
				catch (Exception ex) 
				{
					// The wrapper names the resource type and id and keeps the server error as the
					// inner exception. On an insert the id is already the new server id, because
					// the create call above has run.
					throw new Exception(string.Format("Error saving resource: {0} - {1}", "PackageService", packageService.Id), ex);
				}
				// Dirty flags are cleared only after the save succeeds. If the save throws, a
				// retry still sends every changed data class, but the create step is skipped
				// because the id is no longer empty.
				packageService.ClearDirtyAttributes();

				// Get the guid from the instance and return
				return resourceGraph.ResourceGUID;
			}

			/// <summary>
			///  
			/// Target type: Package Service<br></br>:{985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void DeletePackageService(
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// This passes only the id on, so an unsaved object with an empty id sends
				// Guid.Empty to DeleteResource. What the server does with that id is decided by
				// the server.
				DeletePackageServiceById(packageService.Id, nsName, token, useHttps);
			}
    
			/// <summary>
			///  
			/// Target type: Package Service<br></br>:{985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void DeletePackageServiceById(
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// This method makes a single DeleteResource call and does not clear the package
				// service's associations first.
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				// Delete the resource
				service.DeleteResource(packageServiceId);
			}
    
			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			/// <returns>Computer</returns>
			public Computer GetComputerForPackageService(
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				return GetComputerForPackageServiceById(packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			/// <returns>Computer</returns>
			public Computer GetComputerForPackageServiceById(
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// The association is read as a list, but this method treats it as holding at most
				// one computer. If the server returns more, only the first is returned.
				Computer[] guts = (Computer[])ServiceHelper.GetAssociatedResourcesForParent(packageServiceId, "ComputerForPackageService", Type.GetType("LorveTra.PackageService"), Type.GetType("LorveTra.Computer"), nsName, token, useHttps);
				// An empty result gives null rather than an exception, and the Clear method below
				// relies on that to skip the break call.
				if (guts.Length > 0)
				{
					return guts[0];
				}
				// Null means the package service has no linked computer.
				return null;
			}
    
			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void ClearComputerForPackageService(
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				ClearComputerForPackageServiceById(packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void ClearComputerForPackageServiceById(
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Clearing costs one read plus one break call at most. When nothing is linked, no
				// break call is made.
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
				// Get the computer for this parent
				Computer computerForPackageService = this.GetComputerForPackageServiceById(packageServiceId, nsName, token, useHttps);
				// Only the single computer returned by the getter is unlinked. Any further
				// computers on the same association are left in place.
				if(computerForPackageService != null)
				{
					// Break it!
					service.BreakAssociation(EnumHelper.GetGuidForEnum("ComputerForPackageService"), packageServiceId, new Guid[]{ computerForPackageService.Id});
				}
			}

			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="computer"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void SetComputerForPackageService(
				PackageService packageService, 
				Computer computer,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Both objects must be non-null. Only their ids are used here, so neither object
				// has to hold current data.
				SetComputerForPackageServiceById(packageService.Id, computer.Id, nsName, token, useHttps);
			}
    
			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="parentId"></param>
			/// <param name="childId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void SetComputerForPackageServiceById(
				Guid parentId, 
				Guid childId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// The set step clears first and then forms the link, which keeps one computer per
				// package service. If the clear succeeds and FormAssociation fails, the package
				// service is left with no computer at all.
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
				// Clear the computerForPackageService for parent
				ClearComputerForPackageServiceById(parentId, nsName, token, useHttps); 
		
				// Create the association
				service.FormAssociation(EnumHelper.GetGuidForEnum("ComputerForPackageService"), parentId, new Guid[]{ childId});
			}
    
			/// <summary>
			/// Source type: Package Service<br></br>Target type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Change<br></br>Target type Guid: {58B3145B-8508-48F2-92A4-96A8D8EE0106}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			/// <returns>ServiceDeskChange[]</returns>
			public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPackageService(
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// This is a many-valued association, so it returns the whole array rather than one
				// item.
				return GetServiceDeskChangesAffectingResourceForPackageServiceById(packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Source type: Package Service<br></br>Target type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Change<br></br>Target type Guid: {58B3145B-8508-48F2-92A4-96A8D8EE0106}<br></br>
			/// </summary>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			/// <returns>ServiceDeskChange[]</returns>
			public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPackageServiceById(
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// The cast assumes the helper returns an array of the requested child type. If it
				// returns an array of another type, an InvalidCastException is thrown here.
				return (ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(packageServiceId, "ServiceDeskChangesAffectingResourceForPackageService", Type.GetType("LorveTra.PackageService"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps));
			}

			/// <summary>
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Change<br></br>Target type Guid: {58B3145B-8508-48F2-92A4-96A8D8EE0106}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void ClearServiceDeskChangesAffectingResourceForPackageService(
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// This clears every linked change, not a chosen subset. To remove a subset, use
				// the Remove methods.
				this.ClearServiceDeskChangesAffectingResourceForPackageServiceById(packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Change<br></br>Target type Guid: {58B3145B-8508-48F2-92A4-96A8D8EE0106}<br></br>
			/// </summary>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void ClearServiceDeskChangesAffectingResourceForPackageServiceById(
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Get the service
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				// The read and the break are two separate calls. A change linked between them
				// stays linked after this method returns.
				ServiceDeskChange[] serviceDeskChangesAffectingResource = this.GetServiceDeskChangesAffectingResourceForPackageServiceById(packageServiceId, nsName, token, useHttps);
				// A null or empty result skips the break call, so the server is never asked to
				// unlink an empty list.
				if(serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0)
				{
					// All linked changes are unlinked in one batch call.
					service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPackageService"), packageServiceId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
				}
			}
    
			/// <summary>
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Change<br></br>Target type Guid: {58B3145B-8508-48F2-92A4-96A8D8EE0106}<br></br>
			/// </summary>
			/// <param name="serviceDeskChangesAffectingResource"></param>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void RemoveServiceDeskChangesAffectingResourceForPackageService(
				ServiceDeskChange[] serviceDeskChangesAffectingResource, 
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// The array is turned into ids before the call. Whether a null array is accepted
				// is decided by BuildGuidsFromResources.
				this.RemoveServiceDeskChangesAffectingResourceForPackageServiceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Change<br></br>Target type Guid: {58B3145B-8508-48F2-92A4-96A8D8EE0106}<br></br>
			/// </summary>
			/// <param name="serviceDeskChangesAffectingResourceIds"></param>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void RemoveServiceDeskChangesAffectingResourceForPackageServiceById(
				Guid[] serviceDeskChangesAffectingResourceIds, 
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// The service proxy is fetched before the guard, so a null or empty id list still
				// costs a GetService call.
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
				// Check params
				if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
				{				
					// Only the listed ids are unlinked. The rest of the package service's changes
					// stay linked.
					service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPackageService"), packageServiceId, serviceDeskChangesAffectingResourceIds);
				}
			}
    
			/// <summary>
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Change<br></br>Target type Guid: {58B3145B-8508-48F2-92A4-96A8D8EE0106}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="serviceDeskChangesAffectingResource"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void SetServiceDeskChangesAffectingResourceForPackageService(
				PackageService packageService, 
				ServiceDeskChange serviceDeskChangesAffectingResource,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// The set call replaces every existing change link with this single change. To add
				// one change while keeping the others, FormAssociation has to be called directly.
				this.SetServiceDeskChangesAffectingResourceForPackageServiceById(packageService.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
			}
    
			/// <summary>
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Change<br></br>Target type Guid: {58B3145B-8508-48F2-92A4-96A8D8EE0106}<br></br>
			/// </summary>
			/// <param name="parentId"></param>
			/// <param name="childId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void SetServiceDeskChangesAffectingResourceForPackageServiceById(
				Guid parentId, 
				Guid childId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Set keeps exactly one change linked: it clears all existing change links and
				// then links the child. If the clear succeeds and the form call fails, no change
				// is left linked.
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
				// Clear the serviceDeskChangesAffectingResourceForPackageService for parent
				this.ClearServiceDeskChangesAffectingResourceForPackageServiceById(parentId, nsName, token, useHttps); 
		
				// Create the association
				service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPackageService"), parentId, new Guid[]{ childId});
			}
    
			/// <summary>
			/// Source type: Package Service<br></br>Target type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Problem<br></br>Target type Guid: {D1DB24F8-239B-4776-AF9E-305AFE1B2900}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			/// <returns>ServiceDeskProblem[]</returns>
			public ServiceDeskProblem[] GetServiceDeskProblemsForPackageService(
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// This is a many-valued association, so it returns the whole array of linked
				// problems.
				return GetServiceDeskProblemsForPackageServiceById(packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Source type: Package Service<br></br>Target type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Problem<br></br>Target type Guid: {D1DB24F8-239B-4776-AF9E-305AFE1B2900}<br></br>
			/// </summary>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			/// <returns>ServiceDeskProblem[]</returns>
			public ServiceDeskProblem[] GetServiceDeskProblemsForPackageServiceById(
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// The cast assumes the helper returns a ServiceDeskProblem array. A result of
				// another array type throws here.
				return (ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(packageServiceId, "ServiceDeskProblemsForPackageService", Type.GetType("LorveTra.PackageService"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps));
			}

			/// <summary>
			/// Source type: Package Service<br></br>Target type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Problem<br></br>Target type Guid: {D1DB24F8-239B-4776-AF9E-305AFE1B2900}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void ClearServiceDeskProblemsForPackageService(
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// This clears every linked problem, not a chosen subset.
				this.ClearServiceDeskProblemsForPackageServiceById(packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Source type: Package Service<br></br>Target type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Problem<br></br>Target type Guid: {D1DB24F8-239B-4776-AF9E-305AFE1B2900}<br></br>
			/// </summary>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void ClearServiceDeskProblemsForPackageServiceById(
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Get the service
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				// The read and the break are two separate calls. A problem linked in between stays
				// linked.
				ServiceDeskProblem[] serviceDeskProblems = this.GetServiceDeskProblemsForPackageServiceById(packageServiceId, nsName, token, useHttps);
				// A null or empty result skips the break call.
				if(serviceDeskProblems != null && serviceDeskProblems.Length > 0)
				{
					// All linked problems are unlinked in one batch call.
					service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPackageService"), packageServiceId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
				}
			}
    
			/// <summary>
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Problem<br></br>Target type Guid: {D1DB24F8-239B-4776-AF9E-305AFE1B2900}<br></br>
			/// </summary>
			/// <param name="serviceDeskProblems"></param>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void RemoveServiceDeskProblemsForPackageService(
				ServiceDeskProblem[] serviceDeskProblems, 
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// The problem objects are turned into ids before the call. Whether a null array is
				// accepted is decided by BuildGuidsFromResources.
				this.RemoveServiceDeskProblemsForPackageServiceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Problem<br></br>Target type Guid: {D1DB24F8-239B-4776-AF9E-305AFE1B2900}<br></br>
			/// </summary>
			/// <param name="serviceDeskProblemsIds"></param>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void RemoveServiceDeskProblemsForPackageServiceById(
				Guid[] serviceDeskProblemsIds, 
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// The service proxy is fetched even when the guard below skips the break call.
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
				// Check params
				if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
				{				
					// Only the listed problem ids are unlinked.
					service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPackageService"), packageServiceId, serviceDeskProblemsIds);
				}
			}
    
			/// <summary>
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Problem<br></br>Target type Guid: {D1DB24F8-239B-4776-AF9E-305AFE1B2900}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="serviceDeskProblems"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void SetServiceDeskProblemsForPackageService(
				PackageService packageService, 
				ServiceDeskProblem serviceDeskProblems,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// The set call replaces every existing problem link with this single problem.
				this.SetServiceDeskProblemsForPackageServiceById(packageService.Id, serviceDeskProblems.Id, nsName, token, useHttps);
			}
    
			/// <summary>
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Problem<br></br>Target type Guid: {D1DB24F8-239B-4776-AF9E-305AFE1B2900}<br></br>
			/// </summary>
			/// <param name="parentId"></param>
			/// <param name="childId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void SetServiceDeskProblemsForPackageServiceById(
				Guid parentId, 
				Guid childId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Set keeps exactly one problem linked: it clears and then links the child. If the
				// clear succeeds and the form call fails, no problem is left linked.
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
				// Clear the serviceDeskProblemsForPackageService for parent
				this.ClearServiceDeskProblemsForPackageServiceById(parentId, nsName, token, useHttps); 
		
				// Create the association
				service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPackageService"), parentId, new Guid[]{ childId});
			}
    
			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			/// <returns>InventoryRule</returns>
			public InventoryRule GetIsInstalledForPackageService(
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// This delegates by id, so only the object's Id is read.
				return GetIsInstalledForPackageServiceById(packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			/// <returns>InventoryRule</returns>
			public InventoryRule GetIsInstalledForPackageServiceById(
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Here the inventory rule association is treated as single-valued. If the server
				// returns more than one rule, only the first is returned.
				InventoryRule[] guts = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(packageServiceId, "IsInstalledForPackageService", Type.GetType("LorveTra.PackageService"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
				// An empty result gives null, and the Clear method relies on that.
				if (guts.Length > 0)
				{
					return guts[0];
				}
				// Null means no is-installed rule is linked.
				return null;
			}
    
			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void ClearIsInstalledForPackageService(
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// This delegates by id, so only the object's Id is read.
				ClearIsInstalledForPackageServiceById(packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void ClearIsInstalledForPackageServiceById(
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// At most one read and one break call are made. When no rule is linked, no break
				// call happens.
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
				// Get the isInstalled for this parent
				InventoryRule isInstalledForPackageService = this.GetIsInstalledForPackageServiceById(packageServiceId, nsName, token, useHttps);
				// Only the first linked rule is unlinked, because the getter returns just one.
				if(isInstalledForPackageService != null)
				{
					// Break it!
					service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPackageService"), packageServiceId, new Guid[]{ isInstalledForPackageService.Id});
				}
			}

			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="isInstalled"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void SetIsInstalledForPackageService(
				PackageService packageService, 
				InventoryRule isInstalled,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Both objects must be non-null, and only their ids are used.
				SetIsInstalledForPackageServiceById(packageService.Id, isInstalled.Id, nsName, token, useHttps);
			}
    
			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="parentId"></param>
			/// <param name="childId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void SetIsInstalledForPackageServiceById(
				Guid parentId, 
				Guid childId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Set keeps one is-installed rule: it clears and then links the child. If the
				// clear succeeds and the form call fails, no rule is left linked.
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
				// Clear the isInstalledForPackageService for parent
				ClearIsInstalledForPackageServiceById(parentId, nsName, token, useHttps); 
		
				// Create the association
				service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPackageService"), parentId, new Guid[]{ childId});
			}
    
			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			/// <returns>InventoryRule</returns>
			public InventoryRule GetIsApplicableForPackageService(
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// This delegates by id, so only the object's Id is read.
				return GetIsApplicableForPackageServiceById(packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			/// <returns>InventoryRule</returns>
			public InventoryRule GetIsApplicableForPackageServiceById(
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Here the association is treated as single-valued. Only the first returned rule
				// is used.
				InventoryRule[] guts = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(packageServiceId, "IsApplicableForPackageService", Type.GetType("LorveTra.PackageService"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
				// An empty result gives null instead of an exception.
				if (guts.Length > 0)
				{
					return guts[0];
				}
				// Null means no is-applicable rule is linked.
				return null;
			}
    
			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void ClearIsApplicableForPackageService(
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// This delegates by id, so only the object's Id is read.
				ClearIsApplicableForPackageServiceById(packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void ClearIsApplicableForPackageServiceById(
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// When no rule is linked, no break call is made.
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
				// Get the isApplicable for this parent
				InventoryRule isApplicableForPackageService = this.GetIsApplicableForPackageServiceById(packageServiceId, nsName, token, useHttps);
				// Only the single rule returned by the getter is unlinked.
				if(isApplicableForPackageService != null)
				{
					// Break it!
					service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPackageService"), packageServiceId, new Guid[]{ isApplicableForPackageService.Id});
				}
			}

			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="isApplicable"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void SetIsApplicableForPackageService(
				PackageService packageService, 
				InventoryRule isApplicable,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Both objects must be non-null, and only their ids are used.
				SetIsApplicableForPackageServiceById(packageService.Id, isApplicable.Id, nsName, token, useHttps);
			}
    
			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="parentId"></param>
			/// <param name="childId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void SetIsApplicableForPackageServiceById(
				Guid parentId, 
				Guid childId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Set keeps one is-applicable rule: it clears and then links the child. If the
				// clear succeeds and the form call fails, no rule is left linked.
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
				// Clear the isApplicableForPackageService for parent
				ClearIsApplicableForPackageServiceById(parentId, nsName, token, useHttps); 
		
				// Create the association
				service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPackageService"), parentId, new Guid[]{ childId});
			}
    
			/// <summary>
			/// Source type: Package Service<br></br>Target type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Incident<br></br>Target type Guid: {BA6F14DA-D8A7-4C79-8366-F58E78010467}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			/// <returns>ServiceDeskIncident[]</returns>
			public ServiceDeskIncident[] GetServiceDeskIncidentsForPackageService(
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// This is a many-valued association, so it returns the whole array of linked
				// incidents.
				return GetServiceDeskIncidentsForPackageServiceById(packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Source type: Package Service<br></br>Target type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Incident<br></br>Target type Guid: {BA6F14DA-D8A7-4C79-8366-F58E78010467}<br></br>
			/// </summary>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			/// <returns>ServiceDeskIncident[]</returns>
			public ServiceDeskIncident[] GetServiceDeskIncidentsForPackageServiceById(
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// The cast assumes the helper returns a ServiceDeskIncident array.
				return (ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(packageServiceId, "ServiceDeskIncidentsForPackageService", Type.GetType("LorveTra.PackageService"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps));
			}

			/// <summary>
			/// Source type: Package Service<br></br>Target type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Incident<br></br>Target type Guid: {BA6F14DA-D8A7-4C79-8366-F58E78010467}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void ClearServiceDeskIncidentsForPackageService(
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// This clears every linked incident.
				this.ClearServiceDeskIncidentsForPackageServiceById(packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Source type: Package Service<br></br>Target type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Incident<br></br>Target type Guid: {BA6F14DA-D8A7-4C79-8366-F58E78010467}<br></br>
			/// </summary>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void ClearServiceDeskIncidentsForPackageServiceById(
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Get the service
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				// The read and the break are separate calls. An incident linked in between stays
				// linked.
				ServiceDeskIncident[] serviceDeskIncidents = this.GetServiceDeskIncidentsForPackageServiceById(packageServiceId, nsName, token, useHttps);
				// A null or empty result skips the break call.
				if(serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
				{
					// All linked incidents are unlinked in one batch call.
					service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPackageService"), packageServiceId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
				}
			}
    
			/// <summary>
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Incident<br></br>Target type Guid: {BA6F14DA-D8A7-4C79-8366-F58E78010467}<br></br>
			/// </summary>
			/// <param name="serviceDeskIncidents"></param>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void RemoveServiceDeskIncidentsForPackageService(
				ServiceDeskIncident[] serviceDeskIncidents, 
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// The incident objects are turned into ids before the call.
				this.RemoveServiceDeskIncidentsForPackageServiceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Incident<br></br>Target type Guid: {BA6F14DA-D8A7-4C79-8366-F58E78010467}<br></br>
			/// </summary>
			/// <param name="serviceDeskIncidentsIds"></param>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void RemoveServiceDeskIncidentsForPackageServiceById(
				Guid[] serviceDeskIncidentsIds, 
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// The service proxy is fetched even when the guard skips the break call.
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
				// Check params
				if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
				{				
					// Only the listed incident ids are unlinked.
					service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPackageService"), packageServiceId, serviceDeskIncidentsIds);
				}
			}
    
			/// <summary>
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Incident<br></br>Target type Guid: {BA6F14DA-D8A7-4C79-8366-F58E78010467}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="serviceDeskIncidents"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void SetServiceDeskIncidentsForPackageService(
				PackageService packageService, 
				ServiceDeskIncident serviceDeskIncidents,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// The set call replaces all existing incident links with this single incident.
				this.SetServiceDeskIncidentsForPackageServiceById(packageService.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
			}
    
			/// <summary>
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Service Desk Incident<br></br>Target type Guid: {BA6F14DA-D8A7-4C79-8366-F58E78010467}<br></br>
			/// </summary>
			/// <param name="parentId"></param>
			/// <param name="childId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void SetServiceDeskIncidentsForPackageServiceById(
				Guid parentId, 
				Guid childId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Set keeps exactly one incident linked: it clears and then links the child. If
				// the clear succeeds and the form call fails, no incident is left linked.
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
				// Clear the serviceDeskIncidentsForPackageService for parent
				this.ClearServiceDeskIncidentsForPackageServiceById(parentId, nsName, token, useHttps); 
		
				// Create the association
				service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPackageService"), parentId, new Guid[]{ childId});
			}
    
			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			/// <returns>InventoryRule</returns>
			public InventoryRule GetIsUpgradableForPackageService(
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// This delegates by id, so only the object's Id is read.
				return GetIsUpgradableForPackageServiceById(packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			/// <returns>InventoryRule</returns>
			public InventoryRule GetIsUpgradableForPackageServiceById(
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Here the association is treated as single-valued. Only the first returned rule
				// is used.
				InventoryRule[] guts = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(packageServiceId, "IsUpgradableForPackageService", Type.GetType("LorveTra.PackageService"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
				// An empty result gives null instead of an exception.
				if (guts.Length > 0)
				{
					return guts[0];
				}
				// Null means no is-upgradable rule is linked.
				return null;
			}
    
			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void ClearIsUpgradableForPackageService(
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// This delegates by id, so only the object's Id is read.
				ClearIsUpgradableForPackageServiceById(packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void ClearIsUpgradableForPackageServiceById(
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// When no rule is linked, no break call is made.
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
				// Get the isUpgradable for this parent
				InventoryRule isUpgradableForPackageService = this.GetIsUpgradableForPackageServiceById(packageServiceId, nsName, token, useHttps);
				// Only the single rule returned by the getter is unlinked.
				if(isUpgradableForPackageService != null)
				{
					// Break it!
					service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPackageService"), packageServiceId, new Guid[]{ isUpgradableForPackageService.Id});
				}
			}

			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="isUpgradable"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void SetIsUpgradableForPackageService(
				PackageService packageService, 
				InventoryRule isUpgradable,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Both objects must be non-null, and only their ids are used.
				SetIsUpgradableForPackageServiceById(packageService.Id, isUpgradable.Id, nsName, token, useHttps);
			}
    
			/// <summary>
			///  
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// </summary>
			/// <param name="parentId"></param>
			/// <param name="childId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void SetIsUpgradableForPackageServiceById(
				Guid parentId, 
				Guid childId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Set keeps one is-upgradable rule: it clears and then links the child. If the
				// clear succeeds and the form call fails, no rule is left linked.
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
				// Clear the isUpgradableForPackageService for parent
				ClearIsUpgradableForPackageServiceById(parentId, nsName, token, useHttps); 
		
				// Create the association
				service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPackageService"), parentId, new Guid[]{ childId});
			}
    
			/// <summary>
			/// Source type: Package Service<br></br>Target type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Inventory Rule<br></br>Target type Guid: {FB61995D-609C-4889-89D3-38AA4A54D561}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			/// <returns>InventoryRule[]</returns>
			public InventoryRule[] GetDefaultPackagePolicyForPackageService(
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Unlike the other inventory rule associations here, this one returns every linked
				// rule as an array.
				return GetDefaultPackagePolicyForPackageServiceById(packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Source type: Package Service<br></br>Target type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Inventory Rule<br></br>Target type Guid: {FB61995D-609C-4889-89D3-38AA4A54D561}<br></br>
			/// </summary>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			/// <returns>InventoryRule[]</returns>
			public InventoryRule[] GetDefaultPackagePolicyForPackageServiceById(
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// The cast assumes the helper returns an InventoryRule array.
				return (InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(packageServiceId, "DefaultPackagePolicyForPackageService", Type.GetType("LorveTra.PackageService"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps));
			}

			/// <summary>
			/// Source type: Package Service<br></br>Target type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Inventory Rule<br></br>Target type Guid: {FB61995D-609C-4889-89D3-38AA4A54D561}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void ClearDefaultPackagePolicyForPackageService(
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// This clears every linked default policy rule.
				this.ClearDefaultPackagePolicyForPackageServiceById(packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Source type: Package Service<br></br>Target type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Inventory Rule<br></br>Target type Guid: {FB61995D-609C-4889-89D3-38AA4A54D561}<br></br>
			/// </summary>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void ClearDefaultPackagePolicyForPackageServiceById(
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Get the service
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				// The read and the break are separate calls. A rule linked in between stays
				// linked.
				InventoryRule[] defaultPackagePolicy = this.GetDefaultPackagePolicyForPackageServiceById(packageServiceId, nsName, token, useHttps);
				// A null or empty result skips the break call.
				if(defaultPackagePolicy != null && defaultPackagePolicy.Length > 0)
				{
					// All linked default policy rules are unlinked in one batch call.
					service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPackageService"), packageServiceId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
				}
			}
    
			/// <summary>
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Inventory Rule<br></br>Target type Guid: {FB61995D-609C-4889-89D3-38AA4A54D561}<br></br>
			/// </summary>
			/// <param name="defaultPackagePolicy"></param>
			/// <param name="packageService"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void RemoveDefaultPackagePolicyForPackageService(
				InventoryRule[] defaultPackagePolicy, 
				PackageService packageService,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// The rule objects are turned into ids before the call.
				this.RemoveDefaultPackagePolicyForPackageServiceById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), packageService.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Inventory Rule<br></br>Target type Guid: {FB61995D-609C-4889-89D3-38AA4A54D561}<br></br>
			/// </summary>
			/// <param name="defaultPackagePolicyIds"></param>
			/// <param name="packageServiceId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void RemoveDefaultPackagePolicyForPackageServiceById(
				Guid[] defaultPackagePolicyIds, 
				Guid packageServiceId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// The service proxy is fetched even when the guard skips the break call.
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
				// Check params
				if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
				{				
					// Only the listed rule ids are unlinked.
					service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPackageService"), packageServiceId, defaultPackagePolicyIds);
				}
			}
    
			/// <summary>
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Inventory Rule<br></br>Target type Guid: {FB61995D-609C-4889-89D3-38AA4A54D561}<br></br>
			/// </summary>
			/// <param name="packageService"></param>
			/// <param name="defaultPackagePolicy"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void SetDefaultPackagePolicyForPackageService(
				PackageService packageService, 
				InventoryRule defaultPackagePolicy,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// The set call replaces all existing default policy links with this single rule.
				this.SetDefaultPackagePolicyForPackageServiceById(packageService.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
			}
    
			/// <summary>
			/// Source type: Package Service<br></br>Source type Guid: {985A21C9-C1AE-4DF7-87B4-D9BE1D4B3F30}<br></br>
			/// Target type: Inventory Rule<br></br>Target type Guid: {FB61995D-609C-4889-89D3-38AA4A54D561}<br></br>
			/// </summary>
			/// <param name="parentId"></param>
			/// <param name="childId"></param>
			/// <param name="nsName">The name of the Notification Server to use</param>
			/// <param name="token">Security token for proxy security provider</param>
			/// <param name="useHttps">Flag indicating whether to use HTTPS protocol or not</param>
			public void SetDefaultPackagePolicyForPackageServiceById(
				Guid parentId, 
				Guid childId,
				string nsName,
				ProxySecurityToken token,
				bool useHttps)
			{
				// Set leaves exactly one default policy rule linked, although the getter can
				// return many. If the clear succeeds and the form call fails, no rule is left
				// linked.
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
		
				// Clear the defaultPackagePolicyForPackageService for parent
				this.ClearDefaultPackagePolicyForPackageServiceById(parentId, nsName, token, useHttps); 
		
				// Create the association
				service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPackageService"), parentId, new Guid[]{ childId});
			}
    
	}
}
