using System;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;
using LorveTra;

namespace LorveTra
{
    public partial class ResourceService 
	{
		#region BookDepreciationForModularChassis
        /// <summary>
		/// Removes the existing BookDepreciationForModularChassis association
        /// for the object
        /// </summary>

		public 
		
		

		void ClearBookDepreciationForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {

            // The service is obtained before the lookup so that the break call below reuses the
            // same connection settings. The lookup itself opens its own connection through the
            // helper.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // This fetches the current link first because breaking needs the child id. When
            // nothing is linked, the call returns null and the method does nothing.
            DepreciationSchedule bookDepreciation = GetBookDepreciationForModularChassisById(modularChassisId, nsName, token, useHttps);

            if (bookDepreciation != null)
            {
                // Only the first linked schedule found by the getter is unlinked. If the server
                // held more than one, any others would remain after this call.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForModularChassis"), modularChassisId, new global::System.Guid[] { bookDepreciation.Id });
            }
        }
        
		/// <summary>
		/// Establish the specified BookDepreciationForModularChassis association
		/// </summary>

		public 
		
		

		void SetBookDepreciationForModularChassis(ModularChassis modularChassis, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments must be non-null, since only their Id values are passed on.
            SetBookDepreciationForModularChassisById(modularChassis.Id, bookDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Establish the specified BookDepreciationForModularChassis association by Id rather than resource object
        /// </summary>


		public 
		
		

		void SetBookDepreciationForModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Remove the existing Book Depreciation
            ClearBookDepreciationForModularChassisById(parentId, nsName, token, useHttps);

            // Forming runs only after the clear above has finished, so a chassis ends up with at
            // most one book schedule linked through this method. If this call fails after the
            // clear succeeded, the chassis is left with no book schedule at all, because the two
            // steps are not undone together.
            service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForModularChassis"), parentId, new global::System.Guid[] { childId });

		}
		#endregion
		#region DepartmentOwnersForModularChassis
        /// <summary>
        /// Get the associated DepartmentOwnersForModularChassis
        /// </summary>

		public 
		
		

		Department GetDepartmentOwnersForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDepartmentOwnersForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Get the associated DepartmentOwnersForModularChassis using parent ID rather than resource object
        /// </summary>

		public 
		
		

		Department GetDepartmentOwnersForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Type.GetType with a name that is not assembly-qualified searches only the calling
            // assembly and mscorlib. Renaming the namespace or moving these classes into another
            // assembly makes this return null.
            Type parentType = Type.GetType("LorveTra.ModularChassis");
            Type childType = Type.GetType("LorveTra.Department");
            // The association name must match an entry known to EnumHelper and the server exactly,
            // because the same string is used again to derive the association guid.
            Department[] result = (Department[])ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "DepartmentOwnersForModularChassis", parentType, childType, nsName, token, useHttps);

            // This association is treated as single-valued. Only the first result is returned, and
            // the order comes from the helper.
            if (result.Length > 0)
            {
                return result[0];
			}
            // Null means "no department linked" to the Clear and Set callers, which then skip the
            // break call.
            return null;
        }

		/// <summary>
		/// Removes the existing DepartmentOwnersForModularChassis association
        /// for the object
        /// </summary>

		public 
		
		

		void ClearDepartmentOwnersForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDepartmentOwnersForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the existing DepartmentOwnersForModularChassis association rather than by the resource object    /// </summary>

		public 
		
		

		void ClearDepartmentOwnersForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // If there is no current owner, nothing is sent to the server, so clearing an unlinked
            // chassis is a harmless no-op.
            Department departmentOwners = GetDepartmentOwnersForModularChassisById(modularChassisId, nsName, token, useHttps);
			
