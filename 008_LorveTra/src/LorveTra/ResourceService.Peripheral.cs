using System;

namespace LorveTra
{
    public partial class ResourceService
    {
        
        public void SetVirtualManagerManagesVirtualHostsForPeripheral(Peripheral peripheral,
				Computer virtualManagerManagesVirtualHosts, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            
			// A null peripheral or child throws a NullReferenceException here, before any server
			// call.
			SetVirtualManagerManagesVirtualHostsForPeripheralById(peripheral.Id, 
				virtualManagerManagesVirtualHosts.Id,
				nsName, token, useHttps);

        }
        
        /// <summary>
        /// This has the same clear-then-form order as the other Set methods: whatever is linked
        /// under this association name is broken before the new host link is formed.
        /// </summary>
        public void SetVirtualManagerManagesVirtualHostsForPeripheralById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This instance is used only for FormAssociation. The Clear call fetches its own
            // service.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            
            rs = ServiceHelper.GetService(nsName, token, useHttps);
            
            //Clears out any existing association.
            ClearVirtualManagerManagesVirtualHostsForPeripheralById(parentId, nsName, token, useHttps);

            //Call the FormAssociation method of the ResourceModelService.
            rs.FormAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForPeripheral"),
            parentId, new Guid[1]{childId});


        }

        /// <summary>
        /// Gets a copy of the DepreciationSchedule on Peripheral.
        /// </summary>
        /// <returns>A copy of the DepreciationSchedule resource associated with this Peripheral.</returns>
        public DepreciationSchedule GetTaxDepreciationForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetTaxDepreciationForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets a copy of the DepreciationSchedule on Peripheral.
        /// </summary>
        /// <returns>A copy of the DepreciationSchedule resource associated with this Peripheral.</returns>
        public DepreciationSchedule GetTaxDepreciationForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The cast goes through object so the compiler accepts it whatever the helper's
            // declared return type is. At run time the returned array must really be a
            // DepreciationSchedule[]. Otherwise an InvalidCastException is thrown here rather than
            // at the helper.
            DepreciationSchedule[] brarezaResources =
                (DepreciationSchedule[])(object)ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "TaxDepreciationForPeripheral",
                Type.GetType("LorveTra.Peripheral"),
                Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);

            // Only the first associated resource is returned. If the server holds more than one
            // link of this type, the rest are silently ignored here and are never broken by the
            // Clear method.
            if (brarezaResources.Length > 0)
            {
                return brarezaResources[0];
            }
            
            // Null means no link exists. Callers and the Clear method below rely on null rather
            // than an exception for that case.
            return null;

        }

        /// <summary>
        /// Clears the    Resource for 
        /// </summary>
        public void ClearTaxDepreciationForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearTaxDepreciationForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the    Resource for 
        /// </summary>
        public void ClearTaxDepreciationForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This service instance is fetched before the lookup but is only used if a link is
            // found. The lookup fetches its own service through the helper, so one Clear costs at
            // least two helper calls.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            rs = ServiceHelper.GetService(nsName, token, useHttps);

            // The current link must be read first because BreakAssociation needs the exact child
            // Id to break. There is no call here that breaks every link of this type without
            // naming the children.
            DepreciationSchedule associatedResource = GetTaxDepreciationForPeripheralById(peripheralId, nsName, token, useHttps);

            // When nothing is linked, no BreakAssociation call is made, so clearing an already
            // empty link is a no-op rather than a server error.
            if (associatedResource != null)
            {
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForPeripheral"),
                    peripheralId, new Guid[1] { associatedResource.Id });
            }

        }
        
        /// <summary>
        /// Use this method to set the associated DepreciationSchedule for Peripheral
        /// </summary>
        /// <param name="taxDepreciation">The taxDepreciation to set</param>
        public void SetTaxDepreciationForPeripheral(Peripheral peripheral, DepreciationSchedule taxDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			
            SetTaxDepreciationForPeripheralById(peripheral.Id, taxDepreciation.Id, nsName, token, useHttps);

        }
        
        /// <summary>
        /// Use this method to set the associated DepreciationSchedule for Peripheral
        /// </summary>
        /// <param name="parentId">The parent resource's Id for the Peripheral</param>
        /// <param name="childId">The associated DepreciationSchedule's Id</param>
        public void SetTaxDepreciationForPeripheralById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This service is obtained before the Clear call, which obtains its own. Only this
            // instance is used for FormAssociation.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            
            rs = ServiceHelper.GetService(nsName, token, useHttps);
            
            //Clears out any existing association.
            ClearTaxDepreciationForPeripheralById(parentId, nsName, token, useHttps);

            //Call the FormAssociation method of the ResourceModelService.
            rs.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForPeripheral"),
            parentId, new Guid[1]{childId});


        }

        /// <summary>
        /// Gets a copy of the associated    on Peripheral.
        /// </summary>
        /// <returns>A copy of the CostCenter resources associated with this Peripheral.</returns>
        public CostCenter[] GetCostCenterForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetCostCenterForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets a copy of the associated    on Peripheral.
        /// </summary>
        /// <returns>A copy of the CostCenter resources associated with this Peripheral.</returns>
        public CostCenter[] GetCostCenterForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The same cast rule applies as for the single-valued getters: the runtime array type
            // must be CostCenter[]. All linked cost centres are returned, not just the first.
            CostCenter[] brarezaResources =
                (CostCenter[])(object)ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "CostCenterForPeripheral",
                Type.GetType("LorveTra.Peripheral"),
                Type.GetType("LorveTra.CostCenter"), nsName, token, useHttps);

            // The helper's array is handed back as is. The Clear method below still checks for
            // null, so null is tolerated on this path.
            return brarezaResources;


        }

        /// <summary>
        /// Use this method to clear associated CostCenter on Peripheral.
        /// </summary>
        /// <param name="Peripheral">The Peripheral to clear the the association for.</param>
        public void ClearCostCenterForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearCostCenterForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Use this method to clear associated CostCenter on Peripheral.
        /// </summary>
        /// <param name="Peripheral">The parent resource's Id to clear the the association for.</param>
        public void ClearCostCenterForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            rs = ServiceHelper.GetService(nsName, token, useHttps);
            //Call the BreakAssociation method of the ResourceModelService using all of the associated resources.

            CostCenter[] associatedResources = GetCostCenterForPeripheralById(peripheralId, nsName, token, useHttps);

            // The null and empty checks skip the server call when nothing is linked. Every linked
            // cost centre is broken in a single call.
            if (associatedResources != null && associatedResources.Length > 0)
            {
                // BuildGuidsFromResources turns the fetched resources into the Id array that
                // BreakAssociation expects.
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForPeripheral"),
                    peripheralId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }

        }
        
        /// <summary>
        /// Use this method to remove an associated CostCenter resource from Peripheral
        /// </summary>
        /// <param name="costCenter">The CostCenter to remove from Peripheral</param>
        public void RemoveCostCenterForPeripheral(CostCenter[] costCenter, Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Every element of costCenter is read for its Id. The removal then only affects the
            // cost centres listed; other links to this peripheral stay.
            RemoveCostCenterForPeripheralById(ServiceHelper.BuildGuidsFromResources(costCenter), peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Use this method to remove an associated CostCenter resource from Peripheral
        /// </summary>
        /// <param name="costCenterId">The CostCenter Id to remove from Peripheral</param>
        public void RemoveCostCenterForPeripheralById(Guid[] costCenterIds, Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The service is fetched even when the Id array turns out to be null or empty and no
            // call is made.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            rs = ServiceHelper.GetService(nsName, token, useHttps);

            //Call the BreakAssociation method of the ResourceModelService using the array of resources.
            if (costCenterIds != null && costCenterIds.Length > 0)
            {
                // Only the given Ids are unlinked, unlike the Clear method, which unlinks all of
                // them.
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForPeripheral"),
                peripheralId, costCenterIds);
            }
        }

        /// <summary>
        /// This method replaces every existing cost centre link with a single one, because the Id
        /// overload clears all links first. Use the Remove methods to drop particular cost centres
        /// without touching the others.
        /// </summary>
        public void SetCostCenterForPeripheral(Peripheral peripheral, CostCenter costCenter, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			
            // A null peripheral or costCenter throws a NullReferenceException here, before any
            // server call.
            SetCostCenterForPeripheralById(peripheral.Id, 
				costCenter.Id,
				nsName, token, useHttps);

        }
        
        /// <summary>
        /// Use this method to set the associated CostCenter resource for Peripheral
        /// </summary>
        /// <param name="parentId">The parent resource's Id for the Peripheral</param>
        /// <param name="childId">The associated CostCenter's Id</param>
        public void SetCostCenterForPeripheralById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            
            rs = ServiceHelper.GetService(nsName, token, useHttps);
            
            //Clears out any existing association.
            ClearCostCenterForPeripheralById(parentId, nsName, token, useHttps);

            //Call the FormAssociation method of the ResourceModelService.
            rs.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForPeripheral"),
            parentId, new Guid[1]{childId});


        }

        /// <summary>
        /// Gets a copy of the FixedAssetCatalogItem on Peripheral.
        /// </summary>
        /// <returns>A copy of the FixedAssetCatalogItem resource associated with this Peripheral.</returns>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetAssociatedCatalogItemForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets a copy of the FixedAssetCatalogItem on Peripheral.
        /// </summary>
        /// <returns>A copy of the FixedAssetCatalogItem resource associated with this Peripheral.</returns>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The runtime array must be FixedAssetCatalogItem[] for the cast to succeed. Only the
            // first element is used.
            FixedAssetCatalogItem[] brarezaResources =
                (FixedAssetCatalogItem[])(object)ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "AssociatedCatalogItemForPeripheral",
                Type.GetType("LorveTra.Peripheral"),
                Type.GetType("LorveTra.FixedAssetCatalogItem"), nsName, token, useHttps);

            // Extra catalogue item links beyond the first are neither returned nor cleared.
            if (brarezaResources.Length > 0)
            {
                return brarezaResources[0];
            }
            
            return null;

        }

        /// <summary>
        /// Clears the    Resource for 
        /// </summary>
        public void ClearAssociatedCatalogItemForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearAssociatedCatalogItemForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the    Resource for 
        /// </summary>
        public void ClearAssociatedCatalogItemForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            rs = ServiceHelper.GetService(nsName, token, useHttps);

            // The link is read first so its Id can be passed to BreakAssociation.
            FixedAssetCatalogItem associatedResource = GetAssociatedCatalogItemForPeripheralById(peripheralId, nsName, token, useHttps);

            if (associatedResource != null)
            {
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForPeripheral"),
                    peripheralId, new Guid[1] { associatedResource.Id });
            }

        }
        
        /// <summary>
        /// Use this method to set the associated FixedAssetCatalogItem for Peripheral
        /// </summary>
        /// <param name="associatedCatalogItem">The associatedCatalogItem to set</param>
        public void SetAssociatedCatalogItemForPeripheral(Peripheral peripheral, FixedAssetCatalogItem associatedCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			
            SetAssociatedCatalogItemForPeripheralById(peripheral.Id, associatedCatalogItem.Id, nsName, token, useHttps);

        }
        
        /// <summary>
        /// Use this method to set the associated FixedAssetCatalogItem for Peripheral
        /// </summary>
        /// <param name="parentId">The parent resource's Id for the Peripheral</param>
        /// <param name="childId">The associated FixedAssetCatalogItem's Id</param>
        public void SetAssociatedCatalogItemForPeripheralById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            
            rs = ServiceHelper.GetService(nsName, token, useHttps);
            
            //Clears out any existing association.
            ClearAssociatedCatalogItemForPeripheralById(parentId, nsName, token, useHttps);

            //Call the FormAssociation method of the ResourceModelService.
            rs.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForPeripheral"),
            parentId, new Guid[1]{childId});


        }

        /// <summary>
        /// Gets a copy of the FixedAssetStatusResourceType on Peripheral.
        /// </summary>
        /// <returns>A copy of the FixedAssetStatusResourceType resource associated with this Peripheral.</returns>
        public FixedAssetStatusResourceType GetStatusForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetStatusForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets a copy of the FixedAssetStatusResourceType on Peripheral.
        /// </summary>
        /// <returns>A copy of the FixedAssetStatusResourceType resource associated with this Peripheral.</returns>
        public FixedAssetStatusResourceType GetStatusForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The runtime array must be FixedAssetStatusResourceType[]. Only the first element is
            // used.
            FixedAssetStatusResourceType[] brarezaResources =
                (FixedAssetStatusResourceType[])(object)ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "StatusForPeripheral",
                Type.GetType("LorveTra.Peripheral"),
                Type.GetType("LorveTra.FixedAssetStatusResourceType"), nsName, token, useHttps);

            // An empty array yields null, which the Clear method treats as nothing to break.
            if (brarezaResources.Length > 0)
            {
                return brarezaResources[0];
            }
            
            return null;

        }

        /// <summary>
        /// Clears the    Resource for 
        /// </summary>
        public void ClearStatusForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearStatusForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the    Resource for 
        /// </summary>
        public void ClearStatusForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            rs = ServiceHelper.GetService(nsName, token, useHttps);

            FixedAssetStatusResourceType associatedResource = GetStatusForPeripheralById(peripheralId, nsName, token, useHttps);

            if (associatedResource != null)
            {
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForPeripheral"),
                    peripheralId, new Guid[1] { associatedResource.Id });
            }

        }
        
        /// <summary>
        /// Use this method to set the associated FixedAssetStatusResourceType for Peripheral
        /// </summary>
        /// <param name="status">The status to set</param>
        public void SetStatusForPeripheral(Peripheral peripheral, FixedAssetStatusResourceType status, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			
            SetStatusForPeripheralById(peripheral.Id, status.Id, nsName, token, useHttps);

        }
        
        /// <summary>
        /// Use this method to set the associated FixedAssetStatusResourceType for Peripheral
        /// </summary>
        /// <param name="parentId">The parent resource's Id for the Peripheral</param>
        /// <param name="childId">The associated FixedAssetStatusResourceType's Id</param>
        public void SetStatusForPeripheralById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            
            rs = ServiceHelper.GetService(nsName, token, useHttps);
            
            //Clears out any existing association.
            ClearStatusForPeripheralById(parentId, nsName, token, useHttps);

            //Call the FormAssociation method of the ResourceModelService.
            rs.FormAssociation(EnumHelper.GetGuidForEnum("StatusForPeripheral"),
            parentId, new Guid[1]{childId});


        }

        /// <summary>
        /// Gets a copy of the associated ServiceDeskChange on Peripheral.
        /// </summary>
        /// <returns>A copy of the ServiceDeskChange resources associated with this Peripheral.</returns>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets a copy of the associated ServiceDeskChange on Peripheral.
        /// </summary>
        /// <returns>A copy of the ServiceDeskChange resources associated with this Peripheral.</returns>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // All linked service desk changes are returned. The runtime array must be
            // ServiceDeskChange[].
            ServiceDeskChange[] brarezaResources =
                (ServiceDeskChange[])(object)ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "ServiceDeskChangesAffectingResourceForPeripheral",
                Type.GetType("LorveTra.Peripheral"),
                Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);

            return brarezaResources;


        }

        /// <summary>
        /// Use this method to clear associated ServiceDeskChange on Peripheral.
        /// </summary>
        /// <param name="Peripheral">The Peripheral to clear the the association for.</param>
        public void ClearServiceDeskChangesAffectingResourceForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Use this method to clear associated ServiceDeskChange on Peripheral.
        /// </summary>
        /// <param name="Peripheral">The parent resource's Id to clear the the association for.</param>
        public void ClearServiceDeskChangesAffectingResourceForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            rs = ServiceHelper.GetService(nsName, token, useHttps);
            //Call the BreakAssociation method of the ResourceModelService using all of the associated resources.

            ServiceDeskChange[] associatedResources = GetServiceDeskChangesAffectingResourceForPeripheralById(peripheralId, nsName, token, useHttps);

            // With no linked changes, no BreakAssociation call is made.
            if (associatedResources != null && associatedResources.Length > 0)
            {
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPeripheral"),
                    peripheralId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }

        }
        
        /// <summary>
        /// Use this method to remove an associated ServiceDeskChange resource from Peripheral
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResource">The ServiceDeskChange to remove from Peripheral</param>
        public void RemoveServiceDeskChangesAffectingResourceForPeripheral(ServiceDeskChange[] serviceDeskChangesAffectingResource, Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only the listed changes are unlinked. Every element of the array is read for its Id.
            RemoveServiceDeskChangesAffectingResourceForPeripheralById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Use this method to remove an associated ServiceDeskChange resource from Peripheral
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResourceId">The ServiceDeskChange Id to remove from Peripheral</param>
        public void RemoveServiceDeskChangesAffectingResourceForPeripheralById(Guid[] serviceDeskChangesAffectingResourceIds, Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            rs = ServiceHelper.GetService(nsName, token, useHttps);

            //Call the BreakAssociation method of the ResourceModelService using the array of resources.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPeripheral"),
                peripheralId, serviceDeskChangesAffectingResourceIds);
            }
        }

        /// <summary>
        /// Setting a change replaces all existing change links with this one. Use the Remove
        /// methods to add to or trim the set without wiping it.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForPeripheral(Peripheral peripheral, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			
            SetServiceDeskChangesAffectingResourceForPeripheralById(peripheral.Id, 
				serviceDeskChangesAffectingResource.Id,
				nsName, token, useHttps);

        }
        
        /// <summary>
        /// Use this method to set the associated ServiceDeskChange resource for Peripheral
        /// </summary>
        /// <param name="parentId">The parent resource's Id for the Peripheral</param>
        /// <param name="childId">The associated ServiceDeskChange's Id</param>
        public void SetServiceDeskChangesAffectingResourceForPeripheralById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            
            rs = ServiceHelper.GetService(nsName, token, useHttps);
            
            //Clears out any existing association.
            ClearServiceDeskChangesAffectingResourceForPeripheralById(parentId, nsName, token, useHttps);

            //Call the FormAssociation method of the ResourceModelService.
            rs.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPeripheral"),
            parentId, new Guid[1]{childId});


        }

        /// <summary>
        /// Gets a copy of the associated ServiceDeskProblem on Peripheral.
        /// </summary>
        /// <returns>A copy of the ServiceDeskProblem resources associated with this Peripheral.</returns>
        public ServiceDeskProblem[] GetServiceDeskProblemsForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets a copy of the associated ServiceDeskProblem on Peripheral.
        /// </summary>
        /// <returns>A copy of the ServiceDeskProblem resources associated with this Peripheral.</returns>
        public ServiceDeskProblem[] GetServiceDeskProblemsForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // All linked problems are returned. The runtime array must be ServiceDeskProblem[].
            ServiceDeskProblem[] brarezaResources =
                (ServiceDeskProblem[])(object)ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "ServiceDeskProblemsForPeripheral",
                Type.GetType("LorveTra.Peripheral"),
                Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);

            return brarezaResources;


        }

        /// <summary>
        /// Use this method to clear associated ServiceDeskProblem on Peripheral.
        /// </summary>
        /// <param name="Peripheral">The Peripheral to clear the the association for.</param>
        public void ClearServiceDeskProblemsForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Use this method to clear associated ServiceDeskProblem on Peripheral.
        /// </summary>
        /// <param name="Peripheral">The parent resource's Id to clear the the association for.</param>
        public void ClearServiceDeskProblemsForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            rs = ServiceHelper.GetService(nsName, token, useHttps);
            //Call the BreakAssociation method of the ResourceModelService using all of the associated resources.

            ServiceDeskProblem[] associatedResources = GetServiceDeskProblemsForPeripheralById(peripheralId, nsName, token, useHttps);

            // An empty or null list means no server call.
            if (associatedResources != null && associatedResources.Length > 0)
            {
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPeripheral"),
                    peripheralId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }

        }
        
        /// <summary>
        /// Use this method to remove an associated ServiceDeskProblem resource from Peripheral
        /// </summary>
        /// <param name="serviceDeskProblems">The ServiceDeskProblem to remove from Peripheral</param>
        public void RemoveServiceDeskProblemsForPeripheral(ServiceDeskProblem[] serviceDeskProblems, Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskProblemsForPeripheralById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Use this method to remove an associated ServiceDeskProblem resource from Peripheral
        /// </summary>
        /// <param name="serviceDeskProblemsId">The ServiceDeskProblem Id to remove from Peripheral</param>
        public void RemoveServiceDeskProblemsForPeripheralById(Guid[] serviceDeskProblemsIds, Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            rs = ServiceHelper.GetService(nsName, token, useHttps);

            //Call the BreakAssociation method of the ResourceModelService using the array of resources.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPeripheral"),
                peripheralId, serviceDeskProblemsIds);
            }
        }

        /// <summary>
        /// This replaces every problem link with a single one, because the Id overload clears all
        /// of them first.
        /// </summary>
        public void SetServiceDeskProblemsForPeripheral(Peripheral peripheral, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			
            SetServiceDeskProblemsForPeripheralById(peripheral.Id, 
				serviceDeskProblems.Id,
				nsName, token, useHttps);

        }
        
        /// <summary>
        /// Use this method to set the associated ServiceDeskProblem resource for Peripheral
        /// </summary>
        /// <param name="parentId">The parent resource's Id for the Peripheral</param>
        /// <param name="childId">The associated ServiceDeskProblem's Id</param>
        public void SetServiceDeskProblemsForPeripheralById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            
            rs = ServiceHelper.GetService(nsName, token, useHttps);
            
            //Clears out any existing association.
            ClearServiceDeskProblemsForPeripheralById(parentId, nsName, token, useHttps);

            //Call the FormAssociation method of the ResourceModelService.
            rs.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPeripheral"),
            parentId, new Guid[1]{childId});


        }

        /// <summary>
        /// Gets a copy of the InventoryRule on Peripheral.
        /// </summary>
        /// <returns>A copy of the InventoryRule resource associated with this Peripheral.</returns>
        public InventoryRule GetIsInstalledForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets a copy of the InventoryRule on Peripheral.
        /// </summary>
        /// <returns>A copy of the InventoryRule resource associated with this Peripheral.</returns>
        public InventoryRule GetIsInstalledForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // IsInstalled and IsApplicable both link an InventoryRule but use different
            // association names. Setting or clearing one leaves the other untouched.
            InventoryRule[] brarezaResources =
                (InventoryRule[])(object)ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "IsInstalledForPeripheral",
                Type.GetType("LorveTra.Peripheral"),
                Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

            // Only the first rule is returned when several are linked.
            if (brarezaResources.Length > 0)
            {
                return brarezaResources[0];
            }
            
            return null;

        }

        /// <summary>
        /// Clears the    Resource for 
        /// </summary>
        public void ClearIsInstalledForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the    Resource for 
        /// </summary>
        public void ClearIsInstalledForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            rs = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule associatedResource = GetIsInstalledForPeripheralById(peripheralId, nsName, token, useHttps);

            if (associatedResource != null)
            {
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPeripheral"),
                    peripheralId, new Guid[1] { associatedResource.Id });
            }

        }
        
        /// <summary>
        /// Use this method to set the associated InventoryRule for Peripheral
        /// </summary>
        /// <param name="isInstalled">The isInstalled to set</param>
        public void SetIsInstalledForPeripheral(Peripheral peripheral, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			
            SetIsInstalledForPeripheralById(peripheral.Id, isInstalled.Id, nsName, token, useHttps);

        }
        
        /// <summary>
        /// Use this method to set the associated InventoryRule for Peripheral
        /// </summary>
        /// <param name="parentId">The parent resource's Id for the Peripheral</param>
        /// <param name="childId">The associated InventoryRule's Id</param>
        public void SetIsInstalledForPeripheralById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            
            rs = ServiceHelper.GetService(nsName, token, useHttps);
            
            //Clears out any existing association.
            ClearIsInstalledForPeripheralById(parentId, nsName, token, useHttps);

            //Call the FormAssociation method of the ResourceModelService.
            rs.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPeripheral"),
            parentId, new Guid[1]{childId});


        }

        /// <summary>
        /// Gets a copy of the InventoryRule on Peripheral.
        /// </summary>
        /// <returns>A copy of the InventoryRule resource associated with this Peripheral.</returns>
        public InventoryRule GetIsApplicableForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets a copy of the InventoryRule on Peripheral.
        /// </summary>
        /// <returns>A copy of the InventoryRule resource associated with this Peripheral.</returns>
        public InventoryRule GetIsApplicableForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This uses the IsApplicable association name, so it reads a separate link from
            // GetIsInstalledForPeripheralById even though the element type is the same.
            InventoryRule[] brarezaResources =
                (InventoryRule[])(object)ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "IsApplicableForPeripheral",
                Type.GetType("LorveTra.Peripheral"),
                Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

            if (brarezaResources.Length > 0)
            {
                return brarezaResources[0];
            }
            
            return null;

        }

        /// <summary>
        /// Clears the    Resource for 
        /// </summary>
        public void ClearIsApplicableForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the    Resource for 
        /// </summary>
        public void ClearIsApplicableForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            rs = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule associatedResource = GetIsApplicableForPeripheralById(peripheralId, nsName, token, useHttps);

            if (associatedResource != null)
            {
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPeripheral"),
                    peripheralId, new Guid[1] { associatedResource.Id });
            }

        }
        
        /// <summary>
        /// Use this method to set the associated InventoryRule for Peripheral
        /// </summary>
        /// <param name="isApplicable">The isApplicable to set</param>
        public void SetIsApplicableForPeripheral(Peripheral peripheral, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			
            SetIsApplicableForPeripheralById(peripheral.Id, isApplicable.Id, nsName, token, useHttps);

        }
        
        /// <summary>
        /// Use this method to set the associated InventoryRule for Peripheral
        /// </summary>
        /// <param name="parentId">The parent resource's Id for the Peripheral</param>
        /// <param name="childId">The associated InventoryRule's Id</param>
        public void SetIsApplicableForPeripheralById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            
            rs = ServiceHelper.GetService(nsName, token, useHttps);
            
            //Clears out any existing association.
            ClearIsApplicableForPeripheralById(parentId, nsName, token, useHttps);

            //Call the FormAssociation method of the ResourceModelService.
            rs.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPeripheral"),
            parentId, new Guid[1]{childId});


        }

        /// <summary>
        /// Gets a copy of the associated ServiceDeskIncident on Peripheral.
        /// </summary>
        /// <returns>A copy of the ServiceDeskIncident resources associated with this Peripheral.</returns>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets a copy of the associated ServiceDeskIncident on Peripheral.
        /// </summary>
        /// <returns>A copy of the ServiceDeskIncident resources associated with this Peripheral.</returns>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // All linked incidents are returned. The runtime array must be ServiceDeskIncident[].
            ServiceDeskIncident[] brarezaResources =
                (ServiceDeskIncident[])(object)ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "ServiceDeskIncidentsForPeripheral",
                Type.GetType("LorveTra.Peripheral"),
                Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);

            return brarezaResources;


        }

        /// <summary>
        /// Use this method to clear associated ServiceDeskIncident on Peripheral.
        /// </summary>
        /// <param name="Peripheral">The Peripheral to clear the the association for.</param>
        public void ClearServiceDeskIncidentsForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForPeripheralById(peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Use this method to clear associated ServiceDeskIncident on Peripheral.
        /// </summary>
        /// <param name="Peripheral">The parent resource's Id to clear the the association for.</param>
        public void ClearServiceDeskIncidentsForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            rs = ServiceHelper.GetService(nsName, token, useHttps);
            //Call the BreakAssociation method of the ResourceModelService using all of the associated resources.

            ServiceDeskIncident[] associatedResources = GetServiceDeskIncidentsForPeripheralById(peripheralId, nsName, token, useHttps);

            // The null and empty checks skip the BreakAssociation call. All incident links are
            // removed in one call.
            if (associatedResources != null && associatedResources.Length > 0)
            {
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPeripheral"),
                    peripheralId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }

        }
        
        /// <summary>
        /// Use this method to remove an associated ServiceDeskIncident resource from Peripheral
        /// </summary>
        /// <param name="serviceDeskIncidents">The ServiceDeskIncident to remove from Peripheral</param>
        public void RemoveServiceDeskIncidentsForPeripheral(ServiceDeskIncident[] serviceDeskIncidents, Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only the listed incidents are unlinked. A null peripheral throws a
            // NullReferenceException before any server call.
            RemoveServiceDeskIncidentsForPeripheralById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), peripheral.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Use this method to remove an associated ServiceDeskIncident resource from Peripheral
        /// </summary>
        /// <param name="serviceDeskIncidentsId">The ServiceDeskIncident Id to remove from Peripheral</param>
        public void RemoveServiceDeskIncidentsForPeripheralById(Guid[] serviceDeskIncidentsIds, Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rs = null;
            rs = ServiceHelper.GetService(nsName, token, useHttps);

            //Call the BreakAssociation method of the ResourceModelService using the array of resources.
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                rs.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPeripheral"),
                peripheralId, serviceDeskIncidentsIds);
            }
        }
    }
}
