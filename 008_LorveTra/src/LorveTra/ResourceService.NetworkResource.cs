/*
 * Reads and rewrites the links between a network resource and its related records through the
 * resource model service that ServiceHelper.GetService returns. Each relation follows the same
 * pattern. An object overload takes the Id and hands off to the ById form. A getter asks
 * ServiceHelper for the linked resources under one association name. A clear method reads the
 * current links and breaks them. A set method clears and then forms one new link. Relations that
 * can hold several children also have a remove method, which breaks only the ids it is given.
 * Every call takes nsName, token and useHttps, and the methods here share no fields, so each call
 * passes the connection details along itself.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using System.Runtime.Remoting;
using JalteZa.Components.Default.Security;
using JalteZa.Framework.Facades;

namespace LorveTra
{
  public partial class ResourceService{
    /// <summary>
    /// The service is fetched first, and the clear call then receives the same nsName, token and
    /// useHttps. The new owner is linked only after the clear step has run.
    /// </summary>
    public void SetUserOwnersForNetworkResourceById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
     {      Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            //clear out the old associated user owners
            ClearUserOwnersForNetworkResourceById(parentId, nsName, token, useHttps);
            // The association kind is resolved from its name string. The same string must be used
            // wherever this relation is read or cleared, or the calls would act on different
            // kinds.
            service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkResource"), parentId, new global::System.Guid[]{childId});
     }
    /// <summary>
    /// Object overload that uses only networkResource.Id. A null networkResource throws
    /// NullReferenceException before any service call is made.
    /// </summary>
    public Asset[] GetAssociatedAssetsForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
    {
		return GetAssociatedAssetsForNetworkResourceById(networkResource.Id, nsName, token, useHttps);		 
    }
    
        /// <summary>
        /// Multi-valued getter: it returns every asset linked under
        /// AssociatedAssetsForNetworkResource. It is the read step that
        /// ClearAssociatedAssetsForNetworkResourceById depends on.
        /// </summary>
        public Asset[] GetAssociatedAssetsForNetworkResourceById(global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
	    {
	    	// Typed as BaseResource[] because that is the helper's return type. The narrowing to
	    	// Asset[] happens once, at the return.
	    	BaseResource[] resources;
	    	
    		// Type.GetType with a name that is not assembly-qualified searches only the calling
    		// assembly and mscorlib. Renaming the LorveTra namespace or moving these types to
    		// another assembly makes it return null.
    		resources = ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "AssociatedAssetsForNetworkResource", Type.GetType("LorveTra.NetworkResource"),Type.GetType("LorveTra.Asset"), nsName, token, useHttps);
    		
            // An array cast checks the runtime array type, not each element. It succeeds when the
            // helper built an Asset[] (or an array of a type derived from Asset), and throws
            // InvalidCastException for a BaseResource[] even if every element is an Asset. A null
            // result passes through as null, which the clear method allows for.
            return (Asset[])resources;    
    }
	    
        /// <summary>
        /// Object overload that forwards only the Id, so any other state on the passed
        /// NetworkResource is ignored.
        /// </summary>
        public void ClearAssociatedAssetsForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	ClearAssociatedAssetsForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes every asset link in two steps: read the linked assets, then break them all in
        /// one call. Example: if A1 and A2 are linked, the read returns [A1, A2] and one
        /// BreakAssociation receives both ids. If nothing is linked, the break is skipped and only
        /// the read reaches the service.
        /// </summary>
        public void ClearAssociatedAssetsForNetworkResourceById(global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            // This service object is used only for the break. The read goes through the ById
            // getter, which passes the same connection arguments to ServiceHelper.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);                       
            //get all the associated resources       
            Asset[] associatedAssetsArray = GetAssociatedAssetsForNetworkResourceById(networkResourceId, nsName, token, useHttps);            
            // Guards against both a null and an empty result, so BreakAssociation is never called
            // with nothing to break.
            if (associatedAssetsArray != null && associatedAssetsArray.Length > 0)
            {                                        
                // BuildGuidsFromResources turns the assets read a moment ago into their ids. The
                // name passed to GetGuidForEnum matches the one the getter used, so the links
                // broken are the ones just read.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkResource"), networkResourceId, ServiceHelper.BuildGuidsFromResources(associatedAssetsArray));               
            }    
        }
        
        /// <summary>
        /// The ids come from the caller's assets, not from a read of the service. Only those links
        /// are broken, and any other asset links on the resource stay in place.
        /// </summary>
        public void RemoveAssociatedAssetsForNetworkResource(Asset[] associatedAssets, NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	RemoveAssociatedAssetsForNetworkResourceById(ServiceHelper.BuildGuidsFromResources(associatedAssets), networkResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks exactly the given ids under the asset association. Unlike the clear method, it
        /// does not read the current links first.
        /// </summary>
        public void RemoveAssociatedAssetsForNetworkResourceById(global::System.Guid[] associatedAssetsIds, global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);                       
            // A null or empty id array makes the call a no-op apart from obtaining the service.
            if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
            {            	
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkResource"), networkResourceId, associatedAssetsIds);
            }        
        }
        
           
        /// <summary>
        /// Takes a single Asset and forwards its Id. A null asset throws NullReferenceException
        /// before any call to the service.
        /// </summary>
        public void SetAssociatedAssetsForNetworkResource(NetworkResource networkResource, Asset associatedAssets, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	SetAssociatedAssetsForNetworkResourceById(networkResource.Id, associatedAssets.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Replaces the whole asset set with one asset. The clear step breaks every current link
		/// and FormAssociation then links only childId. Example: with A1 and A2 linked, setting A3
		/// leaves just A3 linked.
		/// </summary>
		public void SetAssociatedAssetsForNetworkResourceById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			 Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			//clear out the old associated associated assets
            ClearAssociatedAssetsForNetworkResourceById(parentId, nsName, token, useHttps);
			// childId is wrapped in a one-element array because FormAssociation takes an array of
			// child ids.
			service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkResource"), parentId, new global::System.Guid[]{childId});
		}
	    /// <summary>
	    /// Object overload for the book depreciation schedule. It forwards only the Id.
	    /// </summary>
	    public DepreciationSchedule GetBookDepreciationForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
    {
		return GetBookDepreciationForNetworkResourceById(networkResource.Id, nsName, token, useHttps);		 
    }
    
        /// <summary>
        /// Single-valued getter: it treats the association as holding at most one schedule and
        /// returns the first match, or null when there is none.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForNetworkResourceById(global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
	    {
	    	DepreciationSchedule[] resources;
	    	
    		// DepreciationSchedule is also the child type for the custom and tax relations. Only
    		// the name BookDepreciationForNetworkResource keeps this read apart from those two.
    		// The direct cast needs the helper to have built a DepreciationSchedule[] at runtime.
    		resources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "BookDepreciationForNetworkResource", Type.GetType("LorveTra.NetworkResource"),Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
    		
    		// Length is read without a null check, so the helper must return an array, empty when
    		// nothing is linked. Elements after the first are ignored.
    		if (resources.Length > 0)
    		{
               return resources[0];
    		}
    		return null;
    }
	    
        public void ClearBookDepreciationForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	ClearBookDepreciationForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the current schedule through the getter, then breaks that one link. Because the
        /// getter returns only the first element, only that schedule is unlinked. When nothing is
        /// linked, the getter's null skips the break.
        /// </summary>
        public void ClearBookDepreciationForNetworkResourceById(global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);                       
            //get all the associated resources       
            DepreciationSchedule associatedDepreciationSchedule = GetBookDepreciationForNetworkResourceById(networkResourceId, nsName, token, useHttps);            
            if (associatedDepreciationSchedule != null)
            {                                        
                // The single schedule's Id is wrapped in a one-element array for BreakAssociation,
                // which takes an array of child ids.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkResource"), networkResourceId, new global::System.Guid[]{associatedDepreciationSchedule.Id});                  
            }    
        }
        
        /// <summary>
        /// Object overload that forwards both Ids. A null argument throws NullReferenceException
        /// before any call to the service.
        /// </summary>
        public void SetBookDepreciationForNetworkResource(NetworkResource networkResource, DepreciationSchedule bookDepreciation, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	SetBookDepreciationForNetworkResourceById(networkResource.Id, bookDepreciation.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Keeps the relation single-valued. The existing schedule is unlinked before childId is
		/// linked, so the parent ends with just the new schedule. Example: with schedule S1 linked,
		/// setting S2 breaks S1 and then forms S2.
		/// </summary>
		public void SetBookDepreciationForNetworkResourceById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			 Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			//clear out the old associated child
            ClearBookDepreciationForNetworkResourceById(parentId, nsName, token, useHttps);
			// The name here must match the one in the clear and get calls above. Otherwise a set
			// would link under one kind while clearing another.
			service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkResource"), parentId, new global::System.Guid[]{childId});
		}
	    /// <summary>
	    /// Object overload for the department owner. It returns one Department, or null.
	    /// </summary>
	    public Department GetDepartmentOwnersForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
    {
		return GetDepartmentOwnersForNetworkResourceById(networkResource.Id, nsName, token, useHttps);		 
    }
    
        /// <summary>
        /// Same single-valued read as book depreciation, keyed by
        /// DepartmentOwnersForNetworkResource with Department as the child type.
        /// </summary>
        public Department GetDepartmentOwnersForNetworkResourceById(global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
	    {
	    	Department[] resources;
	    	
    		resources = (Department[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "DepartmentOwnersForNetworkResource", Type.GetType("LorveTra.NetworkResource"),Type.GetType("LorveTra.Department"), nsName, token, useHttps);
    		
    		// An empty array maps to null, which ClearDepartmentOwnersForNetworkResourceById uses
    		// to skip the break.
    		if (resources.Length > 0)
    		{
               return resources[0];
    		}
    		return null;
    }
	    
        public void ClearDepartmentOwnersForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	ClearDepartmentOwnersForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the current department, then breaks that single link. A null read makes this a
        /// read-only call.
        /// </summary>
        public void ClearDepartmentOwnersForNetworkResourceById(global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);                       
            //get all the associated resources       
            Department associatedDepartment = GetDepartmentOwnersForNetworkResourceById(networkResourceId, nsName, token, useHttps);            
            if (associatedDepartment != null)
            {                                        
                // Only the department returned by the getter is unlinked. The id array therefore
                // always has exactly one element here.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkResource"), networkResourceId, new global::System.Guid[]{associatedDepartment.Id});                  
            }    
        }
        
        public void SetDepartmentOwnersForNetworkResource(NetworkResource networkResource, Department departmentOwners, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	SetDepartmentOwnersForNetworkResourceById(networkResource.Id, departmentOwners.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Clear-then-form replacement: the resource ends with childId as its only department under
		/// this association.
		/// </summary>
		public void SetDepartmentOwnersForNetworkResourceById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			 Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			//clear out the old associated child
            ClearDepartmentOwnersForNetworkResourceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkResource"), parentId, new global::System.Guid[]{childId});
		}
	    /// <summary>
	    /// Object overload for the custom depreciation schedule. It forwards only the Id.
	    /// </summary>
	    public DepreciationSchedule GetCustomDepreciationForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
    {
		return GetCustomDepreciationForNetworkResourceById(networkResource.Id, nsName, token, useHttps);		 
    }
    
        /// <summary>
        /// Reads the custom schedule under its own association name. It shares the
        /// DepreciationSchedule type with book and tax, so copying this method with the wrong
        /// string would read another schedule.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForNetworkResourceById(global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
	    {
	    	DepreciationSchedule[] resources;
	    	
    		resources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "CustomDepreciationForNetworkResource", Type.GetType("LorveTra.NetworkResource"),Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
    		
    		// Returns the first element, or null for an empty array. Any further elements are
    		// ignored.
    		if (resources.Length > 0)
    		{
               return resources[0];
    		}
    		return null;
    }
	    
        public void ClearCustomDepreciationForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	ClearCustomDepreciationForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the current custom schedule and breaks that link alone. The book and tax schedules
        /// are untouched because they sit under other association names.
        /// </summary>
        public void ClearCustomDepreciationForNetworkResourceById(global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);                       
            //get all the associated resources       
            DepreciationSchedule associatedDepreciationSchedule = GetCustomDepreciationForNetworkResourceById(networkResourceId, nsName, token, useHttps);            
            if (associatedDepreciationSchedule != null)
            {                                        
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkResource"), networkResourceId, new global::System.Guid[]{associatedDepreciationSchedule.Id});                  
            }    
        }
        
        public void SetCustomDepreciationForNetworkResource(NetworkResource networkResource, DepreciationSchedule customDepreciation, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	SetCustomDepreciationForNetworkResourceById(networkResource.Id, customDepreciation.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Unlinks the present custom schedule, if any, and then links childId. At most one custom
		/// schedule is linked afterwards.
		/// </summary>
		public void SetCustomDepreciationForNetworkResourceById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			 Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			//clear out the old associated child
            ClearCustomDepreciationForNetworkResourceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkResource"), parentId, new global::System.Guid[]{childId});
		}
	    /// <summary>
	    /// Object overload for the location. It forwards only the Id.
	    /// </summary>
	    public Location GetLocationForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
    {
		return GetLocationForNetworkResourceById(networkResource.Id, nsName, token, useHttps);		 
    }
    
        /// <summary>
        /// Single-valued read under LocationForNetworkResource, giving the first Location or null.
        /// </summary>
        public Location GetLocationForNetworkResourceById(global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
	    {
	    	Location[] resources;
	    	
    		resources = (Location[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "LocationForNetworkResource", Type.GetType("LorveTra.NetworkResource"),Type.GetType("LorveTra.Location"), nsName, token, useHttps);
    		
    		if (resources.Length > 0)
    		{
               return resources[0];
    		}
    		return null;
    }
	    
        public void ClearLocationForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	ClearLocationForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the location by reading it and breaking its one link. The break is skipped when
        /// the read finds none.
        /// </summary>
        public void ClearLocationForNetworkResourceById(global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);                       
            //get all the associated resources       
            Location associatedLocation = GetLocationForNetworkResourceById(networkResourceId, nsName, token, useHttps);            
            if (associatedLocation != null)
            {                                        
                service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkResource"), networkResourceId, new global::System.Guid[]{associatedLocation.Id});                  
            }    
        }
        
        /// <summary>
        /// Takes one Location and forwards both Ids. A null location throws NullReferenceException
        /// before the service is contacted.
        /// </summary>
        public void SetLocationForNetworkResource(NetworkResource networkResource, Location location, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	SetLocationForNetworkResourceById(networkResource.Id, location.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Replaces the current location with childId. The clear runs first, so a resource with
		/// location L1 set to L2 ends with L2 alone.
		/// </summary>
		public void SetLocationForNetworkResourceById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			 Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			//clear out the old associated child
            ClearLocationForNetworkResourceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkResource"), parentId, new global::System.Guid[]{childId});
		}
	    /// <summary>
	    /// Object overload for the virtual hosts. It returns every linked Computer.
	    /// </summary>
	    public Computer[] GetVirtualManagerManagesVirtualHostsForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
    {
		return GetVirtualManagerManagesVirtualHostsForNetworkResourceById(networkResource.Id, nsName, token, useHttps);		 
    }
    
        /// <summary>
        /// Multi-valued getter, like the asset getter. It returns the helper's array cast to
        /// Computer[].
        /// </summary>
        public Computer[] GetVirtualManagerManagesVirtualHostsForNetworkResourceById(global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
	    {
	    	BaseResource[] resources;
	    	
    		resources = ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "VirtualManagerManagesVirtualHostsForNetworkResource", Type.GetType("LorveTra.NetworkResource"),Type.GetType("LorveTra.Computer"), nsName, token, useHttps);
    		
            // The cast needs the helper to have built a Computer[] at runtime. A null result is
            // returned as null.
            return (Computer[])resources;    
    }
	    
        public void ClearVirtualManagerManagesVirtualHostsForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	ClearVirtualManagerManagesVirtualHostsForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every virtual host link in one call after reading them. Example: hosts H1, H2 and
        /// H3 linked give one BreakAssociation with three ids.
        /// </summary>
        public void ClearVirtualManagerManagesVirtualHostsForNetworkResourceById(global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);                       
            //get all the associated resources       
            Computer[] associatedVirtualHostsArray = GetVirtualManagerManagesVirtualHostsForNetworkResourceById(networkResourceId, nsName, token, useHttps);            
            // Null and empty reads both skip the break.
            if (associatedVirtualHostsArray != null && associatedVirtualHostsArray.Length > 0)
            {                                        
                service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForNetworkResource"), networkResourceId, ServiceHelper.BuildGuidsFromResources(associatedVirtualHostsArray));               
            }    
        }
        
        /// <summary>
        /// Builds ids from the caller's computers and breaks only those links. Hosts not in the
        /// array stay linked.
        /// </summary>
        public void RemoveVirtualManagerManagesVirtualHostsForNetworkResource(Computer[] virtualManagerManagesVirtualHosts, NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	RemoveVirtualManagerManagesVirtualHostsForNetworkResourceById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), networkResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the given ids directly, without reading the current links.
        /// </summary>
        public void RemoveVirtualManagerManagesVirtualHostsForNetworkResourceById(global::System.Guid[] virtualManagerManagesVirtualHostsIds, global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);                       
            // A null or empty id array leaves the associations unchanged.
            if (virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
            {            	
                service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForNetworkResource"), networkResourceId, virtualManagerManagesVirtualHostsIds);
            }        
        }
        
           
        /// <summary>
        /// Takes a single Computer. Setting it replaces all linked hosts, not just one.
        /// </summary>
        public void SetVirtualManagerManagesVirtualHostsForNetworkResource(NetworkResource networkResource, Computer virtualManagerManagesVirtualHosts, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	SetVirtualManagerManagesVirtualHostsForNetworkResourceById(networkResource.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// The clear step breaks every host link, then FormAssociation adds childId. Example: with
		/// H1 and H2 linked, setting H3 leaves just H3.
		/// </summary>
		public void SetVirtualManagerManagesVirtualHostsForNetworkResourceById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			 Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			//clear out the old associated virtual hosts
            ClearVirtualManagerManagesVirtualHostsForNetworkResourceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForNetworkResource"), parentId, new global::System.Guid[]{childId});
		}
	    /// <summary>
	    /// Object overload for the tax depreciation schedule. It forwards only the Id.
	    /// </summary>
	    public DepreciationSchedule GetTaxDepreciationForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
    {
		return GetTaxDepreciationForNetworkResourceById(networkResource.Id, nsName, token, useHttps);		 
    }
    
        /// <summary>
        /// Single-valued read under TaxDepreciationForNetworkResource. The name is what keeps it
        /// apart from the book and custom schedules, which share the same type.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForNetworkResourceById(global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
	    {
	    	DepreciationSchedule[] resources;
	    	
    		resources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "TaxDepreciationForNetworkResource", Type.GetType("LorveTra.NetworkResource"),Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
    		
    		// An empty array yields null, which the clear method treats as nothing to break.
    		if (resources.Length > 0)
    		{
               return resources[0];
    		}
    		return null;
    }
	    
        public void ClearTaxDepreciationForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	ClearTaxDepreciationForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks the schedule the getter returns and leaves the book and custom schedules as they
        /// are.
        /// </summary>
        public void ClearTaxDepreciationForNetworkResourceById(global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);                       
            //get all the associated resources       
            DepreciationSchedule associatedDepreciationSchedule = GetTaxDepreciationForNetworkResourceById(networkResourceId, nsName, token, useHttps);            
            if (associatedDepreciationSchedule != null)
            {                                        
                service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkResource"), networkResourceId, new global::System.Guid[]{associatedDepreciationSchedule.Id});                  
            }    
        }
        
        public void SetTaxDepreciationForNetworkResource(NetworkResource networkResource, DepreciationSchedule taxDepreciation, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	SetTaxDepreciationForNetworkResourceById(networkResource.Id, taxDepreciation.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Clear-then-form keeps at most one tax schedule linked. The new childId replaces any
		/// earlier one.
		/// </summary>
		public void SetTaxDepreciationForNetworkResourceById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			 Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			//clear out the old associated child
            ClearTaxDepreciationForNetworkResourceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkResource"), parentId, new global::System.Guid[]{childId});
		}
	    /// <summary>
	    /// Object overload for cost centers. It returns every linked CostCenter.
	    /// </summary>
	    public CostCenter[] GetCostCenterForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
    {
		return GetCostCenterForNetworkResourceById(networkResource.Id, nsName, token, useHttps);		 
    }
    
        /// <summary>
        /// Multi-valued getter. It passes the helper's BaseResource[] through a single cast to
        /// CostCenter[].
        /// </summary>
        public CostCenter[] GetCostCenterForNetworkResourceById(global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
	    {
	    	BaseResource[] resources;
	    	
    		resources = ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "CostCenterForNetworkResource", Type.GetType("LorveTra.NetworkResource"),Type.GetType("LorveTra.CostCenter"), nsName, token, useHttps);
    		
            // The cast succeeds only for a runtime CostCenter[]. A null result is passed back as
            // null.
            return (CostCenter[])resources;    
    }
	    
        public void ClearCostCenterForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	ClearCostCenterForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads all cost center links and breaks them together. The break is skipped when the read
        /// is null or empty.
        /// </summary>
        public void ClearCostCenterForNetworkResourceById(global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);                       
            //get all the associated resources       
            CostCenter[] associatedCostCenterArray = GetCostCenterForNetworkResourceById(networkResourceId, nsName, token, useHttps);            
            if (associatedCostCenterArray != null && associatedCostCenterArray.Length > 0)
            {                                        
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkResource"), networkResourceId, ServiceHelper.BuildGuidsFromResources(associatedCostCenterArray));               
            }    
        }
        
        /// <summary>
        /// Breaks only the links for the given cost centers, whose ids BuildGuidsFromResources
        /// produces. Other cost centers stay linked.
        /// </summary>
        public void RemoveCostCenterForNetworkResource(CostCenter[] costCenter, NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	RemoveCostCenterForNetworkResourceById(ServiceHelper.BuildGuidsFromResources(costCenter), networkResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the given ids under CostCenterForNetworkResource without reading the current
        /// links.
        /// </summary>
        public void RemoveCostCenterForNetworkResourceById(global::System.Guid[] costCenterIds, global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);                       
            // A null or empty array is a no-op apart from obtaining the service.
            if (costCenterIds != null && costCenterIds.Length > 0)
            {            	
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkResource"), networkResourceId, costCenterIds);
            }        
        }
        
           
        /// <summary>
        /// Takes one CostCenter. Setting it replaces every current cost center with this one.
        /// </summary>
        public void SetCostCenterForNetworkResource(NetworkResource networkResource, CostCenter costCenter, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	SetCostCenterForNetworkResourceById(networkResource.Id, costCenter.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Clears all cost center links before linking childId. Example: with C1 and C2 linked,
		/// setting C3 leaves only C3.
		/// </summary>
		public void SetCostCenterForNetworkResourceById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			 Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			//clear out the old associated costcenter
            ClearCostCenterForNetworkResourceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkResource"), parentId, new global::System.Guid[]{childId});
		}
	    /// <summary>
	    /// Object overload for the catalog item. It returns one FixedAssetCatalogItem, or null.
	    /// </summary>
	    public FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
    {
		return GetAssociatedCatalogItemForNetworkResourceById(networkResource.Id, nsName, token, useHttps);		 
    }
    
        /// <summary>
        /// Single-valued read under AssociatedCatalogItemForNetworkResource, giving the first item
        /// or null.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkResourceById(global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
	    {
	    	FixedAssetCatalogItem[] resources;
	    	
    		resources = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "AssociatedCatalogItemForNetworkResource", Type.GetType("LorveTra.NetworkResource"),Type.GetType("LorveTra.FixedAssetCatalogItem"), nsName, token, useHttps);
    		
    		// Elements after the first are ignored. An empty array gives null.
    		if (resources.Length > 0)
    		{
               return resources[0];
    		}
    		return null;
    }
	    
        public void ClearAssociatedCatalogItemForNetworkResource(NetworkResource networkResource, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	ClearAssociatedCatalogItemForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the current catalog item and breaks its single link. A null read skips the break.
        /// </summary>
        public void ClearAssociatedCatalogItemForNetworkResourceById(global::System.Guid networkResourceId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);                       
            //get all the associated resources       
            FixedAssetCatalogItem associatedFixedAssetCatalogItem = GetAssociatedCatalogItemForNetworkResourceById(networkResourceId, nsName, token, useHttps);            
            if (associatedFixedAssetCatalogItem != null)
            {                                        
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkResource"), networkResourceId, new global::System.Guid[]{associatedFixedAssetCatalogItem.Id});                  
            }    
        }
        
        /// <summary>
        /// Forwards both Ids. A null resource or item throws NullReferenceException before any
        /// service call.
        /// </summary>
        public void SetAssociatedCatalogItemForNetworkResource(NetworkResource networkResource, FixedAssetCatalogItem associatedCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
        	SetAssociatedCatalogItemForNetworkResourceById(networkResource.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }
		/// <summary>
		/// Replaces the catalog item: the current one is unlinked, then childId is linked as the
		/// only item under this association.
		/// </summary>
		public void SetAssociatedCatalogItemForNetworkResourceById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			 Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			//clear out the old associated child
            ClearAssociatedCatalogItemForNetworkResourceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkResource"), parentId, new global::System.Guid[]{childId});
		}
}}
