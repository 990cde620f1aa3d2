using System;
using System.Collections;
using System.Resources;
using System.Web.Services.Protocols;
using Alvovio.Workflow.Core.ResourceModelService7;
using Alvovio.Workflow.NSHelperService;
using System.ComponentModel;
using Alvovio.Workflow.Core.EnumMap;
using JalteZa.Components.Default.Security;
namespace LorveTra
{
    public partial class ResourceService
    {
        /// <summary>
        /// Maps a virtualMachine to a serviceDeskIncidentsForVirtualMachine using the identifiers for the objects.
        /// </summary>
        public void SetServiceDeskIncidentsForVirtualMachineById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName,token,useHttps);
            // Setting replaces every incident already mapped to this machine with the single
            // childId. Use this to make one incident the only mapping, not to add another. The
            // clear and the form are separate service calls, so a failure between them leaves the
            // machine with no incidents mapped.
            ClearServiceDeskIncidentsForVirtualMachineById(parentId,nsName,token,useHttps);
            resServ.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForVirtualMachine"),parentId,new Guid[] { childId });
        }

        /// <summary>
        /// Gets the inventoryRule for the specified isUpgradableForVirtualMachine.
        /// </summary>
        public InventoryRule GetIsUpgradableForVirtualMachine(VirtualMachine virtualMachine, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // The wrapper reads virtualMachine.Id, so a null machine throws before any service
            // call.
            return GetIsUpgradableForVirtualMachineById(virtualMachine.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Gets the inventoryRule for the specified isUpgradableForVirtualMachine.
        /// </summary>
        public InventoryRule GetIsUpgradableForVirtualMachineById(Guid virtualMachineId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // Type.GetType is given names qualified with the LorveTra namespace. Renaming that
            // namespace or these classes makes it return null and breaks this lookup. The relation
            // name must match the string used in the Clear and Set methods.
            InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId,"IsUpgradableForVirtualMachine",Type.GetType("LorveTra.VirtualMachine"),Type.GetType("LorveTra.InventoryRule"),nsName,token,useHttps);
            // Only the first associated rule is returned. If the server holds more than one, the
            // rest are ignored here and by the Clear method that relies on this. The Length check
            // assumes the helper returns an array, never null, when nothing is associated.
            if (inventoryRules.Length > 0)
            {
                return inventoryRules[0];
            }
            // Null means no rule is mapped. Callers must check for null before reading Id.
            return null;
        }

        /// <summary>
        /// Removes a mapping of a virtualMachine to a isUpgradableForVirtualMachine.
        /// </summary>
        public void ClearIsUpgradableForVirtualMachine(VirtualMachine virtualMachine, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ClearIsUpgradableForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes a mapping of a virtualMachine to a isUpgradableForVirtualMachine using the identifiers for the objects.
        /// </summary>
        public void ClearIsUpgradableForVirtualMachineById(Guid virtualMachineId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName,token,useHttps);
            // Only the rule returned by the getter is unlinked, which is the first one found. If
            // several rules are mapped, the others stay in place.
            InventoryRule currentInventoryRule = GetIsUpgradableForVirtualMachineById(virtualMachineId, nsName,token,useHttps);
            if (currentInventoryRule != null)
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForVirtualMachine"),virtualMachineId,new Guid[] { currentInventoryRule.Id });
            }
        }

        /// <summary>
        /// Creates a mapping of a virtualMachine to a isUpgradableForVirtualMachine.
        /// </summary>
        public void SetIsUpgradableForVirtualMachine(VirtualMachine virtualMachine, InventoryRule isUpgradable, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // Both objects must be non-null, since only their Ids are passed on.
            SetIsUpgradableForVirtualMachineById(virtualMachine.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Maps a virtualMachine to a isUpgradableForVirtualMachine using the identifiers for the objects.
        /// </summary>
        public void SetIsUpgradableForVirtualMachineById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName,token,useHttps);
            // Any existing mapping is broken before the new one is formed, so this relation holds
            // at most one inventory rule afterwards. The two calls are separate. If
            // FormAssociation fails, the old mapping is already gone and nothing is mapped.
            ClearIsUpgradableForVirtualMachineById(parentId,nsName,token,useHttps);
            resServ.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForVirtualMachine"),parentId,new Guid[] { childId });
        }

        /// <summary>
        /// Gets the policies for the specified defaultPackagePolicyForVirtualMachine.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForVirtualMachine(VirtualMachine virtualMachine, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return GetDefaultPackagePolicyForVirtualMachineById(virtualMachine.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Gets the policies for the specified defaultPackagePolicyForVirtualMachine.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForVirtualMachineById(Guid virtualMachineId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // This returns all mapped policies, which may be an empty array. The relation name
            // must match the one passed to EnumHelper in the Clear and Set methods.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId,"DefaultPackagePolicyForVirtualMachine",Type.GetType("LorveTra.VirtualMachine"),Type.GetType("LorveTra.InventoryRule"),nsName,token,useHttps);
        }

        /// <summary>
        /// Removes all mappings of a virtualMachine to a defaultPackagePolicyForVirtualMachine.
        /// </summary>
        public void ClearDefaultPackagePolicyForVirtualMachine(VirtualMachine virtualMachine, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ClearDefaultPackagePolicyForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes all mappings of a virtualMachine to a defaultPackagePolicyForVirtualMachine using the identifiers for the objects.
        /// </summary>
        public void ClearDefaultPackagePolicyForVirtualMachineById(Guid virtualMachineId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName,token,useHttps);
            InventoryRule[] policyCol = GetDefaultPackagePolicyForVirtualMachineById(virtualMachineId, nsName,token,useHttps);
            // BreakAssociation is skipped when nothing is mapped, so clearing a machine with no
            // policies makes no call to break anything.
            if (policyCol != null && policyCol.Length > 0)
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForVirtualMachine"),virtualMachineId,ServiceHelper.BuildGuidsFromResources(policyCol));
            }
        }
       
        /// <summary>
        /// Removes a mapping of a virtualMachine to a defaultPackagePolicyForVirtualMachine.
        /// </summary>
        public void RemoveDefaultPackagePolicyForVirtualMachine(InventoryRule[] defaultPackagePolicy, VirtualMachine virtualMachine, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // The resources are reduced to their ids before the ById overload runs. The
            // virtualMachine argument must not be null, since its Id is read here.
            RemoveDefaultPackagePolicyForVirtualMachineById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy),virtualMachine.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Removes a mapping of a virtualMachine to a defaultPackagePolicyForVirtualMachine using the identifiers for the objects.
        /// </summary>
        public void RemoveDefaultPackagePolicyForVirtualMachineById(Guid[] defaultPackagePolicyIds, Guid virtualMachineId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the given ids are unlinked, and other policies stay mapped. A null or empty
            // array is a no-op, but the service is still obtained first.
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForVirtualMachine"), virtualMachineId, defaultPackagePolicyIds);
            }
        }

        /// <summary>
        /// Creates a mapping of a virtualMachine to a defaultPackagePolicyForVirtualMachine.
        /// </summary>
        public void SetDefaultPackagePolicyForVirtualMachine(VirtualMachine virtualMachine, InventoryRule defaultPackagePolicy, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // Both objects must be non-null. Like the ById overload, this replaces all existing
            // policies.
            SetDefaultPackagePolicyForVirtualMachineById(virtualMachine.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Maps a virtualMachine to a defaultPackagePolicyForVirtualMachine using the identifiers for the objects.
        /// </summary>
        public void SetDefaultPackagePolicyForVirtualMachineById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName,token,useHttps);
            // Setting a default package policy removes all existing ones first. Calling this once
            // per policy therefore keeps only the last one. Use Remove, not this, to drop policies
            // one at a time.
            ClearDefaultPackagePolicyForVirtualMachineById(parentId,nsName,token,useHttps);
            resServ.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForVirtualMachine"),parentId,new Guid[] { childId });
        }

                /// <summary>
                /// Returns an array of virtualSoftwareLayer instances corresponding to the values passed in.
                /// </summary>
                public VirtualSoftwareLayer[] GetVirtualSoftwareLayerByIds(Guid[] ids, VirtualSoftwareLayerDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps)
                {
                    // Only the data classes listed in fetchDataWith are loaded for each layer.
                    return (VirtualSoftwareLayer[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.VirtualSoftwareLayer"),nsName, token, useHttps);
                }

                /// <summary>
                /// Returns an array of virtualSoftwareLayer instances corresponding to all of the virtualSoftwareLayers that the user has access to.
                /// </summary>
                public VirtualSoftwareLayer[] GetAllVirtualSoftwareLayers(VirtualSoftwareLayerDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps)
                {
                    // This returns only the layers the token's user can see, with the data classes
                    // listed in fetchDataWith.
                    return (VirtualSoftwareLayer[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.VirtualSoftwareLayer"), fetchDataWith, nsName, token, useHttps);
                }

                //Saves a new or existing virtualSoftwareLayer.
                public Guid SaveVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, String nsName, ProxySecurityToken token, Boolean useHttps)
                {
                    ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
		            // A new layer is marked by an empty Guid. The server record is created first
		            // so the layer gets an id, owner and creation details before the full save.
		            // Any other id is treated as an existing record and is saved in place.
		            VirtualSoftwareLayer preSavedResource = null;
		            if(virtualSoftwareLayer.Id.Equals(Guid.Empty))
		            {
			            preSavedResource = (VirtualSoftwareLayer)ServiceHelper.CreateResource(virtualSoftwareLayer.Name, virtualSoftwareLayer.Description, Type.GetType("LorveTra.VirtualSoftwareLayer"),nsName, token, useHttps);
			            // The id is written through SetProtectedInfo because it cannot be assigned
			            // directly. Without this step SaveResource would still see an empty id and
			            // would not target the record just created.
			            virtualSoftwareLayer.SetProtectedInfo("_id", preSavedResource.Id);
			            // Owner, create date and creator are copied from the server's record so
			            // the full save sends back the values the server assigned. Left unset,
			            // they would go out with whatever the caller's object held.
			            virtualSoftwareLayer.OwnerNSGUID = preSavedResource.OwnerNSGUID;
			            virtualSoftwareLayer.CreateDate = preSavedResource.CreateDate;
			            virtualSoftwareLayer.CreatedBy = preSavedResource.CreatedBy;
            
		            }
                    ResourceData resData = ServiceHelper.CreateResourceDataFromResource(virtualSoftwareLayer);
		            // ClassData is always replaced with an empty array, so this save sends no data
		            // class rows. Only the fields that CreateResourceDataFromResource puts on the
		            // resource itself reach the server.
		            ArrayList tempClassData = new ArrayList();
		            resData.ClassData = (DataClassData[])tempClassData.ToArray(typeof(DataClassData));
		            try
		            {
			            resServ.SaveResource(resData);
		            }
		            catch (Exception e)
		            {
			            // The save failure is rethrown with the type name and id, and the original
			            // exception is kept as the inner exception. For a new layer the id here is
			            // the one created above. If SaveResource fails after that, the bare record
			            // made by CreateResource is left on the server.
			            throw new Exception(String.Format("Error saving resource: {0} - {1}", "VirtualSoftwareLayer", virtualSoftwareLayer.Id),e);
		            }
                    // Dirty flags are cleared only after SaveResource returns. After a failure the
                    // object still reports its pending changes.
                    virtualSoftwareLayer.ClearDirtyAttributes();
                    // The Guid returned is the one carried in the data actually saved. For a new
                    // layer it is the id created above, not the empty id the caller passed in.
                    return resData.ResourceGUID;
                }

                /// <summary>
                /// Deletes a virtualSoftwareLayer.
                /// </summary>
                public void DeleteVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, String nsName, ProxySecurityToken token, Boolean useHttps)
                {
                    // The layer must not be null, since only its Id is used.
                    DeleteVirtualSoftwareLayerById(virtualSoftwareLayer.Id, nsName, token, useHttps);
                }
        
                /// <summary>
                /// Deletes a virtualSoftwareLayer using the specified identifier.
                /// </summary>
                public void DeleteVirtualSoftwareLayerById(Guid virtualSoftwareLayerId, String nsName, ProxySecurityToken token, Boolean useHttps)
                {
                    ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
                    // This deletes the resource record by id. No association is broken here first.
                    resServ.DeleteResource(virtualSoftwareLayerId);
                }

        /// <summary>
        /// Gets an array of serviceDeskChangesAffectingResource for the specified serviceDeskChangesAffectingResourceForVirtualSoftwareLayer.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets an array of serviceDeskChangesAffectingResource for the specified serviceDeskChangesAffectingResourceForVirtualSoftwareLayer.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForVirtualSoftwareLayerById(Guid virtualSoftwareLayerId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // The relation name string is shared with the Clear and Set methods. Changing it in
            // one place only would make them act on different relations.
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(virtualSoftwareLayerId,"ServiceDeskChangesAffectingResourceForVirtualSoftwareLayer",Type.GetType("LorveTra.VirtualSoftwareLayer"),Type.GetType("LorveTra.ServiceDeskChange"),nsName,token,useHttps);
        }

        /// <summary>
        /// Removes all mappings of a virtualSoftwareLayer to a serviceDeskChangesAffectingResourceForVirtualSoftwareLayer.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes all mappings of a virtualSoftwareLayer to a serviceDeskChangesAffectingResourceForVirtualSoftwareLayer using the identifiers for the objects.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForVirtualSoftwareLayerById(Guid virtualSoftwareLayerId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName,token,useHttps);
            ServiceDeskChange[] serviceDeskChangesAffectingResourceCol = GetServiceDeskChangesAffectingResourceForVirtualSoftwareLayerById(virtualSoftwareLayerId, nsName,token,useHttps);
            // Nothing is sent when no changes are mapped. Otherwise every mapped change is
            // unlinked in one call.
            if (serviceDeskChangesAffectingResourceCol != null && serviceDeskChangesAffectingResourceCol.Length > 0)
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForVirtualSoftwareLayer"),virtualSoftwareLayerId,ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResourceCol));
            }
        }
       
        /// <summary>
        /// Removes a mapping of a virtualSoftwareLayer to a serviceDeskChangesAffectingResourceForVirtualSoftwareLayer.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForVirtualSoftwareLayer(ServiceDeskChange[] serviceDeskChangesAffectingResource, VirtualSoftwareLayer virtualSoftwareLayer, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // The changes are turned into ids here, and the layer argument must not be null.
            RemoveServiceDeskChangesAffectingResourceForVirtualSoftwareLayerById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource),virtualSoftwareLayer.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Removes a mapping of a virtualSoftwareLayer to a serviceDeskChangesAffectingResourceForVirtualSoftwareLayer using the identifiers for the objects.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForVirtualSoftwareLayerById(Guid[] serviceDeskChangesAffectingResourceIds, Guid virtualSoftwareLayerId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list is a no-op. Only the listed changes are unlinked.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForVirtualSoftwareLayer"), virtualSoftwareLayerId, serviceDeskChangesAffectingResourceIds);
            }
        }

        /// <summary>
        /// Creates a mapping of a virtualSoftwareLayer to a serviceDeskChangesAffectingResourceForVirtualSoftwareLayer.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, ServiceDeskChange serviceDeskChangesAffectingResource, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // Both objects must be non-null. Only their Ids are used.
            SetServiceDeskChangesAffectingResourceForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Maps a virtualSoftwareLayer to a serviceDeskChangesAffectingResourceForVirtualSoftwareLayer using the identifiers for the objects.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForVirtualSoftwareLayerById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName,token,useHttps);
            // Every change already linked to the layer is unlinked before childId is linked.
            // Afterwards exactly one change is mapped, provided FormAssociation succeeds.
            ClearServiceDeskChangesAffectingResourceForVirtualSoftwareLayerById(parentId,nsName,token,useHttps);
            resServ.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForVirtualSoftwareLayer"),parentId,new Guid[] { childId });
        }

        /// <summary>
        /// Gets an array of serviceDeskProblems for the specified serviceDeskProblemsForVirtualSoftwareLayer.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return GetServiceDeskProblemsForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets an array of serviceDeskProblems for the specified serviceDeskProblemsForVirtualSoftwareLayer.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForVirtualSoftwareLayerById(Guid virtualSoftwareLayerId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(virtualSoftwareLayerId,"ServiceDeskProblemsForVirtualSoftwareLayer",Type.GetType("LorveTra.VirtualSoftwareLayer"),Type.GetType("LorveTra.ServiceDeskProblem"),nsName,token,useHttps);
        }

        /// <summary>
        /// Removes all mappings of a virtualSoftwareLayer to a serviceDeskProblemsForVirtualSoftwareLayer.
        /// </summary>
        public void ClearServiceDeskProblemsForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ClearServiceDeskProblemsForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes all mappings of a virtualSoftwareLayer to a serviceDeskProblemsForVirtualSoftwareLayer using the identifiers for the objects.
        /// </summary>
        public void ClearServiceDeskProblemsForVirtualSoftwareLayerById(Guid virtualSoftwareLayerId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName,token,useHttps);
            ServiceDeskProblem[] serviceDeskProblemsCol = GetServiceDeskProblemsForVirtualSoftwareLayerById(virtualSoftwareLayerId, nsName,token,useHttps);
            // Nothing is sent when no problems are mapped. Otherwise every mapped problem is
            // unlinked in one call.
            if (serviceDeskProblemsCol != null && serviceDeskProblemsCol.Length > 0)
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForVirtualSoftwareLayer"),virtualSoftwareLayerId,ServiceHelper.BuildGuidsFromResources(serviceDeskProblemsCol));
            }
        }
       
        /// <summary>
        /// Removes a mapping of a virtualSoftwareLayer to a serviceDeskProblemsForVirtualSoftwareLayer.
        /// </summary>
        public void RemoveServiceDeskProblemsForVirtualSoftwareLayer(ServiceDeskProblem[] serviceDeskProblems, VirtualSoftwareLayer virtualSoftwareLayer, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // The problems are turned into ids here, and the layer argument must not be null.
            RemoveServiceDeskProblemsForVirtualSoftwareLayerById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems),virtualSoftwareLayer.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Removes a mapping of a virtualSoftwareLayer to a serviceDeskProblemsForVirtualSoftwareLayer using the identifiers for the objects.
        /// </summary>
        public void RemoveServiceDeskProblemsForVirtualSoftwareLayerById(Guid[] serviceDeskProblemsIds, Guid virtualSoftwareLayerId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list is a no-op. Only the listed problems are unlinked.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForVirtualSoftwareLayer"), virtualSoftwareLayerId, serviceDeskProblemsIds);
            }
        }

        /// <summary>
        /// Creates a mapping of a virtualSoftwareLayer to a serviceDeskProblemsForVirtualSoftwareLayer.
        /// </summary>
        public void SetServiceDeskProblemsForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, ServiceDeskProblem serviceDeskProblems, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // Both objects must be non-null. Only their Ids are used.
            SetServiceDeskProblemsForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Maps a virtualSoftwareLayer to a serviceDeskProblemsForVirtualSoftwareLayer using the identifiers for the objects.
        /// </summary>
        public void SetServiceDeskProblemsForVirtualSoftwareLayerById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName,token,useHttps);
            // Existing problem mappings are all broken first, so the layer ends with only childId.
            // A failure in FormAssociation leaves the layer with no problems mapped.
            ClearServiceDeskProblemsForVirtualSoftwareLayerById(parentId,nsName,token,useHttps);
            resServ.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForVirtualSoftwareLayer"),parentId,new Guid[] { childId });
        }

        /// <summary>
        /// Gets the inventoryRule for the specified isInstalledForVirtualSoftwareLayer.
        /// </summary>
        public InventoryRule GetIsInstalledForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return GetIsInstalledForVirtualSoftwareLayerById(virtualSoftwareLayer.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Gets the inventoryRule for the specified isInstalledForVirtualSoftwareLayer.
        /// </summary>
        public InventoryRule GetIsInstalledForVirtualSoftwareLayerById(Guid virtualSoftwareLayerId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(virtualSoftwareLayerId,"IsInstalledForVirtualSoftwareLayer",Type.GetType("LorveTra.VirtualSoftwareLayer"),Type.GetType("LorveTra.InventoryRule"),nsName,token,useHttps);
            // Only the first associated rule is returned. There is no null check on the array, so
            // a null result from the helper would throw here.
            if (inventoryRules.Length > 0)
            {
                return inventoryRules[0];
            }
            return null;
        }

        /// <summary>
        /// Removes a mapping of a virtualSoftwareLayer to a isInstalledForVirtualSoftwareLayer.
        /// </summary>
        public void ClearIsInstalledForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ClearIsInstalledForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes a mapping of a virtualSoftwareLayer to a isInstalledForVirtualSoftwareLayer using the identifiers for the objects.
        /// </summary>
        public void ClearIsInstalledForVirtualSoftwareLayerById(Guid virtualSoftwareLayerId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName,token,useHttps);
            // Only the first rule found is unlinked. Nothing is sent when no rule is mapped.
            InventoryRule currentInventoryRule = GetIsInstalledForVirtualSoftwareLayerById(virtualSoftwareLayerId, nsName,token,useHttps);
            if (currentInventoryRule != null)
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVirtualSoftwareLayer"),virtualSoftwareLayerId,new Guid[] { currentInventoryRule.Id });
            }
        }

        /// <summary>
        /// Creates a mapping of a virtualSoftwareLayer to a isInstalledForVirtualSoftwareLayer.
        /// </summary>
        public void SetIsInstalledForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, InventoryRule isInstalled, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // Both objects must be non-null. Only their Ids are used.
            SetIsInstalledForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Maps a virtualSoftwareLayer to a isInstalledForVirtualSoftwareLayer using the identifiers for the objects.
        /// </summary>
        public void SetIsInstalledForVirtualSoftwareLayerById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName,token,useHttps);
            // The current installed rule is cleared first so that at most one rule stays mapped.
            ClearIsInstalledForVirtualSoftwareLayerById(parentId,nsName,token,useHttps);
            resServ.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVirtualSoftwareLayer"),parentId,new Guid[] { childId });
        }

        /// <summary>
        /// Gets the inventoryRule for the specified isApplicableForVirtualSoftwareLayer.
        /// </summary>
        public InventoryRule GetIsApplicableForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return GetIsApplicableForVirtualSoftwareLayerById(virtualSoftwareLayer.Id,nsName,token,useHttps);
        }

        /// <summary>
        /// Gets the inventoryRule for the specified isApplicableForVirtualSoftwareLayer.
        /// </summary>
        public InventoryRule GetIsApplicableForVirtualSoftwareLayerById(Guid virtualSoftwareLayerId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(virtualSoftwareLayerId,"IsApplicableForVirtualSoftwareLayer",Type.GetType("LorveTra.VirtualSoftwareLayer"),Type.GetType("LorveTra.InventoryRule"),nsName,token,useHttps);
            // Only the first associated rule is returned, and null means no rule is mapped.
            if (inventoryRules.Length > 0)
            {
                return inventoryRules[0];
            }
            return null;
        }

        /// <summary>
        /// Removes a mapping of a virtualSoftwareLayer to a isApplicableForVirtualSoftwareLayer.
        /// </summary>
        public void ClearIsApplicableForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ClearIsApplicableForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes a mapping of a virtualSoftwareLayer to a isApplicableForVirtualSoftwareLayer using the identifiers for the objects.
        /// </summary>
        public void ClearIsApplicableForVirtualSoftwareLayerById(Guid virtualSoftwareLayerId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName,token,useHttps);
            // Only the first rule found is unlinked. Nothing is sent when no rule is mapped.
            InventoryRule currentInventoryRule = GetIsApplicableForVirtualSoftwareLayerById(virtualSoftwareLayerId, nsName,token,useHttps);
            if (currentInventoryRule != null)
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVirtualSoftwareLayer"),virtualSoftwareLayerId,new Guid[] { currentInventoryRule.Id });
            }
        }

        /// <summary>
        /// Creates a mapping of a virtualSoftwareLayer to a isApplicableForVirtualSoftwareLayer.
        /// </summary>
        public void SetIsApplicableForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, InventoryRule isApplicable, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // Both objects must be non-null. Only their Ids are used.
            SetIsApplicableForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Maps a virtualSoftwareLayer to a isApplicableForVirtualSoftwareLayer using the identifiers for the objects.
        /// </summary>
        public void SetIsApplicableForVirtualSoftwareLayerById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName,token,useHttps);
            // The current applicable rule is cleared first so that at most one rule stays mapped.
            ClearIsApplicableForVirtualSoftwareLayerById(parentId,nsName,token,useHttps);
            resServ.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVirtualSoftwareLayer"),parentId,new Guid[] { childId });
        }

        /// <summary>
        /// Gets an array of serviceDeskIncidents for the specified serviceDeskIncidentsForVirtualSoftwareLayer.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return GetServiceDeskIncidentsForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Gets an array of serviceDeskIncidents for the specified serviceDeskIncidentsForVirtualSoftwareLayer.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForVirtualSoftwareLayerById(Guid virtualSoftwareLayerId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(virtualSoftwareLayerId,"ServiceDeskIncidentsForVirtualSoftwareLayer",Type.GetType("LorveTra.VirtualSoftwareLayer"),Type.GetType("LorveTra.ServiceDeskIncident"),nsName,token,useHttps);
        }

        /// <summary>
        /// Removes all mappings of a virtualSoftwareLayer to a serviceDeskIncidentsForVirtualSoftwareLayer.
        /// </summary>
        public void ClearServiceDeskIncidentsForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ClearServiceDeskIncidentsForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes all mappings of a virtualSoftwareLayer to a serviceDeskIncidentsForVirtualSoftwareLayer using the identifiers for the objects.
        /// </summary>
        public void ClearServiceDeskIncidentsForVirtualSoftwareLayerById(Guid virtualSoftwareLayerId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService resServ = ServiceHelper.GetService(nsName,token,useHttps);
            ServiceDeskIncident[] serviceDeskIncidentsCol = GetServiceDeskIncidentsForVirtualSoftwareLayerById(virtualSoftwareLayerId, nsName,token,useHttps);
            // Nothing is sent when no incidents are mapped. Otherwise every mapped incident is
            // unlinked in one call.
            if (serviceDeskIncidentsCol != null && serviceDeskIncidentsCol.Length > 0)
            {
                resServ.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForVirtualSoftwareLayer"),virtualSoftwareLayerId,ServiceHelper.BuildGuidsFromResources(serviceDeskIncidentsCol));
            }
        }
       
        /// <summary>
        /// Removes a mapping of a virtualSoftwareLayer to a serviceDeskIncidentsForVirtualSoftwareLayer.
        /// </summary>
        public void RemoveServiceDeskIncidentsForVirtualSoftwareLayer(ServiceDeskIncident[] serviceDeskIncidents, VirtualSoftwareLayer virtualSoftwareLayer, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // The incidents are turned into ids here, and the layer argument must not be null.
            RemoveServiceDeskIncidentsForVirtualSoftwareLayerById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents),virtualSoftwareLayer.Id,nsName,token,useHttps);
        }
    }
}