            if (departmentOwners != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForModularChassis"), modularChassisId, new global::System.Guid[] { departmentOwners.Id });
			}

        }

        /// <summary>
        /// Establish the specified DepartmentOwnersForModularChassis association
        /// </summary>

        public void SetDepartmentOwnersForModularChassis(ModularChassis modularChassis, Department departmentOwners, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Ids are forwarded, so both objects must be non-null.
            SetDepartmentOwnersForModularChassisById(modularChassis.Id, departmentOwners.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Establish the specified DepartmentOwnersForModularChassis association by Id rather than resource object
        /// </summary>

        public void SetDepartmentOwnersForModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Remove the existing Department Owners
            ClearDepartmentOwnersForModularChassisById(parentId, nsName, token, useHttps);

            // The existing owner is always removed first, so at most one department stays linked
            // through this path.
            service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForModularChassis"), parentId, new global::System.Guid[] { childId });

		}
		#endregion
		#region CustomDepreciationForModularChassis
        /// <summary>
        /// Get the associated CustomDepreciationForModularChassis
        /// </summary>

		public 
		
		

		DepreciationSchedule GetCustomDepreciationForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {

            return GetCustomDepreciationForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Get the associated CustomDepreciationForModularChassis using parent ID rather than resource object
        /// </summary>

		public 
		
		

		DepreciationSchedule GetCustomDepreciationForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Type parentType = Type.GetType("LorveTra.ModularChassis");
            Type childType = Type.GetType("LorveTra.DepreciationSchedule");
            // Custom, book and tax schedules all share the DepreciationSchedule type. Only the
            // association name tells them apart, so swapping the strings would silently read the
            // wrong schedule.
            DepreciationSchedule[] result = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "CustomDepreciationForModularChassis", parentType, childType, nsName, token, useHttps);

            if (result.Length > 0)
            {
                return result[0];
			}
            return null;
        }

		/// <summary>
		/// Removes the existing CustomDepreciationForModularChassis association
        /// for the object
        /// </summary>

		public 
		
		

		void ClearCustomDepreciationForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearCustomDepreciationForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the existing CustomDepreciationForModularChassis association rather than by the resource object    /// </summary>

		public 
		
		

		void ClearCustomDepreciationForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Null here means there is no custom schedule, and in that case no call is made.
            DepreciationSchedule customDepreciation = GetCustomDepreciationForModularChassisById(modularChassisId, nsName, token, useHttps);
			
            if (customDepreciation != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForModularChassis"), modularChassisId, new global::System.Guid[] { customDepreciation.Id });
			}

        }

        /// <summary>
        /// Establish the specified CustomDepreciationForModularChassis association
        /// </summary>

        public void SetCustomDepreciationForModularChassis(ModularChassis modularChassis, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Ids are forwarded, so both objects must be non-null.
            SetCustomDepreciationForModularChassisById(modularChassis.Id, customDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Establish the specified CustomDepreciationForModularChassis association by Id rather than resource object
        /// </summary>

        public void SetCustomDepreciationForModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Remove the existing Custom Depreciation
            ClearCustomDepreciationForModularChassisById(parentId, nsName, token, useHttps);

            // This forms the link after the clear above, which enforces a single custom schedule
            // per chassis.
            service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForModularChassis"), parentId, new global::System.Guid[] { childId });

		}
		#endregion
		#region LocationForModularChassis
        /// <summary>
        /// Get the associated LocationForModularChassis
        /// </summary>

		public 
		
		

		Location GetLocationForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetLocationForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Get the associated LocationForModularChassis using parent ID rather than resource object
        /// </summary>

		public 
		
		

		Location GetLocationForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Type parentType = Type.GetType("LorveTra.ModularChassis");
            Type childType = Type.GetType("LorveTra.Location");
            // The result is cast directly to Location[], so the helper must return an array of
            // exactly that runtime type for the cast to succeed.
            Location[] result = (Location[])ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "LocationForModularChassis", parentType, childType, nsName, token, useHttps);

            if (result.Length > 0)
            {
                return result[0];
			}
            return null;
        }

		/// <summary>
		/// Removes the existing LocationForModularChassis association
        /// for the object
        /// </summary>

		public 
		
		

		void ClearLocationForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearLocationForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the existing LocationForModularChassis association rather than by the resource object    /// </summary>

		public 
		
		

		void ClearLocationForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Location location = GetLocationForModularChassisById(modularChassisId, nsName, token, useHttps);
			
            if (location != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForModularChassis"), modularChassisId, new global::System.Guid[] { location.Id });
			}

        }

        /// <summary>
        /// Establish the specified LocationForModularChassis association
        /// </summary>

        public void SetLocationForModularChassis(ModularChassis modularChassis, Location location, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Ids are forwarded, so both objects must be non-null.
            SetLocationForModularChassisById(modularChassis.Id, location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Establish the specified LocationForModularChassis association by Id rather than resource object
        /// </summary>

        public void SetLocationForModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Remove the existing Location
            ClearLocationForModularChassisById(parentId, nsName, token, useHttps);

            // This forms the new location link only after the prior one has been broken, which
            // keeps the chassis in one location.
            service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForModularChassis"), parentId, new global::System.Guid[] { childId });

		}
		#endregion
		#region VirtualManagerManagesVirtualHostsForModularChassis
        /// <summary>
        /// Get the associated VirtualManagerManagesVirtualHostsForModularChassis
        /// </summary>

		public 
		
		

		Computer[] GetVirtualManagerManagesVirtualHostsForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetVirtualManagerManagesVirtualHostsForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Get the associated VirtualManagerManagesVirtualHostsForModularChassis using parent ID rather than resource object
        /// </summary>

		public 
		
		

		Computer[] GetVirtualManagerManagesVirtualHostsForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Type parentType = Type.GetType("LorveTra.ModularChassis");
            Type childType = Type.GetType("LorveTra.Computer");
            // This is a multi-valued association, so the whole array is returned unchanged,
            // including an empty one.
            return (Computer[])ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "VirtualManagerManagesVirtualHostsForModularChassis", parentType, childType, nsName, token, useHttps);
        }

		/// <summary>
		/// Removes the existing VirtualManagerManagesVirtualHostsForModularChassis association
        /// for the object
        /// </summary>

		public 
		
		

		void ClearVirtualManagerManagesVirtualHostsForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearVirtualManagerManagesVirtualHostsForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the existing VirtualManagerManagesVirtualHostsForModularChassis association rather than by the resource object    /// </summary>

		public 
		
		

		void ClearVirtualManagerManagesVirtualHostsForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Computer[] virtualManagerManagesVirtualHosts = GetVirtualManagerManagesVirtualHostsForModularChassisById(modularChassisId, nsName, token, useHttps);
			
            // The null and empty guard avoids sending a break request with no child ids.
            if (virtualManagerManagesVirtualHosts != null && virtualManagerManagesVirtualHosts.Length > 0)
            {
                // All current hosts are unlinked in a single request by passing their ids
                // together.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForModularChassis"), modularChassisId, ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts));
			}

        }

        /// <summary>
        /// Removes the Computer VirtualManagerManagesVirtualHostsForModularChassis
        /// association for each specified resource.
        /// </summary>
		public 
		
		

		void RemoveVirtualManagerManagesVirtualHostsForModularChassis(Computer[] virtualManagerManagesVirtualHosts, ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
        	// Only the Id of each computer is used. Passing objects other than those actually
        	// linked simply has no matching link to break.
        	RemoveVirtualManagerManagesVirtualHostsForModularChassisById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), modularChassis.Id, nsName, token, useHttps);
        }

		/// <summary>
		/// Removes the specified VirtualManagerManagesVirtualHostsForModularChassis association by Id rather than resource object
		/// </summary>

		public 
		
		

		void RemoveVirtualManagerManagesVirtualHostsForModularChassisById(global::System.Guid[] virtualManagerManagesVirtualHostsIds, global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
		{
        	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Remove the specified VirtualManagerManagesVirtualHostses
        	if (virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
			{
				// A null or empty id array is ignored, so calling Remove with nothing selected
				// never contacts the server beyond creating the service.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForModularChassis"), modularChassisId, virtualManagerManagesVirtualHostsIds);
			}
		}

		/// <summary>
		/// Establish the specified VirtualManagerManagesVirtualHostsForModularChassis association
		/// </summary>

		public 
		
		

		void SetVirtualManagerManagesVirtualHostsForModularChassis(ModularChassis modularChassis, Computer virtualManagerManagesVirtualHosts, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Despite the singular parameter, this replaces the entire host list. See the ById
            // overload below.
            SetVirtualManagerManagesVirtualHostsForModularChassisById(modularChassis.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Establish the specified VirtualManagerManagesVirtualHostsForModularChassis association by Id rather than resource object
        /// </summary>

		public 
		
		

		void SetVirtualManagerManagesVirtualHostsForModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is fetched before the clear, but it is used only after the clear has
            // finished. Reordering these two steps would form the new link and then immediately
            // break it.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Remove the existing Virtual Hosts
            ClearVirtualManagerManagesVirtualHostsForModularChassisById(parentId, nsName, token, useHttps);

            // A Set replaces every current virtual-host link with this single computer. For
            // example, a chassis with 3 hosts has exactly 1 after this call. To drop only some
            // hosts, use the Remove methods instead.
            service.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForModularChassis"), parentId, new global::System.Guid[] { childId });

		}
		#endregion
		#region TaxDepreciationForModularChassis
        /// <summary>
        /// Get the associated TaxDepreciationForModularChassis
        /// </summary>

		public 
		
		

		DepreciationSchedule GetTaxDepreciationForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetTaxDepreciationForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Get the associated TaxDepreciationForModularChassis using parent ID rather than resource object
        /// </summary>

		public 
		
		

		DepreciationSchedule GetTaxDepreciationForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Type parentType = Type.GetType("LorveTra.ModularChassis");
            Type childType = Type.GetType("LorveTra.DepreciationSchedule");
            // The association name distinguishes tax from book and custom schedules, which share
            // the same child type.
            DepreciationSchedule[] result = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "TaxDepreciationForModularChassis", parentType, childType, nsName, token, useHttps);

            if (result.Length > 0)
            {
                return result[0];
			}
            return null;
        }

		/// <summary>
		/// Removes the existing TaxDepreciationForModularChassis association
        /// for the object
        /// </summary>

		public 
		
		

		void ClearTaxDepreciationForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearTaxDepreciationForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the existing TaxDepreciationForModularChassis association rather than by the resource object    /// </summary>

		public 
		
		

		void ClearTaxDepreciationForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule taxDepreciation = GetTaxDepreciationForModularChassisById(modularChassisId, nsName, token, useHttps);
			
            if (taxDepreciation != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForModularChassis"), modularChassisId, new global::System.Guid[] { taxDepreciation.Id });
			}

        }

        /// <summary>
        /// Establish the specified TaxDepreciationForModularChassis association
        /// </summary>

        public void SetTaxDepreciationForModularChassis(ModularChassis modularChassis, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Ids are forwarded, so both objects must be non-null.
            SetTaxDepreciationForModularChassisById(modularChassis.Id, taxDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Establish the specified TaxDepreciationForModularChassis association by Id rather than resource object
        /// </summary>

        public void SetTaxDepreciationForModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Remove the existing Tax Depreciation
            ClearTaxDepreciationForModularChassisById(parentId, nsName, token, useHttps);

            // Clearing before forming keeps at most one tax schedule linked to the chassis.
            service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForModularChassis"), parentId, new global::System.Guid[] { childId });

		}
		#endregion
		#region CostCenterForModularChassis
        /// <summary>
        /// Get the associated CostCenterForModularChassis
        /// </summary>

		public 
		
		

		CostCenter[] GetCostCenterForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetCostCenterForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Get the associated CostCenterForModularChassis using parent ID rather than resource object
        /// </summary>

		public 
		
		

		CostCenter[] GetCostCenterForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Type parentType = Type.GetType("LorveTra.ModularChassis");
            Type childType = Type.GetType("LorveTra.CostCenter");
            // Cost centers are multi-valued, so the full array is returned rather than only the
            // first item.
            return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "CostCenterForModularChassis", parentType, childType, nsName, token, useHttps);
        }

		/// <summary>
		/// Removes the existing CostCenterForModularChassis association
        /// for the object
        /// </summary>

		public 
		
		

		void ClearCostCenterForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearCostCenterForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the existing CostCenterForModularChassis association rather than by the resource object    /// </summary>

		public 
		
		

		void ClearCostCenterForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            CostCenter[] costCenter = GetCostCenterForModularChassisById(modularChassisId, nsName, token, useHttps);
			
            // When there are no cost centers, no break request is sent.
            if (costCenter != null && costCenter.Length > 0)
            {
                // All cost-center links are broken at once, using ids built from the fetched
                // resources.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForModularChassis"), modularChassisId, ServiceHelper.BuildGuidsFromResources(costCenter));
			}

        }

        /// <summary>
        /// Removes the CostCenter CostCenterForModularChassis
        /// association for each specified resource.
        /// </summary>
		public 
		
		

		void RemoveCostCenterForModularChassis(CostCenter[] costCenter, ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
        	// This unlinks only the listed cost centers, leaving any others attached, unlike
        	// Clear.
        	RemoveCostCenterForModularChassisById(ServiceHelper.BuildGuidsFromResources(costCenter), modularChassis.Id, nsName, token, useHttps);
        }

		/// <summary>
		/// Removes the specified CostCenterForModularChassis association by Id rather than resource object
		/// </summary>

		public 
		
		

		void RemoveCostCenterForModularChassisById(global::System.Guid[] costCenterIds, global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
		{
        	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Remove the specified CostCenters
        	if (costCenterIds != null && costCenterIds.Length > 0)
			{
				// Ids that are not currently linked are passed as-is. The server decides how it
				// handles them.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForModularChassis"), modularChassisId, costCenterIds);
			}
		}

		/// <summary>
		/// Establish the specified CostCenterForModularChassis association
		/// </summary>

		public 
		
		

		void SetCostCenterForModularChassis(ModularChassis modularChassis, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This replaces all existing cost centers with this single one.
            SetCostCenterForModularChassisById(modularChassis.Id, costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Establish the specified CostCenterForModularChassis association by Id rather than resource object
        /// </summary>

		public 
		
		

		void SetCostCenterForModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Remove the existing Cost Centers
            ClearCostCenterForModularChassisById(parentId, nsName, token, useHttps);

            // The same replacement rule applies here: all existing cost centers are cleared first.
            // Setting one cost center on a chassis that has 2 leaves exactly that 1.
            service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForModularChassis"), parentId, new global::System.Guid[] { childId });

		}
		#endregion
		#region AssociatedCatalogItemForModularChassis
        /// <summary>
        /// Get the associated AssociatedCatalogItemForModularChassis
        /// </summary>

		public 
		
		

		FixedAssetCatalogItem GetAssociatedCatalogItemForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetAssociatedCatalogItemForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Get the associated AssociatedCatalogItemForModularChassis using parent ID rather than resource object
        /// </summary>

		public 
		
		

		FixedAssetCatalogItem GetAssociatedCatalogItemForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Type parentType = Type.GetType("LorveTra.ModularChassis");
            Type childType = Type.GetType("LorveTra.FixedAssetCatalogItem");
            // Only the first catalog item is returned, because the association is treated as
            // one-to-one.
            FixedAssetCatalogItem[] result = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "AssociatedCatalogItemForModularChassis", parentType, childType, nsName, token, useHttps);

            if (result.Length > 0)
            {
                return result[0];
			}
            return null;
        }

		/// <summary>
		/// Removes the existing AssociatedCatalogItemForModularChassis association
        /// for the object
        /// </summary>

		public 
		
		

		void ClearAssociatedCatalogItemForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearAssociatedCatalogItemForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the existing AssociatedCatalogItemForModularChassis association rather than by the resource object    /// </summary>

		public 
		
		

		void ClearAssociatedCatalogItemForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetCatalogItem associatedCatalogItem = GetAssociatedCatalogItemForModularChassisById(modularChassisId, nsName, token, useHttps);
			
            if (associatedCatalogItem != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForModularChassis"), modularChassisId, new global::System.Guid[] { associatedCatalogItem.Id });
			}

        }

        /// <summary>
        /// Establish the specified AssociatedCatalogItemForModularChassis association
        /// </summary>

        public void SetAssociatedCatalogItemForModularChassis(ModularChassis modularChassis, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Ids are forwarded, so both objects must be non-null.
            SetAssociatedCatalogItemForModularChassisById(modularChassis.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Establish the specified AssociatedCatalogItemForModularChassis association by Id rather than resource object
        /// </summary>

        public void SetAssociatedCatalogItemForModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Remove the existing Associated Catalog Item
            ClearAssociatedCatalogItemForModularChassisById(parentId, nsName, token, useHttps);

            // The old catalog item is broken first, so the chassis ends up pointing at exactly the
            // new one.
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForModularChassis"), parentId, new global::System.Guid[] { childId });

		}
		#endregion
		#region StatusForModularChassis
        /// <summary>
        /// Get the associated StatusForModularChassis
        /// </summary>

		public 
		
		

		FixedAssetStatusResourceType GetStatusForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetStatusForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Get the associated StatusForModularChassis using parent ID rather than resource object
        /// </summary>

		public 
		
		

		FixedAssetStatusResourceType GetStatusForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Type parentType = Type.GetType("LorveTra.ModularChassis");
            Type childType = Type.GetType("LorveTra.FixedAssetStatusResourceType");
            // Status uses the same first-or-null rule, so a chassis with no status yields null.
            FixedAssetStatusResourceType[] result = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "StatusForModularChassis", parentType, childType, nsName, token, useHttps);

            if (result.Length > 0)
            {
                return result[0];
			}
            return null;
        }

		/// <summary>
		/// Removes the existing StatusForModularChassis association
        /// for the object
        /// </summary>

		public 
		
		

		void ClearStatusForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearStatusForModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the existing StatusForModularChassis association rather than by the resource object    /// </summary>

		public 
		
		

		void ClearStatusForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetStatusResourceType status = GetStatusForModularChassisById(modularChassisId, nsName, token, useHttps);
			
            if (status != null)
            {
                // Only the status returned by the getter is unlinked before a new one is formed.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForModularChassis"), modularChassisId, new global::System.Guid[] { status.Id });
			}

        }

        /// <summary>
        /// Establish the specified StatusForModularChassis association
        /// </summary>

        public void SetStatusForModularChassis(ModularChassis modularChassis, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Ids are forwarded, so both objects must be non-null.
            SetStatusForModularChassisById(modularChassis.Id, status.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Establish the specified StatusForModularChassis association by Id rather than resource object
        /// </summary>

        public void SetStatusForModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Remove the existing Status
            ClearStatusForModularChassisById(parentId, nsName, token, useHttps);

            // This replaces the status. After it succeeds, the chassis has exactly this one status
            // through this method.
            service.FormAssociation(EnumHelper.GetGuidForEnum("StatusForModularChassis"), parentId, new global::System.Guid[] { childId });

		}
		#endregion
		#region AssetContainedInModularChassis
        /// <summary>
        /// Get the associated AssetContainedInModularChassis
        /// </summary>

		public 
		
		

        Asset[] GetAssetContainedInModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetAssetContainedInModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Get the associated AssetContainedInModularChassis using parent ID rather than resource object
        /// </summary>

		public 
		
		

		Asset[] GetAssetContainedInModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Type parentType = Type.GetType("LorveTra.ModularChassis");
            Type childType = Type.GetType("LorveTra.Asset");
            // Contained assets are multi-valued, so all linked assets are returned as an array.
            return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "AssetContainedInModularChassis", parentType, childType, nsName, token, useHttps);
        }

		/// <summary>
		/// Removes the existing AssetContainedInModularChassis association
        /// for the object
        /// </summary>

		public 
		
		

		void ClearAssetContainedInModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearAssetContainedInModularChassisById(modularChassis.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the existing AssetContainedInModularChassis association rather than by the resource object    /// </summary>

		public 
		
		

		void ClearAssetContainedInModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Asset[] asset = GetAssetContainedInModularChassisById(modularChassisId, nsName, token, useHttps);
			
            // The guard skips the break call when the chassis contains nothing.
            if (asset != null && asset.Length > 0)
            {
                // One request unlinks every contained asset, which empties the chassis of all
                // links of this type.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssetContainedInModularChassis"), modularChassisId, ServiceHelper.BuildGuidsFromResources(asset));
			}

        }

        /// <summary>
        /// Removes the Asset AssetContainedInModularChassis
        /// association for each specified resource.
        /// </summary>
		public 
		
		

		void RemoveAssetContainedInModularChassis(Asset[] asset, ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
        {
        	// This removes only the given assets from the chassis and keeps the rest linked.
        	RemoveAssetContainedInModularChassisById(ServiceHelper.BuildGuidsFromResources(asset), modularChassis.Id, nsName, token, useHttps);
        }

		/// <summary>
		/// Removes the specified AssetContainedInModularChassis association by Id rather than resource object
		/// </summary>

		public 
		
		

		void RemoveAssetContainedInModularChassisById(global::System.Guid[] assetIds, global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
		{
        	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Remove the specified Assets
        	if (assetIds != null && assetIds.Length > 0)
			{
				// A null or empty array leads to no break call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("AssetContainedInModularChassis"), modularChassisId, assetIds);
			}
		}

		/// <summary>
		/// Establish the specified AssetContainedInModularChassis association
		/// </summary>

		public 
		
		

		void SetAssetContainedInModularChassis(ModularChassis modularChassis, Asset asset, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Ids of the two objects are forwarded, so both must be non-null.
            SetAssetContainedInModularChassisById(modularChassis.Id, asset.Id, nsName, token, useHttps);
        }
		#endregion
    }
}
