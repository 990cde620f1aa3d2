/*
 * Implements the CostType and CreatableCatalogItem operations of the partial ResourceService
 * class. It delegates reads to ServiceHelper and writes to a ResourceModelService proxy that each
 * writing method gets from ServiceHelper.GetService using nsName, token and useHttps. CostTypes
 * can be loaded by id or all at once, saved (the resource is created first when its Id is empty,
 * then its CostTypeDetails data class is sent if needed), and deleted. Each named link from a
 * CostType to its children has a Get, a Clear that breaks every current child, and a Set that
 * clears before forming one link; many-valued links also have a Remove. Overloads that take
 * objects read the Id and forward to the ById variant, and no state is kept between calls.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;

using LorveTra;
namespace LorveTra {
    public partial class ResourceService {
    
        /// <summary>
        /// Loads the CostTypes with the given ids, filling the data classes named in fetchDataWith.
        /// The resource type is looked up by its full name through Type.GetType, which returns null
        /// if that name cannot be resolved from the calling assembly or the core library. The
        /// untyped result is cast to CostType[], so an array of any other runtime type throws
        /// InvalidCastException.
        /// </summary>
        public CostType[] GetCostTypeByIds(global::System.Guid[] ids, CostTypeDataClasses[] fetchDataWith, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The type name string must match the CostType class's full name exactly; renaming the
            // class or its namespace without changing this string breaks the lookup at run time,
            // not at compile time.
            return (CostType[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.CostType"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same shape as GetCostTypeByIds, but with no id filter: ServiceHelper is asked for every
        /// resource of the CostType type, with fetchDataWith choosing which data classes are
        /// filled.
        /// </summary>
        public CostType[] GetAllCostTypes(CostTypeDataClasses[] fetchDataWith, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (CostType[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.CostType"), fetchDataWith, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Persists costType and returns the GUID held in the ResourceData that was sent. An Id
        /// equal to Guid.Empty marks a new object: a resource shell is created first from Name and
        /// Description, and the server's id, owner, creation date and creator are copied back onto
        /// costType. Then at most one data class, CostTypeDetails, is attached and the whole record
        /// is sent with SaveResource. A null costType throws NullReferenceException on the first
        /// property read.
        /// </summary>
        public global::System.Guid SaveCostType(CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The proxy is fetched before any branching and is used only for the final
            // SaveResource; the create step goes through ServiceHelper instead.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            bool createdResource = false;
            CostType createdObject;
            // Example: a CostType built in memory has Id Guid.Empty, so it takes this branch and
            // costs two service calls (create, then save). One loaded by GetCostTypeByIds already
            // has an id, skips straight to building the resource data, and costs only the
            // SaveResource call.
            if (costType.Id.Equals(global::System.Guid.Empty)) {
                createdResource = true;
                createdObject = (CostType)ServiceHelper.CreateResource(costType.Name, costType.Description, global::System.Type.GetType("LorveTra.CostType"), nsName, token, useHttps);
                // The new id is written through SetProtectedInfo under the key "_id". This and the
                // three copies after it must happen before resourceData is built below, or the
                // saved record would carry Guid.Empty and lack the owner and audit fields.
                costType.SetProtectedInfo("_id", createdObject.Id);
                costType.OwnerNSGUID = createdObject.OwnerNSGUID;
                costType.CreateDate = createdObject.CreateDate;
                costType.CreatedBy = createdObject.CreatedBy;    
            }
            
            // Built only after the create branch so that it reflects the identity and audit values
            // copied from createdObject; the returned GUID is read from this object.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(costType);
            
            // dataclasses collects the DataClassData entries to send; it stays empty unless the
            // details block below adds one.
            ArrayList dataclasses = new ArrayList();
            ArrayList removedRows = new ArrayList();
            DataClassData dataclass;
            // A null CostTypeDetails sends no class data at all, even for a newly created
            // resource.
            if ((!((costType.CostTypeDetails == null)))) {
                // A just-created resource always sends its details. An existing one sends them
                // only when IsDirty reports the "CostTypeDetails" attribute as changed, so saving
                // an unchanged existing CostType sends the base record with an empty ClassData
                // array.
                if ((createdResource || (costType.IsDirty("CostTypeDetails")))) {
                    CostTypeDetails dataclassDetails = costType.CostTypeDetails;
                    dataclass = new DataClassData();
                    dataclass.DataClassName = "CostTypeDetails";
                    // The data class is identified both by its name and by the GUID EnumHelper
                    // returns for the same string, so the two must refer to the same class.
                    dataclass.DataClassGUID = EnumHelper.GetGuidForEnum( "CostTypeDetails");
                    // The details travel as a single row, the details object's own MyDataRow,
                    // wrapped in a one-element array.
                    DataClassRowData row1 = dataclassDetails.MyDataRow;
                    dataclass.DataRows = new DataClassRowData[] {row1};
                    dataclasses.Add(dataclass);
                }
                
            }
            // ArrayList.ToArray with typeof(DataClassData) produces a typed DataClassData[] (empty
            // when nothing was added), which the ClassData property requires; a plain ToArray
            // would yield object[] and fail the cast.
            resourceData.ClassData = ((DataClassData[])(dataclasses.ToArray(typeof(DataClassData))));
            // Any failure from SaveResource is rethrown as a plain Exception whose message names
            // "CostType" and the id, with the original kept as InnerException. For a new resource
            // that id is already the server-assigned one.
            try {
                proxy.SaveResource(resourceData);
            }
            catch (Exception ex) {
                // Because this rethrow leaves the method, the ClearDirtyAttributes call below runs
                // only after a successful save, so a failed save keeps the dirty flags set. For a
                // new CostType, the shell created earlier already exists on the service at this
                // point.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "CostType", costType.Id), ex);
            }
            // Reset dirty indicator
            costType.ClearDirtyAttributes();
            if (createdResource) {
                createdResource = true;
                dataclass = new DataClassData();
            }
            
            // The result comes from resourceData rather than from costType.Id; both hold the same
            // value when the resource was created above, because costType's id was copied in
            // before resourceData was built.
            return resourceData.ResourceGUID;
        }
        
        /// <summary>
        /// Only the Id is used; a null costType throws NullReferenceException before any service
        /// call.
        /// </summary>
        public void DeleteCostType(CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            DeleteCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Passes the id straight to the proxy's DeleteResource with no local check, so the service
        /// decides what happens for an unknown or empty id. Links to children are not broken here
        /// first.
        /// </summary>
        public void DeleteCostTypeById(global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            proxy.DeleteResource(costTypeId);
        }
        
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCostType(CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskChangesAffectingResourceForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Fetches the ServiceDeskChange children linked under the association named
        /// "ServiceDeskChangesAffectingResourceForCostType", with CostType as the parent type. The
        /// same string is turned into the association GUID by the Clear, Remove and Set methods, so
        /// all four must spell it identically.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCostTypeById(global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(costTypeId, "ServiceDeskChangesAffectingResourceForCostType", global::System.Type.GetType("LorveTra.CostType"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }
        
        public void ClearServiceDeskChangesAffectingResourceForCostType(CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskChangesAffectingResourceForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes every ServiceDeskChange link of the cost type. The current children are read
        /// first because BreakAssociation takes explicit child ids, which makes this two service
        /// round trips. A null or empty result skips the break call.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForCostTypeById(global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // BuildGuidsFromResources below turns these objects into the id array BreakAssociation
            // needs.
            ServiceDeskChange[] resourcesToRemove = this.GetServiceDeskChangesAffectingResourceForCostTypeById(costTypeId, nsName, token, useHttps);
            if (((resourcesToRemove != null) 
                        && (resourcesToRemove.Length > 0))) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCostType"), costTypeId, ServiceHelper.BuildGuidsFromResources(resourcesToRemove));
            }
        }
        
        /// <summary>
        /// Converts the given ServiceDeskChange objects to their ids and forwards, so only those
        /// links are broken and any others remain.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForCostType(ServiceDeskChange[] serviceDeskChangesAffectingResource, CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskChangesAffectingResourceForCostTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// A null or empty id array makes this a no-op apart from obtaining the proxy. Ids that are
        /// not currently linked are passed to the service as given.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForCostTypeById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskChangesAffectingResourceIds != null) 
                        && (serviceDeskChangesAffectingResourceIds.Length > 0))) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCostType"), costTypeId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        public void SetServiceDeskChangesAffectingResourceForCostType(CostType costType, ServiceDeskChange serviceDeskChangesAffectingResource, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskChangesAffectingResourceForCostTypeById(costType.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the whole ServiceDeskChange set with exactly one child. Example: with changes A
        /// and B linked, calling this with C first breaks A and B, then forms C, leaving only C.
        /// The clear and the form are separate service calls, so if FormAssociation throws, the
        /// earlier links are already gone.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForCostTypeById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskChangesAffectingResourceForCostTypeById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCostType"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public ServiceDeskProblem[] GetServiceDeskProblemsForCostType(CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskProblemsForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same many-valued shape as the ServiceDeskChange link, under the association name
        /// "ServiceDeskProblemsForCostType" with ServiceDeskProblem as the child type.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForCostTypeById(global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(costTypeId, "ServiceDeskProblemsForCostType", global::System.Type.GetType("LorveTra.CostType"), global::System.Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }
        
        public void ClearServiceDeskProblemsForCostType(CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskProblemsForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the current ServiceDeskProblem children and breaks all of them in one call;
        /// nothing is sent when there are none.
        /// </summary>
        public void ClearServiceDeskProblemsForCostTypeById(global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] resourcesToRemove = this.GetServiceDeskProblemsForCostTypeById(costTypeId, nsName, token, useHttps);
            if (((resourcesToRemove != null) 
                        && (resourcesToRemove.Length > 0))) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCostType"), costTypeId, ServiceHelper.BuildGuidsFromResources(resourcesToRemove));
            }
        }
        
        public void RemoveServiceDeskProblemsForCostType(ServiceDeskProblem[] serviceDeskProblems, CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskProblemsForCostTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the listed ServiceDeskProblem ids; a null or empty array sends nothing.
        /// </summary>
        public void RemoveServiceDeskProblemsForCostTypeById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0))) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCostType"), costTypeId, serviceDeskProblemsIds);
            }
        }
        
        public void SetServiceDeskProblemsForCostType(CostType costType, ServiceDeskProblem serviceDeskProblems, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskProblemsForCostTypeById(costType.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears all ServiceDeskProblem links before forming the single new one, so afterwards the
        /// cost type has exactly one problem linked, childId.
        /// </summary>
        public void SetServiceDeskProblemsForCostTypeById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskProblemsForCostTypeById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCostType"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public InventoryRule GetIsInstalledForCostType(CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Single-valued link: the helper's array is reduced to its first element, or null when it
        /// is empty. If the service holds several IsInstalled children, only the first in the order
        /// returned is visible here. Length is read without a null check.
        /// </summary>
        public InventoryRule GetIsInstalledForCostTypeById(global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] children = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(costTypeId, "IsInstalledForCostType", global::System.Type.GetType("LorveTra.CostType"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if ((children.Length > 0)) {
                return children[0];
            }
            return null;
        }
        
        public void ClearIsInstalledForCostType(CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the one child that the Get returns. Example: if two InventoryRules were
        /// linked, one call leaves the second in place, and a later Get would then return it.
        /// </summary>
        public void ClearIsInstalledForCostTypeById(global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resourcesToRemove = this.GetIsInstalledForCostTypeById(costTypeId, nsName, token, useHttps);
            if ((resourcesToRemove != null)) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCostType"), costTypeId, new global::System.Guid[] {
                            resourcesToRemove.Id});
            }
        }
        
        public void SetIsInstalledForCostType(CostType costType, InventoryRule isInstalled, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForCostTypeById(costType.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear-then-form keeps at most one IsInstalled rule in the usual case. Example: rule R1
        /// linked, Set with R2: R1 is broken, then R2 is linked.
        /// </summary>
        public void SetIsInstalledForCostTypeById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForCostTypeById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCostType"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public InventoryRule GetIsApplicableForCostType(CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same single-valued shape as IsInstalled, under the association name
        /// "IsApplicableForCostType": the first InventoryRule child or null.
        /// </summary>
        public InventoryRule GetIsApplicableForCostTypeById(global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] children = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(costTypeId, "IsApplicableForCostType", global::System.Type.GetType("LorveTra.CostType"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if ((children.Length > 0)) {
                return children[0];
            }
            return null;
        }
        
        public void ClearIsApplicableForCostType(CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the child that GetIsApplicableForCostTypeById returns; when that is null, no
        /// service call is made.
        /// </summary>
        public void ClearIsApplicableForCostTypeById(global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resourcesToRemove = this.GetIsApplicableForCostTypeById(costTypeId, nsName, token, useHttps);
            if ((resourcesToRemove != null)) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCostType"), costTypeId, new global::System.Guid[] {
                            resourcesToRemove.Id});
            }
        }
        
        public void SetIsApplicableForCostType(CostType costType, InventoryRule isApplicable, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForCostTypeById(costType.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the existing IsApplicable rule, then links childId; two separate calls, so a
        /// failed form leaves no rule linked.
        /// </summary>
        public void SetIsApplicableForCostTypeById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForCostTypeById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCostType"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public ServiceDeskIncident[] GetServiceDeskIncidentsForCostType(CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskIncidentsForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Many-valued ServiceDeskIncident link under "ServiceDeskIncidentsForCostType", in the
        /// same form as the change and problem links.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForCostTypeById(global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(costTypeId, "ServiceDeskIncidentsForCostType", global::System.Type.GetType("LorveTra.CostType"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }
        
        public void ClearServiceDeskIncidentsForCostType(CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskIncidentsForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the current incident children and breaks all of them; an empty or null result
        /// means no break call.
        /// </summary>
        public void ClearServiceDeskIncidentsForCostTypeById(global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] resourcesToRemove = this.GetServiceDeskIncidentsForCostTypeById(costTypeId, nsName, token, useHttps);
            if (((resourcesToRemove != null) 
                        && (resourcesToRemove.Length > 0))) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCostType"), costTypeId, ServiceHelper.BuildGuidsFromResources(resourcesToRemove));
            }
        }
        
        public void RemoveServiceDeskIncidentsForCostType(ServiceDeskIncident[] serviceDeskIncidents, CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskIncidentsForCostTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the listed incident ids; a null or empty array sends nothing to the service.
        /// </summary>
        public void RemoveServiceDeskIncidentsForCostTypeById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskIncidentsIds != null) 
                        && (serviceDeskIncidentsIds.Length > 0))) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCostType"), costTypeId, serviceDeskIncidentsIds);
            }
        }
        
        public void SetServiceDeskIncidentsForCostType(CostType costType, ServiceDeskIncident serviceDeskIncidents, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskIncidentsForCostTypeById(costType.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears every incident link, then links the single childId, so any incidents linked
        /// before this call are no longer linked.
        /// </summary>
        public void SetServiceDeskIncidentsForCostTypeById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskIncidentsForCostTypeById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCostType"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public InventoryRule GetIsUpgradableForCostType(CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsUpgradableForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Single-valued InventoryRule link under "IsUpgradableForCostType": returns the first
        /// child in the helper's order, or null for an empty array.
        /// </summary>
        public InventoryRule GetIsUpgradableForCostTypeById(global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] children = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(costTypeId, "IsUpgradableForCostType", global::System.Type.GetType("LorveTra.CostType"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if ((children.Length > 0)) {
                return children[0];
            }
            return null;
        }
        
        public void ClearIsUpgradableForCostType(CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsUpgradableForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the one rule returned by the Get; no call when it is null.
        /// </summary>
        public void ClearIsUpgradableForCostTypeById(global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resourcesToRemove = this.GetIsUpgradableForCostTypeById(costTypeId, nsName, token, useHttps);
            if ((resourcesToRemove != null)) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCostType"), costTypeId, new global::System.Guid[] {
                            resourcesToRemove.Id});
            }
        }
        
        public void SetIsUpgradableForCostType(CostType costType, InventoryRule isUpgradable, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsUpgradableForCostTypeById(costType.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear then form, replacing the current IsUpgradable rule with childId.
        /// </summary>
        public void SetIsUpgradableForCostTypeById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsUpgradableForCostTypeById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCostType"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public InventoryRule[] GetDefaultPackagePolicyForCostType(CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackagePolicyForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlike the other InventoryRule links, this one is many-valued: the whole array returned
        /// by the helper is passed back, with no reduction to one element.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForCostTypeById(global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(costTypeId, "DefaultPackagePolicyForCostType", global::System.Type.GetType("LorveTra.CostType"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }
        
        public void ClearDefaultPackagePolicyForCostType(CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackagePolicyForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads all DefaultPackagePolicy rules and breaks them together; nothing is sent when
        /// there are none.
        /// </summary>
        public void ClearDefaultPackagePolicyForCostTypeById(global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] resourcesToRemove = this.GetDefaultPackagePolicyForCostTypeById(costTypeId, nsName, token, useHttps);
            if (((resourcesToRemove != null) 
                        && (resourcesToRemove.Length > 0))) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCostType"), costTypeId, ServiceHelper.BuildGuidsFromResources(resourcesToRemove));
            }
        }
        
        public void RemoveDefaultPackagePolicyForCostType(InventoryRule[] defaultPackagePolicy, CostType costType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackagePolicyForCostTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the listed rule ids, leaving the other policy rules linked; a null or empty
        /// array sends nothing.
        /// </summary>
        public void RemoveDefaultPackagePolicyForCostTypeById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid costTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            if (((defaultPackagePolicyIds != null) 
                        && (defaultPackagePolicyIds.Length > 0))) {
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCostType"), costTypeId, defaultPackagePolicyIds);
            }
        }
        
        public void SetDefaultPackagePolicyForCostType(CostType costType, InventoryRule defaultPackagePolicy, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackagePolicyForCostTypeById(costType.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Even though the link holds many rules, Set clears all of them first. Example: rules P1
        /// and P2 linked, Set with P3 leaves only P3; to add without removing, a caller would need
        /// a method that forms the link without clearing.
        /// </summary>
        public void SetDefaultPackagePolicyForCostTypeById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackagePolicyForCostTypeById(parentId, nsName, token, useHttps);
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCostType"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Loads CreatableCatalogItems by id through the same helper as CostTypes, resolving the
        /// type from the name "LorveTra.CreatableCatalogItem" and casting the result to
        /// CreatableCatalogItem[].
        /// </summary>
        public CreatableCatalogItem[] GetCreatableCatalogItemByIds(global::System.Guid[] ids, CreatableCatalogItemDataClasses[] fetchDataWith, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (CreatableCatalogItem[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.CreatableCatalogItem"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns every CreatableCatalogItem, with fetchDataWith choosing which data classes are
        /// filled.
        /// </summary>
        public CreatableCatalogItem[] GetAllCreatableCatalogItems(CreatableCatalogItemDataClasses[] fetchDataWith, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (CreatableCatalogItem[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.CreatableCatalogItem"), fetchDataWith, nsName, token, useHttps);
        }
    }
}
