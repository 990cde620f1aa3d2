/*
 * Manages the links between a software release, as the parent, and its related resources: software
 * components, a company, service desk changes, problems and incidents, and inventory rules. Each
 * relation has a string key. Reads pass that key to ServiceHelper.GetAssociatedResourcesForParent,
 * and writes turn it into a Guid through EnumHelper.GetGuidForEnum before calling BreakAssociation
 * or FormAssociation on a service from ServiceHelper.GetService. Object overloads take the Ids
 * from their arguments and forward to the ById methods, which hold the logic. Set methods clear
 * the relation and then form a single link, so the relation ends up holding only the given child.
 * No service object is kept between calls, because each method passes nsName, token and useHttps
 * on to GetService itself.
 */
namespace LorveTra{
    
    
    public partial class ResourceService {
        

        /// <summary>
        /// Replaces the conflicting-component links of a release with the single childId. It clears
        /// the relation and then forms one association. If the clear call throws, no new link is
        /// formed.
        /// </summary>
        public void SetConflictingSoftwareComponentForSoftwareReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Clearing has to run first. The Clear methods here read back every current link and
            // break them all, so clearing after FormAssociation would also remove the child that
            // was just added.
            this.ClearConflictingSoftwareComponentForSoftwareReleaseById(parentId, nsName, token, useHttps);
            // FormAssociation takes a Guid array, so the one child is wrapped in a one-element
            // array. The key string must match the one used when reading this relation, or the
            // write and the read address different relations.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForSoftwareRelease"), parentId, new global::System.Guid[1] { childId});
        }
        
