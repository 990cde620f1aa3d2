/*
 * Reads and changes the links between DriverDBResource or ErrorCode resources and their related
 * resources on a remote resource-model service, and loads, saves and deletes ErrorCode resources.
 * Each operation gets a service proxy from ServiceHelper using the namespace name, security token
 * and https flag that the caller passes in. Each relation is named by a string, which EnumHelper
 * turns into an association GUID for FormAssociation and BreakAssociation. Overloads that take
 * resource objects read only their Id and forward to the ById overload that does the work. Set
 * overloads first run the matching Clear and then form a link to one child. No state is kept
 * between calls.
 */
using System;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	public partial class ResourceService
	{
		//  --------------------------------------------------------------------------------------
		//		Caution:  Do not modify any of the following code within the marked regions.  
		//		Your changes will not be incorporated into the system but will be overwritten.
		//  --------------------------------------------------------------------------------------

	    #region Designer Generated Region 1

        public void ClearServiceDeskProblemsForDriverDBResourceById(global::System.Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The current children are read fresh from the service and not taken from the caller,
            // so every link the getter reports at this moment is broken. The proxy is fetched
            // before that read, even when nothing turns out to be linked.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            ServiceDeskProblem[] associatedResources = GetServiceDeskProblemsForDriverDBResourceById(driverDBResourceId, nsName, token, useHttps);

            // A null or empty result means there is nothing to unlink, and no remote call is made.
            // With three linked problems, the ids of all three go to a single BreakAssociation
            // call.
            if ((associatedResources != null && associatedResources.Length > 0))
            {
                // The association name here must be the same string the getter passes to
                // GetAssociatedResourcesForParent, or this would break links of a different
                // relation from the one it just read.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDriverDBResource"), driverDBResourceId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
        }

        /// <summary>
        /// Only driverDBResource.Id is read from the resource object, so a null driverDBResource
        /// throws NullReferenceException here before any service call. The problem array is turned
        /// into ids before the ById overload checks it for null or emptiness.
        /// </summary>
        public void RemoveServiceDeskProblemsForDriverDBResource(ServiceDeskProblem[] serviceDeskProblems, DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskProblemsForDriverDBResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlike the Clear overload, this reads nothing from the service first. Exactly the ids
        /// given are sent for unlinking, whether or not they are linked now.
        /// </summary>
        public void RemoveServiceDeskProblemsForDriverDBResourceById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id array skips the remote call, so removing nothing costs only the
            // proxy lookup.
            if ((serviceDeskProblemsIds != null) && 
                (serviceDeskProblemsIds.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDriverDBResource"), driverDBResourceId, serviceDeskProblemsIds);
            }
        }

        /// <summary>
        /// Only the Id of each object is used, so both arguments must be non-null.
        /// </summary>
        public void SetServiceDeskProblemsForDriverDBResource(DriverDBResource driverDBResource, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskProblemsForDriverDBResourceById(driverDBResource.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces what is linked with the single child given. Clear runs first and breaks every
        /// problem linked now, then FormAssociation links childId alone. Example: if A and B are
        /// linked, setting C breaks A and B and then links C, leaving only C. If FormAssociation
        /// throws after the clear, the resource is left with no problems linked.
        /// </summary>
        public void SetServiceDeskProblemsForDriverDBResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This proxy is used only for FormAssociation; the Clear call below fetches its own.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The order matters: clearing after forming would also remove childId, because the
            // clear reads every child the service then reports.
            this.ClearServiceDeskProblemsForDriverDBResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDriverDBResource"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Forwards only the Id, so a null driverDBResource throws before any service call.
        /// </summary>
        public InventoryRule GetIsInstalledForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads a relation that is treated as holding a single value: the service returns an
        /// array, and only its first element is given back; an empty array gives null. If two rules
        /// are linked, this method never returns the second one.
        /// </summary>
        public InventoryRule GetIsInstalledForDriverDBResourceById(global::System.Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both type names are resolved from strings by Type.GetType, which looks only in the
            // calling assembly and the core library when no assembly is named. Renaming
            // LorveTra.DriverDBResource or LorveTra.InventoryRule without changing these literals
            // would make GetType return null.
            InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(driverDBResourceId, "IsInstalledForDriverDBResource", global::System.Type.GetType("LorveTra.DriverDBResource"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // associatedResources is indexed without a null check, so this method needs the helper
            // to return an array, even an empty one.
            if ((associatedResources.Length > 0))    
            {
                return associatedResources[0];   
            }
            else    
            {
                return null;   
            }
        }

        public void ClearIsInstalledForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks at most one link. It asks the single-value getter, which returns only the first
        /// linked rule, and unlinks that rule by its id.
        /// </summary>
        public void ClearIsInstalledForDriverDBResourceById(global::System.Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule associatedResource = this.GetIsInstalledForDriverDBResourceById(driverDBResourceId, nsName, token, useHttps);
            // Null here means the getter found no rule linked, so no BreakAssociation call is
            // sent.
            if (associatedResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDriverDBResource"), driverDBResourceId, new global::System.Guid[] { associatedResource.Id });
            }
        }

        public void SetIsInstalledForDriverDBResource(DriverDBResource driverDBResource, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForDriverDBResourceById(driverDBResource.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Follows the same clear-then-form order as the problem relation, but uses the
        /// single-value clear. If exactly one rule was linked before, childId is the only one
        /// linked afterward.
        /// </summary>
        public void SetIsInstalledForDriverDBResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // If no rule is linked, the clear sends nothing and FormAssociation simply adds
            // childId.
            this.ClearIsInstalledForDriverDBResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDriverDBResource"), parentId, new global::System.Guid[] { childId });
        }

        public InventoryRule GetIsApplicableForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Uses the same first-element rule as GetIsInstalledForDriverDBResourceById, applied to
        /// the IsApplicable relation; an empty result gives null.
        /// </summary>
        public InventoryRule GetIsApplicableForDriverDBResourceById(global::System.Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(driverDBResourceId, "IsApplicableForDriverDBResource", global::System.Type.GetType("LorveTra.DriverDBResource"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if ((associatedResources.Length > 0))    
            {
                return associatedResources[0];   
            }
            else    
            {
                return null;   
            }
        }

        public void ClearIsApplicableForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Uses the single-value getter, so only the first linked IsApplicable rule is unlinked.
        /// </summary>
        public void ClearIsApplicableForDriverDBResourceById(global::System.Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule associatedResource = this.GetIsApplicableForDriverDBResourceById(driverDBResourceId, nsName, token, useHttps);
            if (associatedResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDriverDBResource"), driverDBResourceId, new global::System.Guid[] { associatedResource.Id });
            }
        }

        public void SetIsApplicableForDriverDBResource(DriverDBResource driverDBResource, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForDriverDBResourceById(driverDBResource.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The clear runs before the form, so the new rule is not among the links that the clear
        /// reads and breaks.
        /// </summary>
        public void SetIsApplicableForDriverDBResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            this.ClearIsApplicableForDriverDBResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDriverDBResource"), parentId, new global::System.Guid[] { childId });
        }

        public ServiceDeskIncident[] GetServiceDeskIncidentsForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskIncidentsForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the relation as holding many values: the whole array from the helper is returned
        /// after the cast, with no first-element selection and no replacement of null.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForDriverDBResourceById(global::System.Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(driverDBResourceId, "ServiceDeskIncidentsForDriverDBResource", global::System.Type.GetType("LorveTra.DriverDBResource"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }

        public void ClearServiceDeskIncidentsForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskIncidentsForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Follows the same read-then-break steps as the problem relation: all incidents linked now
        /// are unlinked in one BreakAssociation call.
        /// </summary>
        public void ClearServiceDeskIncidentsForDriverDBResourceById(global::System.Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            ServiceDeskIncident[] associatedResources = GetServiceDeskIncidentsForDriverDBResourceById(driverDBResourceId, nsName, token, useHttps);

            if ((associatedResources != null && associatedResources.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDriverDBResource"), driverDBResourceId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
        }

        public void RemoveServiceDeskIncidentsForDriverDBResource(ServiceDeskIncident[] serviceDeskIncidents, DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskIncidentsForDriverDBResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Only the ids given are unlinked; a null or empty array makes no remote call.
        /// </summary>
        public void RemoveServiceDeskIncidentsForDriverDBResourceById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if ((serviceDeskIncidentsIds != null) && 
                (serviceDeskIncidentsIds.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDriverDBResource"), driverDBResourceId, serviceDeskIncidentsIds);
            }
        }

        public void SetServiceDeskIncidentsForDriverDBResource(DriverDBResource driverDBResource, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskIncidentsForDriverDBResourceById(driverDBResource.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Although this relation is read as an array, Set leaves it holding only the one incident
        /// given, because every current incident is cleared first.
        /// </summary>
        public void SetServiceDeskIncidentsForDriverDBResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            this.ClearServiceDeskIncidentsForDriverDBResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDriverDBResource"), parentId, new global::System.Guid[] { childId });
        }

        public InventoryRule GetIsUpgradableForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsUpgradableForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Uses the same first-element rule for the IsUpgradable relation: an empty result gives
        /// null, and extra linked rules are not seen.
        /// </summary>
        public InventoryRule GetIsUpgradableForDriverDBResourceById(global::System.Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(driverDBResourceId, "IsUpgradableForDriverDBResource", global::System.Type.GetType("LorveTra.DriverDBResource"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if ((associatedResources.Length > 0))    
            {
                return associatedResources[0];   
            }
            else    
            {
                return null;   
            }
        }

        public void ClearIsUpgradableForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsUpgradableForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks only the rule returned by the single-value getter, and does nothing when the
        /// getter returns null.
        /// </summary>
        public void ClearIsUpgradableForDriverDBResourceById(global::System.Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule associatedResource = this.GetIsUpgradableForDriverDBResourceById(driverDBResourceId, nsName, token, useHttps);
            if (associatedResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForDriverDBResource"), driverDBResourceId, new global::System.Guid[] { associatedResource.Id });
            }
        }

        public void SetIsUpgradableForDriverDBResource(DriverDBResource driverDBResource, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsUpgradableForDriverDBResourceById(driverDBResource.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear runs before FormAssociation, so the new rule is not among the links that are
        /// broken.
        /// </summary>
        public void SetIsUpgradableForDriverDBResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            this.ClearIsUpgradableForDriverDBResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForDriverDBResource"), parentId, new global::System.Guid[] { childId });
        }

        public InventoryRule[] GetDefaultPackagePolicyForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackagePolicyForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// DefaultPackagePolicy links InventoryRule resources, like the three single-value
        /// relations above, but it is read as an array. Its Clear therefore unlinks every linked
        /// rule, not just the first one.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForDriverDBResourceById(global::System.Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(driverDBResourceId, "DefaultPackagePolicyForDriverDBResource", global::System.Type.GetType("LorveTra.DriverDBResource"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }

        public void ClearDefaultPackagePolicyForDriverDBResource(DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackagePolicyForDriverDBResourceById(driverDBResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Every rule the array getter reports is unlinked in one call; a null or empty result
        /// makes no call.
        /// </summary>
        public void ClearDefaultPackagePolicyForDriverDBResourceById(global::System.Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule[] associatedResources = GetDefaultPackagePolicyForDriverDBResourceById(driverDBResourceId, nsName, token, useHttps);

            if ((associatedResources != null && associatedResources.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDriverDBResource"), driverDBResourceId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
        }

        public void RemoveDefaultPackagePolicyForDriverDBResource(InventoryRule[] defaultPackagePolicy, DriverDBResource driverDBResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the ids of the given rules are used; the null and empty check happens in the
            // ById overload after conversion.
            this.RemoveDefaultPackagePolicyForDriverDBResourceById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), driverDBResource.Id, nsName, token, useHttps);
        }

        public void RemoveDefaultPackagePolicyForDriverDBResourceById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid driverDBResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if ((defaultPackagePolicyIds != null) && 
                (defaultPackagePolicyIds.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDriverDBResource"), driverDBResourceId, defaultPackagePolicyIds);
            }
        }

        public void SetDefaultPackagePolicyForDriverDBResource(DriverDBResource driverDBResource, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackagePolicyForDriverDBResourceById(driverDBResource.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clearing first means every default policy linked now is unlinked before childId is
        /// linked, so Set leaves only childId.
        /// </summary>
        public void SetDefaultPackagePolicyForDriverDBResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            this.ClearDefaultPackagePolicyForDriverDBResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDriverDBResource"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Loads the ErrorCode resources with the given ids. fetchDataWith picks which data classes
        /// the helper is asked to fill, and the untyped result is cast to ErrorCode[].
        /// </summary>
        public ErrorCode[] GetErrorCodeByIds(global::System.Guid[] ids, ErrorCodeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ErrorCode[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.ErrorCode"), nsName, token, useHttps);
        }

        /// <summary>
        /// Works like GetErrorCodeByIds, but has no id filter: every resource of the type resolved
        /// from "LorveTra.ErrorCode" is requested.
        /// </summary>
        public ErrorCode[] GetAllErrorCodes(ErrorCodeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ErrorCode[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.ErrorCode"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Saves an ErrorCode and returns the GUID carried by the saved ResourceData. A code whose
        /// Id is Guid.Empty is first created with only its name and description. Its full resource
        /// data is then sent by SaveResource in a second call.
        /// </summary>
        public global::System.Guid SaveErrorCode(ErrorCode errorCode, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Guid.Empty marks a code that has not been created on the server yet; any other Id is
            // taken as an existing code and goes straight to SaveResource.
            if (errorCode.Id.Equals(global::System.Guid.Empty))
            {
                ErrorCode newResource = (ErrorCode)ServiceHelper.CreateResource(errorCode.Name, errorCode.Description, global::System.Type.GetType("LorveTra.ErrorCode"), nsName, token, useHttps);
                // The id, owning namespace, creation date and creator from the created resource
                // are copied onto the caller's object. After this, errorCode.Id holds the new
                // GUID, and a later save of the same object takes the update path. The id is
                // written through SetProtectedInfo on "_id", not through a property setter.
                errorCode.SetProtectedInfo("_id", newResource.Id);
                errorCode.OwnerNSGUID = newResource.OwnerNSGUID;
                errorCode.CreateDate = newResource.CreateDate;
                errorCode.CreatedBy = newResource.CreatedBy;
            }

            // The ResourceData is built after the copy above, so for a newly created code it is
            // built from the object that now holds the new id.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData d = ServiceHelper.CreateResourceDataFromResource(errorCode);
            global::System.Collections.ArrayList dataClassDataList = new global::System.Collections.ArrayList();

            // No entries are ever added to dataClassDataList, so ClassData is sent as a
            // zero-length DataClassData array.
            d.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])dataClassDataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));

            try 
            {
                service.SaveResource(d);
            }
            catch (Exception ex)
            {
                // Any failure from SaveResource is wrapped with the type name and id, and the
                // original exception becomes InnerException. For a new code the message shows the
                // id that was just assigned, because the create call had already succeeded. The
                // dirty flags below stay set when this throws.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "ErrorCode", errorCode.Id), ex);
            }

            // Dirty flags are cleared only after SaveResource returns without an exception.
            errorCode.ClearDirtyAttributes();

            // Returns d.ResourceGUID, not errorCode.Id.
            return d.ResourceGUID;
        }
        #endregion

        #region Designer Generated Region 2

        /// <summary>
        /// Forwards only the Id; the errorCode object itself is not changed, so its fields remain
        /// as they were after the delete.
        /// </summary>
        public void DeleteErrorCode(ErrorCode errorCode, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.DeleteErrorCodeById(errorCode.Id, nsName, token, useHttps);
        }

        public void DeleteErrorCodeById(global::System.Guid errorCodeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Only the id is sent to DeleteResource; no association of this code is cleared here
            // first.
            service.DeleteResource(errorCodeId);
        }

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForErrorCode(ErrorCode errorCode, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskChangesAffectingResourceForErrorCodeById(errorCode.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Uses the same array read as the DriverDBResource relations, with ErrorCode as the parent
        /// type and ServiceDeskChange as the child type resolved from strings.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForErrorCodeById(global::System.Guid errorCodeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(errorCodeId, "ServiceDeskChangesAffectingResourceForErrorCode", global::System.Type.GetType("LorveTra.ErrorCode"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }

        public void ClearServiceDeskChangesAffectingResourceForErrorCode(ErrorCode errorCode, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskChangesAffectingResourceForErrorCodeById(errorCode.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads every linked change and unlinks them all in one call; nothing is sent when the
        /// result is null or empty.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForErrorCodeById(global::System.Guid errorCodeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            ServiceDeskChange[] associatedResources = GetServiceDeskChangesAffectingResourceForErrorCodeById(errorCodeId, nsName, token, useHttps);

            if ((associatedResources != null && associatedResources.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForErrorCode"), errorCodeId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
        }

        public void RemoveServiceDeskChangesAffectingResourceForErrorCode(ServiceDeskChange[] serviceDeskChangesAffectingResource, ErrorCode errorCode, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only errorCode.Id and the ids of the given changes are used, so a null errorCode
            // throws before any service call.
            this.RemoveServiceDeskChangesAffectingResourceForErrorCodeById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), errorCode.Id, nsName, token, useHttps);
        }

        public void RemoveServiceDeskChangesAffectingResourceForErrorCodeById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid errorCodeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id array skips BreakAssociation entirely.
            if ((serviceDeskChangesAffectingResourceIds != null) && 
                (serviceDeskChangesAffectingResourceIds.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForErrorCode"), errorCodeId, serviceDeskChangesAffectingResourceIds);
            }
        }

        public void SetServiceDeskChangesAffectingResourceForErrorCode(ErrorCode errorCode, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskChangesAffectingResourceForErrorCodeById(errorCode.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears every linked change, then links childId alone, so Set leaves exactly one change
        /// linked unless FormAssociation throws.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForErrorCodeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear must come first; reversed, the clear would read and break the link that was
            // just formed.
            this.ClearServiceDeskChangesAffectingResourceForErrorCodeById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForErrorCode"), parentId, new global::System.Guid[] { childId });
        }

        public ServiceDeskProblem[] GetServiceDeskProblemsForErrorCode(ErrorCode errorCode, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskProblemsForErrorCodeById(errorCode.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the whole array from the helper for the ErrorCode problem relation, cast to
        /// ServiceDeskProblem[].
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForErrorCodeById(global::System.Guid errorCodeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(errorCodeId, "ServiceDeskProblemsForErrorCode", global::System.Type.GetType("LorveTra.ErrorCode"), global::System.Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForErrorCode(ErrorCode errorCode, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskProblemsForErrorCodeById(errorCode.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The association name matches the getter's string, so the links read are the same ones
        /// that are broken.
        /// </summary>
        public void ClearServiceDeskProblemsForErrorCodeById(global::System.Guid errorCodeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            ServiceDeskProblem[] associatedResources = GetServiceDeskProblemsForErrorCodeById(errorCodeId, nsName, token, useHttps);

            if ((associatedResources != null && associatedResources.Length > 0))
            {
                // For two linked problems, both ids are built from the array and unlinked in one
                // request.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForErrorCode"), errorCodeId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
        }

        public void RemoveServiceDeskProblemsForErrorCode(ServiceDeskProblem[] serviceDeskProblems, ErrorCode errorCode, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskProblemsForErrorCodeById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), errorCode.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks only the listed problem ids from the code; ids that are not linked are still
        /// sent as given.
        /// </summary>
        public void RemoveServiceDeskProblemsForErrorCodeById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid errorCodeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Both a null and an empty array end here without a remote call.
            if ((serviceDeskProblemsIds != null) && 
                (serviceDeskProblemsIds.Length > 0))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForErrorCode"), errorCodeId, serviceDeskProblemsIds);
            }
        }
        #endregion
    }
}