        /// <summary>
        /// Reads softwareRelease.Id before any service call, so a null release throws
        /// NullReferenceException here.
        /// </summary>
        public SoftwareComponent[] GetSoftwareComponentContainedInSoftwareRelease(SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetSoftwareComponentContainedInSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns every component linked to the release. The untyped helper result is cast to
        /// SoftwareComponent[], so it must be an array convertible to that type or an
        /// InvalidCastException follows. A null result passes through the cast unchanged as null.
        /// </summary>
        public SoftwareComponent[] GetSoftwareComponentContainedInSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return (SoftwareComponent[])(ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "SoftwareComponentContainedInSoftwareRelease", typeof(SoftwareRelease), typeof(SoftwareComponent), nsName, token, useHttps));
        }
        
        /// <summary>
        /// Forwards the release Id. A null release throws NullReferenceException on the .Id access.
        /// </summary>
        public void ClearSoftwareComponentContainedInSoftwareRelease(SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearSoftwareComponentContainedInSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes every component link in two service-level steps. It reads the current children
        /// through the getter, then breaks all of them with one BreakAssociation call that uses the
        /// same relation key.
        /// </summary>
        public void ClearSoftwareComponentContainedInSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            SoftwareComponent[] handle;
            handle = this.GetSoftwareComponentContainedInSoftwareReleaseById(softwareReleaseId, nsName, token, useHttps);
            // Skips BreakAssociation when the read returned null or nothing, so clearing an empty
            // relation makes no write call. For example, a release with components A and B gives a
            // handle of length 2, and the Guids built from those two resources are broken
            // together.
            if (((handle != null) 
                        && (handle.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInSoftwareRelease"), softwareReleaseId, ServiceHelper.BuildGuidsFromResources(handle));
            }
        }
        
        /// <summary>
        /// Converts the given components to Guids with BuildGuidsFromResources, then delegates. A
        /// null release throws on .Id. A null component array is handed to that helper as it is.
        /// </summary>
        public void RemoveSoftwareComponentContainedInSoftwareRelease(SoftwareComponent[] softwareComponent, SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveSoftwareComponentContainedInSoftwareReleaseById(ServiceHelper.BuildGuidsFromResources(softwareComponent), softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the listed links and leaves other components attached. Unlike Clear, it does
        /// not read the current links first, so the Ids are sent to BreakAssociation whether or not
        /// they are linked now.
        /// </summary>
        public void RemoveSoftwareComponentContainedInSoftwareReleaseById(global::System.Guid[] softwareComponentIds, global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // A null or empty Id array returns without a write. The service above is still
            // obtained even when nothing is sent.
            if (((softwareComponentIds != null) 
                        && (softwareComponentIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInSoftwareRelease"), softwareReleaseId, softwareComponentIds);
            }
        }
        
        /// <summary>
        /// Forwards both Ids. A null release or component throws NullReferenceException before any
        /// service call.
        /// </summary>
        public void SetSoftwareComponentContainedInSoftwareRelease(SoftwareRelease softwareRelease, SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetSoftwareComponentContainedInSoftwareReleaseById(softwareRelease.Id, softwareComponent.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// The getter returns an array, but Set still replaces the whole relation with childId. For
        /// example, a release linked to A and B, set to C, reads [A, B], breaks A and B, then forms
        /// C; afterwards the getter returns only C.
        /// </summary>
        public void SetSoftwareComponentContainedInSoftwareReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Clear calls GetService itself, so the service obtained above is used only for
            // FormAssociation.
            this.ClearSoftwareComponentContainedInSoftwareReleaseById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInSoftwareRelease"), parentId, new global::System.Guid[1] { childId});
        }
        
        /// <summary>
        /// Forwards the release Id to the single-value company getter.
        /// </summary>
        public Company GetCompanyForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetCompanyForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Treats the company relation as holding one value. It returns the first element of the
        /// helper's array, or null when the array is empty. If several companies are linked, the
        /// helper's ordering decides which one comes back.
        /// </summary>
        public Company GetCompanyForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Company[] handle;
            handle = ((Company[])(ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "CompanyForSoftwareRelease", typeof(SoftwareRelease), typeof(Company), nsName, token, useHttps)));
            // handle.Length is read with no null check, so a null helper result throws
            // NullReferenceException here. The array getters instead return a null result as it
            // is.
            if ((handle.Length > 0)) {
                return handle[0];
            }
            return null;
        }
        
        /// <summary>
        /// Forwards the release Id to the ById clear.
        /// </summary>
        public void ClearCompanyForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearCompanyForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the company link by reading the current company and breaking only that one
        /// association. If several were linked, one call removes only the first that the getter
        /// returns.
        /// </summary>
        public void ClearCompanyForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            Company handle;
            handle = this.GetCompanyForSoftwareReleaseById(softwareReleaseId, nsName, token, useHttps);
            // A null handle means the getter found no company, so no BreakAssociation call is
            // made.
            if ((handle != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CompanyForSoftwareRelease"), softwareReleaseId, new global::System.Guid[1] { handle.Id});
            }
        }
        
        /// <summary>
        /// Forwards both Ids. A null company throws NullReferenceException on .Id.
        /// </summary>
        public void SetCompanyForSoftwareRelease(SoftwareRelease softwareRelease, Company company, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetCompanyForSoftwareReleaseById(softwareRelease.Id, company.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears and then forms, so a release that had at most one company ends with exactly
        /// childId. For example, a release linked to company X, set to Y, breaks X and then forms
        /// Y.
        /// </summary>
        public void SetCompanyForSoftwareReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            this.ClearCompanyForSoftwareReleaseById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("CompanyForSoftwareRelease"), parentId, new global::System.Guid[1] { childId});
        }
        
        /// <summary>
        /// Forwards the release Id to the ById getter for service desk changes.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetServiceDeskChangesAffectingResourceForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns all service desk changes linked to the release, cast from the untyped helper
        /// result. Null passes through; an array of another element type throws
        /// InvalidCastException.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return (ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "ServiceDeskChangesAffectingResourceForSoftwareRelease", typeof(SoftwareRelease), typeof(ServiceDeskChange), nsName, token, useHttps));
        }
        
        /// <summary>
        /// Forwards the release Id to the ById clear for changes.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskChangesAffectingResourceForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the current changes and breaks all of them in one call. When nothing is linked, no
        /// write is made.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            ServiceDeskChange[] handle;
            handle = this.GetServiceDeskChangesAffectingResourceForSoftwareReleaseById(softwareReleaseId, nsName, token, useHttps);
            // The null-or-empty guard stops a BreakAssociation call that would have no Guids to
            // send.
            if (((handle != null) 
                        && (handle.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareRelease"), softwareReleaseId, ServiceHelper.BuildGuidsFromResources(handle));
            }
        }
        
        /// <summary>
        /// Builds Guids from the given change objects and breaks only those links. A null release
        /// throws on .Id.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForSoftwareRelease(ServiceDeskChange[] serviceDeskChangesAffectingResource, SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveServiceDeskChangesAffectingResourceForSoftwareReleaseById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks exactly the supplied change Ids without first checking that they are linked.
        /// Other changes stay attached.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForSoftwareReleaseById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // A null or empty Id array returns without calling the service.
            if (((serviceDeskChangesAffectingResourceIds != null) 
                        && (serviceDeskChangesAffectingResourceIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareRelease"), softwareReleaseId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        /// <summary>
        /// Forwards both Ids. Either argument being null throws NullReferenceException.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForSoftwareRelease(SoftwareRelease softwareRelease, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetServiceDeskChangesAffectingResourceForSoftwareReleaseById(softwareRelease.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces every linked change with the single childId. For example, with three changes
        /// linked, all three are broken and then one link is formed.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForSoftwareReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Clear must come before FormAssociation, since Clear breaks everything it reads and
            // would otherwise remove the new child.
            this.ClearServiceDeskChangesAffectingResourceForSoftwareReleaseById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareRelease"), parentId, new global::System.Guid[1] { childId});
        }
        
        /// <summary>
        /// Forwards the release Id to the ById problem getter.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetServiceDeskProblemsForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns all linked service desk problems through the shared helper, cast to
        /// ServiceDeskProblem[]. A null result is returned as null.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return (ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "ServiceDeskProblemsForSoftwareRelease", typeof(SoftwareRelease), typeof(ServiceDeskProblem), nsName, token, useHttps));
        }
        
        /// <summary>
        /// Forwards the release Id to the ById clear for problems.
        /// </summary>
        public void ClearServiceDeskProblemsForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskProblemsForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the problem list and then breaks every link in one BreakAssociation call, using
        /// the same relation key as the getter.
        /// </summary>
        public void ClearServiceDeskProblemsForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            ServiceDeskProblem[] handle;
            handle = this.GetServiceDeskProblemsForSoftwareReleaseById(softwareReleaseId, nsName, token, useHttps);
            // No write happens when the read yields null or an empty array.
            if (((handle != null) 
                        && (handle.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareRelease"), softwareReleaseId, ServiceHelper.BuildGuidsFromResources(handle));
            }
        }
        
        /// <summary>
        /// Converts the problem objects to Guids and delegates to the Id-based remove.
        /// </summary>
        public void RemoveServiceDeskProblemsForSoftwareRelease(ServiceDeskProblem[] serviceDeskProblems, SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveServiceDeskProblemsForSoftwareReleaseById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes only the given problem links. Links not named in the array stay as they are.
        /// </summary>
        public void RemoveServiceDeskProblemsForSoftwareReleaseById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // A null or empty array skips the service call, but GetService has already run above.
            if (((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareRelease"), softwareReleaseId, serviceDeskProblemsIds);
            }
        }
        
        /// <summary>
        /// Forwards both Ids. A null problem throws NullReferenceException on .Id.
        /// </summary>
        public void SetServiceDeskProblemsForSoftwareRelease(SoftwareRelease softwareRelease, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetServiceDeskProblemsForSoftwareReleaseById(softwareRelease.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Leaves the release with only childId among its problems: every existing problem link is
        /// broken, and then one is formed.
        /// </summary>
        public void SetServiceDeskProblemsForSoftwareReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            this.ClearServiceDeskProblemsForSoftwareReleaseById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareRelease"), parentId, new global::System.Guid[1] { childId});
        }
        
        /// <summary>
        /// Forwards the release Id to the single-value IsInstalled getter.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsInstalledForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the first inventory rule linked under the IsInstalled key, or null when there is
        /// none. A null helper result throws when .Length is read.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] handle;
            handle = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "IsInstalledForSoftwareRelease", typeof(SoftwareRelease), typeof(InventoryRule), nsName, token, useHttps)));
            if ((handle.Length > 0)) {
                return handle[0];
            }
            return null;
        }
        
        /// <summary>
        /// Forwards the release Id to the ById clear for IsInstalled.
        /// </summary>
        public void ClearIsInstalledForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsInstalledForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the current rule and breaks only that one link, wrapped in a one-element Guid
        /// array.
        /// </summary>
        public void ClearIsInstalledForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            InventoryRule handle;
            handle = this.GetIsInstalledForSoftwareReleaseById(softwareReleaseId, nsName, token, useHttps);
            // A null handle means no rule is linked, so no call is made.
            if ((handle != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareRelease"), softwareReleaseId, new global::System.Guid[1] { handle.Id});
            }
        }
        
        /// <summary>
        /// Forwards both Ids. A null rule throws NullReferenceException on .Id.
        /// </summary>
        public void SetIsInstalledForSoftwareRelease(SoftwareRelease softwareRelease, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsInstalledForSoftwareReleaseById(softwareRelease.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears and then forms, so the IsInstalled relation ends with childId as its rule.
        /// Setting the same rule again breaks the link and forms it anew.
        /// </summary>
        public void SetIsInstalledForSoftwareReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            this.ClearIsInstalledForSoftwareReleaseById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareRelease"), parentId, new global::System.Guid[1] { childId});
        }
        
        /// <summary>
        /// Forwards the release Id to the single-value IsApplicable getter.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsApplicableForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same first-or-null pattern as the other rule getters, under the IsApplicable key. It
        /// works with a different relation, but the helper call has the same shape.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] handle;
            handle = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "IsApplicableForSoftwareRelease", typeof(SoftwareRelease), typeof(InventoryRule), nsName, token, useHttps)));
            if ((handle.Length > 0)) {
                return handle[0];
            }
            return null;
        }
        
        public void ClearIsApplicableForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsApplicableForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the current IsApplicable rule and breaks its single link. When no rule is found,
        /// no write is made.
        /// </summary>
        public void ClearIsApplicableForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            InventoryRule handle;
            handle = this.GetIsApplicableForSoftwareReleaseById(softwareReleaseId, nsName, token, useHttps);
            if ((handle != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareRelease"), softwareReleaseId, new global::System.Guid[1] { handle.Id});
            }
        }
        
        /// <summary>
        /// Forwards both Ids. A null release or rule throws NullReferenceException.
        /// </summary>
        public void SetIsApplicableForSoftwareRelease(SoftwareRelease softwareRelease, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsApplicableForSoftwareReleaseById(softwareRelease.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Swaps the IsApplicable rule for childId by clearing first, then forming one association.
        /// </summary>
        public void SetIsApplicableForSoftwareReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            this.ClearIsApplicableForSoftwareReleaseById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareRelease"), parentId, new global::System.Guid[1] { childId});
        }
        
        /// <summary>
        /// Forwards the release Id to the ById incident getter.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetServiceDeskIncidentsForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns all linked service desk incidents, cast from the untyped helper result. A null
        /// result passes through as null.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return (ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "ServiceDeskIncidentsForSoftwareRelease", typeof(SoftwareRelease), typeof(ServiceDeskIncident), nsName, token, useHttps));
        }
        
        public void ClearServiceDeskIncidentsForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskIncidentsForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads every linked incident, then breaks all of them in one BreakAssociation call.
        /// </summary>
        public void ClearServiceDeskIncidentsForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            ServiceDeskIncident[] handle;
            handle = this.GetServiceDeskIncidentsForSoftwareReleaseById(softwareReleaseId, nsName, token, useHttps);
            // The guard skips the write when the read returned null or nothing.
            if (((handle != null) 
                        && (handle.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareRelease"), softwareReleaseId, ServiceHelper.BuildGuidsFromResources(handle));
            }
        }
        
        /// <summary>
        /// Converts the incident objects to Guids and delegates to the Id-based remove.
        /// </summary>
        public void RemoveServiceDeskIncidentsForSoftwareRelease(ServiceDeskIncident[] serviceDeskIncidents, SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveServiceDeskIncidentsForSoftwareReleaseById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the listed incident Ids. It does not read first, so the Ids are sent as
        /// given.
        /// </summary>
        public void RemoveServiceDeskIncidentsForSoftwareReleaseById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // A null or empty Id array returns without a write.
            if (((serviceDeskIncidentsIds != null) 
                        && (serviceDeskIncidentsIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareRelease"), softwareReleaseId, serviceDeskIncidentsIds);
            }
        }
        
        public void SetServiceDeskIncidentsForSoftwareRelease(SoftwareRelease softwareRelease, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetServiceDeskIncidentsForSoftwareReleaseById(softwareRelease.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces every linked incident with childId. For example, with incidents P and Q linked,
        /// set to R, both are broken and only R is formed.
        /// </summary>
        public void SetServiceDeskIncidentsForSoftwareReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            this.ClearServiceDeskIncidentsForSoftwareReleaseById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareRelease"), parentId, new global::System.Guid[1] { childId});
        }
        
        /// <summary>
        /// Forwards the release Id to the single-value IsUpgradable getter.
        /// </summary>
        public InventoryRule GetIsUpgradableForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsUpgradableForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the first inventory rule under the IsUpgradable key, or null when the helper
        /// returns an empty array.
        /// </summary>
        public InventoryRule GetIsUpgradableForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] handle;
            handle = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "IsUpgradableForSoftwareRelease", typeof(SoftwareRelease), typeof(InventoryRule), nsName, token, useHttps)));
            if ((handle.Length > 0)) {
                return handle[0];
            }
            return null;
        }
        
        public void ClearIsUpgradableForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsUpgradableForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the current IsUpgradable rule and breaks that one link. When none is found, the
        /// method returns with no write.
        /// </summary>
        public void ClearIsUpgradableForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            InventoryRule handle;
            handle = this.GetIsUpgradableForSoftwareReleaseById(softwareReleaseId, nsName, token, useHttps);
            if ((handle != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareRelease"), softwareReleaseId, new global::System.Guid[1] { handle.Id});
            }
        }
        
        /// <summary>
        /// Forwards both Ids. A null rule throws NullReferenceException on .Id.
        /// </summary>
        public void SetIsUpgradableForSoftwareRelease(SoftwareRelease softwareRelease, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsUpgradableForSoftwareReleaseById(softwareRelease.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears and then forms, so childId becomes the IsUpgradable rule. If the clear throws, no
        /// new link is formed.
        /// </summary>
        public void SetIsUpgradableForSoftwareReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service;
            service = ServiceHelper.GetService(nsName, token, useHttps);
            
            this.ClearIsUpgradableForSoftwareReleaseById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareRelease"), parentId, new global::System.Guid[1] { childId});
        }
        
        /// <summary>
        /// Array-returning overload that forwards the release Id to the ById default package policy
        /// getter. A null release throws on .Id.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForSoftwareRelease(SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetDefaultPackagePolicyForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
        }
    }
}
