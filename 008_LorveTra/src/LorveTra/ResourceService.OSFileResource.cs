/*
 * Reads and edits the links between one OSFileResource and its related resources: software
 * components, a company, service desk changes, problems and incidents, and several inventory
 * rules. Each relation has its own group of methods. Get fetches the linked resources through
 * ServiceHelper.GetAssociatedResourcesForParent. Clear reads those links and breaks them, Remove
 * breaks only the ids it is given, and Set clears before it forms a new link. The overloads that
 * take objects read only their Id and pass it to the ById variants, which do the work. Each
 * relation is named by one string, and that string must match in the lookup and in
 * EnumHelper.GetGuidForEnum.
 */
namespace LorveTra
{
    using Alvovio.Workflow.Core;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using LorveTra;
    using JalteZa.Components.Default.Security;
    using global::System.Resources;
    using global::System.Xml.Serialization;
    using global::System;
    using global::System.Web.Services;
    using global::System.Web.Services.Protocols; 
    
	public partial class ResourceService
	{
        
        /// <summary>
        /// Reads only oSFileResource.Id and passes it on, so a null resource throws
        /// NullReferenceException before any service work starts.
        /// </summary>
        public LorveTra.SoftwareComponent[] GetSoftwareComponentContainedInOSFileResource(LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	return GetSoftwareComponentContainedInOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// The result of the helper is cast to SoftwareComponent[]. This explicit array cast throws
        /// InvalidCastException if the array's runtime type is not compatible. Clear and Set for
        /// this relation call this method to find out which links exist now.
        /// </summary>
        public LorveTra.SoftwareComponent[] GetSoftwareComponentContainedInOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	// The relation name and the two type names are passed as strings. Renaming the
        	// LorveTra.OSFileResource or LorveTra.SoftwareComponent class, or moving it to another
        	// namespace, breaks this lookup without a compile error, because Type.GetType returns
        	// null for a name it cannot resolve.
        	return (LorveTra.SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(oSFileResourceId, "SoftwareComponentContainedInOSFileResource", Type.GetType("LorveTra.OSFileResource"), Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
        }


        /// <summary>
        /// Passes the resource's Id to the ById overload, which does the lookup and the break.
        /// </summary>
        public void ClearSoftwareComponentContainedInOSFileResource(LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        ClearSoftwareComponentContainedInOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Breaks every software-component link that the Get method reports, all in one
        /// BreakAssociation call. For example, with three linked components the service gets one
        /// call carrying a three-element Guid array. Because it works from the lookup, it removes
        /// only what that lookup can resolve and return.
        /// </summary>
        public void ClearSoftwareComponentContainedInOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The service is fetched before the lookup but is used only when something was found
            // to break.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.SoftwareComponent[] associatedResources =
                GetSoftwareComponentContainedInOSFileResourceById(oSFileResourceId, nsName, token, useHttps);			
            // A null or empty result means nothing is linked, so no BreakAssociation call is made
            // at all.
            if (associatedResources != null && associatedResources.Length > 0)
            {
                //break their associations!
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInOSFileResource"), oSFileResourceId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }						
        }


        /// <summary>
        /// Turns the given components into ids with ServiceHelper.BuildGuidsFromResources and
        /// removes only those links. Clear, by contrast, removes every link.
        /// </summary>
        public void RemoveSoftwareComponentContainedInOSFileResource(LorveTra.SoftwareComponent[] softwareComponent, LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        RemoveSoftwareComponentContainedInOSFileResourceById(ServiceHelper.BuildGuidsFromResources(softwareComponent), oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Breaks exactly the listed links. The ids are passed to BreakAssociation as given, with
        /// no check here against what Get would return.
        /// </summary>
        public void RemoveSoftwareComponentContainedInOSFileResourceById(global::System.Guid[] softwareComponentIds, global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array skips the service call, so the method does nothing.
            if (softwareComponentIds != null && softwareComponentIds.Length > 0)
            {
                //break their associations!
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInOSFileResource"), oSFileResourceId, softwareComponentIds);
            }						
        }


        /// <summary>
        /// Reads the Id of both objects, so either argument being null throws before any service
        /// call.
        /// </summary>
        public void SetSoftwareComponentContainedInOSFileResource(LorveTra.OSFileResource oSFileResource, LorveTra.SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        SetSoftwareComponentContainedInOSFileResourceById(oSFileResource.Id, softwareComponent.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Replaces the whole list with one component. Clear removes every existing link, then
        /// FormAssociation adds childId. If components A and B are linked and C is set, only C
        /// stays linked. No method here adds one component while keeping the others.
        /// </summary>
        public void SetSoftwareComponentContainedInOSFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear has to run first. It breaks every link the lookup finds, so calling it after
            // FormAssociation would also break the link just formed.
            ClearSoftwareComponentContainedInOSFileResourceById(parentId, nsName, token, useHttps);
            // The relation Guid comes from the same string used in the Get lookup. If the two
            // strings differ, Set and Get act on different relations.
            service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentContainedInOSFileResource"), parentId, new global::System.Guid[]{childId});
        }

        
        /// <summary>
        /// Passes the Id on; a null resource throws NullReferenceException here.
        /// </summary>
        public LorveTra.Company GetCompanyForOSFileResource(LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	return GetCompanyForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Treats the company relation as single-valued. It fetches the full array, returns its
        /// first entry, and returns null when the array is empty. Any further companies in the
        /// array are ignored by this method and by the Clear and Set methods built on it.
        /// </summary>
        public LorveTra.Company GetCompanyForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	LorveTra.Company[] allAssociatedResults  = (LorveTra.Company[])ServiceHelper.GetAssociatedResourcesForParent(oSFileResourceId, "CompanyForOSFileResource", Type.GetType("LorveTra.OSFileResource"), Type.GetType("LorveTra.Company"), nsName, token, useHttps);

            // An empty array leads to null, which Clear reads as "nothing to break".
            if (allAssociatedResults.Length > 0)
            {
                return (LorveTra.Company)allAssociatedResults[0];
            }
            
            return null;
        }


        /// <summary>
        /// Passes the Id on to the ById overload.
        /// </summary>
        public void ClearCompanyForOSFileResource(LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        ClearCompanyForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Breaks only the link that GetCompanyForOSFileResourceById reports, which is the first
        /// one. If several companies are linked, the others stay linked after this call.
        /// </summary>
        public void ClearCompanyForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.Company associatedResource = GetCompanyForOSFileResourceById(oSFileResourceId, nsName, token, useHttps);

            // Null means no company is linked, so no BreakAssociation call is sent.
            if (associatedResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CompanyForOSFileResource"), oSFileResourceId, new global::System.Guid[]{associatedResource.Id});
            }
        }
        
        
        /// <summary>
        /// Reads the Id of both the resource and the company and forwards them as parent and child.
        /// </summary>
        public void SetCompanyForOSFileResource(LorveTra.OSFileResource oSFileResource, LorveTra.Company company, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        SetCompanyForOSFileResourceById(oSFileResource.Id, company.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Keeps the company single-valued by breaking the current first link before forming the
        /// new one. If company A is linked and B is set, A is broken and B is formed. Setting A
        /// again breaks A and then forms it once more.
        /// </summary>
        public void SetCompanyForOSFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);            
            // Runs before FormAssociation because Clear would otherwise find the new company first
            // and break it.
            ClearCompanyForOSFileResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("CompanyForOSFileResource"), parentId, new global::System.Guid[]{childId});
        }

        
        
        /// <summary>
        /// Passes the Id on; a null resource throws NullReferenceException.
        /// </summary>
        public LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForOSFileResource(LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	return GetServiceDeskChangesAffectingResourceForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Follows the same lookup as the software-component Get, with the
        /// ServiceDeskChangesAffectingResourceForOSFileResource relation and ServiceDeskChange as
        /// the child type. Clear and Set for changes rely on it.
        /// </summary>
        public LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	return (LorveTra.ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(oSFileResourceId, "ServiceDeskChangesAffectingResourceForOSFileResource", Type.GetType("LorveTra.OSFileResource"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }


        /// <summary>
        /// Forwards the resource's Id to the ById overload.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForOSFileResource(LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        ClearServiceDeskChangesAffectingResourceForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Fetches every linked change and breaks them all in one call. When no change is linked,
        /// no call is sent.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.ServiceDeskChange[] associatedResources =
                GetServiceDeskChangesAffectingResourceForOSFileResourceById(oSFileResourceId, nsName, token, useHttps);			
            if (associatedResources != null && associatedResources.Length > 0)
            {
                //break their associations!
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForOSFileResource"), oSFileResourceId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }						
        }


        /// <summary>
        /// Builds ids from the given changes and removes only those links, leaving any other linked
        /// changes in place.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForOSFileResource(LorveTra.ServiceDeskChange[] serviceDeskChangesAffectingResource, LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        RemoveServiceDeskChangesAffectingResourceForOSFileResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Breaks only the given change ids. Null or empty input returns without using the service.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForOSFileResourceById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                //break their associations!
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForOSFileResource"), oSFileResourceId, serviceDeskChangesAffectingResourceIds);
            }						
        }


        /// <summary>
        /// Reads both Ids, so neither argument may be null.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForOSFileResource(LorveTra.OSFileResource oSFileResource, LorveTra.ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        SetServiceDeskChangesAffectingResourceForOSFileResourceById(oSFileResource.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Leaves exactly one linked change. If X and Y are linked and childId is Z, the result is
        /// Z alone, because Clear runs before FormAssociation.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForOSFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskChangesAffectingResourceForOSFileResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForOSFileResource"), parentId, new global::System.Guid[]{childId});
        }

        
        
        /// <summary>
        /// Passes the Id to the ById lookup.
        /// </summary>
        public LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForOSFileResource(LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	return GetServiceDeskProblemsForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Fetches every ServiceDeskProblem under the ServiceDeskProblemsForOSFileResource relation
        /// and returns the cast array as a list.
        /// </summary>
        public LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	return (LorveTra.ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(oSFileResourceId, "ServiceDeskProblemsForOSFileResource", Type.GetType("LorveTra.OSFileResource"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }


        /// <summary>
        /// Forwards the resource's Id to the ById overload.
        /// </summary>
        public void ClearServiceDeskProblemsForOSFileResource(LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        ClearServiceDeskProblemsForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Breaks every linked problem in a single BreakAssociation call, using the ids built from
        /// the lookup result.
        /// </summary>
        public void ClearServiceDeskProblemsForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.ServiceDeskProblem[] associatedResources =
                GetServiceDeskProblemsForOSFileResourceById(oSFileResourceId, nsName, token, useHttps);			
            if (associatedResources != null && associatedResources.Length > 0)
            {
                //break their associations!
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForOSFileResource"), oSFileResourceId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }						
        }


        /// <summary>
        /// Turns the given problems into ids and removes only those links.
        /// </summary>
        public void RemoveServiceDeskProblemsForOSFileResource(LorveTra.ServiceDeskProblem[] serviceDeskProblems, LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        RemoveServiceDeskProblemsForOSFileResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// A null or empty id array makes this a no-op. Otherwise exactly these ids are unlinked.
        /// </summary>
        public void RemoveServiceDeskProblemsForOSFileResourceById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                //break their associations!
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForOSFileResource"), oSFileResourceId, serviceDeskProblemsIds);
            }						
        }


        /// <summary>
        /// Reads both Ids and forwards them as parent and child.
        /// </summary>
        public void SetServiceDeskProblemsForOSFileResource(LorveTra.OSFileResource oSFileResource, LorveTra.ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        SetServiceDeskProblemsForOSFileResourceById(oSFileResource.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Clears every linked problem, then links childId alone. Afterwards only one problem stays
        /// linked to the resource.
        /// </summary>
        public void SetServiceDeskProblemsForOSFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskProblemsForOSFileResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForOSFileResource"), parentId, new global::System.Guid[]{childId});
        }

        
        /// <summary>
        /// Passes the Id on; a null resource throws NullReferenceException.
        /// </summary>
        public LorveTra.InventoryRule GetIsInstalledForOSFileResource(LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	return GetIsInstalledForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Reads IsInstalled as a single InventoryRule by returning the first array entry, or null
        /// if there is none. IsApplicable, IsUpgradable and DefaultPackagePolicy also point at
        /// InventoryRule, so only the relation name keeps them apart.
        /// </summary>
        public LorveTra.InventoryRule GetIsInstalledForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	LorveTra.InventoryRule[] allAssociatedResults  = (LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(oSFileResourceId, "IsInstalledForOSFileResource", Type.GetType("LorveTra.OSFileResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

            if (allAssociatedResults.Length > 0)
            {
                return (LorveTra.InventoryRule)allAssociatedResults[0];
            }
            
            return null;
        }


        /// <summary>
        /// Forwards the resource's Id to the ById overload.
        /// </summary>
        public void ClearIsInstalledForOSFileResource(LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        ClearIsInstalledForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Breaks only the first IsInstalled rule that Get reports. A null result sends nothing to
        /// the service.
        /// </summary>
        public void ClearIsInstalledForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.InventoryRule associatedResource = GetIsInstalledForOSFileResourceById(oSFileResourceId, nsName, token, useHttps);

            if (associatedResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForOSFileResource"), oSFileResourceId, new global::System.Guid[]{associatedResource.Id});
            }
        }
        
        
        /// <summary>
        /// Reads both Ids and forwards them.
        /// </summary>
        public void SetIsInstalledForOSFileResource(LorveTra.OSFileResource oSFileResource, LorveTra.InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        SetIsInstalledForOSFileResourceById(oSFileResource.Id, isInstalled.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Breaks the current IsInstalled rule and then links childId, so the relation holds one
        /// rule. Clear has to come first or it would break the new link.
        /// </summary>
        public void SetIsInstalledForOSFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);            
            ClearIsInstalledForOSFileResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForOSFileResource"), parentId, new global::System.Guid[]{childId});
        }

        
        /// <summary>
        /// Passes the Id to the ById lookup.
        /// </summary>
        public LorveTra.InventoryRule GetIsApplicableForOSFileResource(LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	return GetIsApplicableForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Works like the IsInstalled lookup but reads the IsApplicableForOSFileResource relation.
        /// An empty result gives null.
        /// </summary>
        public LorveTra.InventoryRule GetIsApplicableForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	LorveTra.InventoryRule[] allAssociatedResults  = (LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(oSFileResourceId, "IsApplicableForOSFileResource", Type.GetType("LorveTra.OSFileResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

            if (allAssociatedResults.Length > 0)
            {
                return (LorveTra.InventoryRule)allAssociatedResults[0];
            }
            
            return null;
        }


        /// <summary>
        /// Forwards the resource's Id to the ById overload.
        /// </summary>
        public void ClearIsApplicableForOSFileResource(LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        ClearIsApplicableForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Breaks the first IsApplicable rule if there is one. Other relations on the same rule are
        /// not touched, because the break uses this relation's Guid.
        /// </summary>
        public void ClearIsApplicableForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.InventoryRule associatedResource = GetIsApplicableForOSFileResourceById(oSFileResourceId, nsName, token, useHttps);

            if (associatedResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForOSFileResource"), oSFileResourceId, new global::System.Guid[]{associatedResource.Id});
            }
        }
        
        
        /// <summary>
        /// Reads both Ids and forwards them.
        /// </summary>
        public void SetIsApplicableForOSFileResource(LorveTra.OSFileResource oSFileResource, LorveTra.InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        SetIsApplicableForOSFileResourceById(oSFileResource.Id, isApplicable.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Replaces the IsApplicable rule with childId by clearing first and then forming the new
        /// link.
        /// </summary>
        public void SetIsApplicableForOSFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);            
            ClearIsApplicableForOSFileResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForOSFileResource"), parentId, new global::System.Guid[]{childId});
        }

        
        
        /// <summary>
        /// Passes the Id on; a null resource throws NullReferenceException.
        /// </summary>
        public LorveTra.ServiceDeskIncident[] GetServiceDeskIncidentsForOSFileResource(LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	return GetServiceDeskIncidentsForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Fetches every ServiceDeskIncident linked through ServiceDeskIncidentsForOSFileResource
        /// and returns the cast array.
        /// </summary>
        public LorveTra.ServiceDeskIncident[] GetServiceDeskIncidentsForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	return (LorveTra.ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(oSFileResourceId, "ServiceDeskIncidentsForOSFileResource", Type.GetType("LorveTra.OSFileResource"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }


        /// <summary>
        /// Forwards the resource's Id to the ById overload.
        /// </summary>
        public void ClearServiceDeskIncidentsForOSFileResource(LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        ClearServiceDeskIncidentsForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Breaks every linked incident in one call. With no incidents linked, nothing is sent.
        /// </summary>
        public void ClearServiceDeskIncidentsForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.ServiceDeskIncident[] associatedResources =
                GetServiceDeskIncidentsForOSFileResourceById(oSFileResourceId, nsName, token, useHttps);			
            if (associatedResources != null && associatedResources.Length > 0)
            {
                //break their associations!
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForOSFileResource"), oSFileResourceId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }						
        }


        /// <summary>
        /// Turns the given incidents into ids and unlinks only those.
        /// </summary>
        public void RemoveServiceDeskIncidentsForOSFileResource(LorveTra.ServiceDeskIncident[] serviceDeskIncidents, LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        RemoveServiceDeskIncidentsForOSFileResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Unlinks only the given incident ids. Null or empty input returns at once.
        /// </summary>
        public void RemoveServiceDeskIncidentsForOSFileResourceById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                //break their associations!
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForOSFileResource"), oSFileResourceId, serviceDeskIncidentsIds);
            }						
        }


        /// <summary>
        /// Reads both Ids, so neither argument may be null.
        /// </summary>
        public void SetServiceDeskIncidentsForOSFileResource(LorveTra.OSFileResource oSFileResource, LorveTra.ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        SetServiceDeskIncidentsForOSFileResourceById(oSFileResource.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Ends with childId as the only linked incident, since Clear removes all earlier incidents
        /// before FormAssociation runs.
        /// </summary>
        public void SetServiceDeskIncidentsForOSFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskIncidentsForOSFileResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForOSFileResource"), parentId, new global::System.Guid[]{childId});
        }

        
        /// <summary>
        /// Passes the Id to the ById lookup.
        /// </summary>
        public LorveTra.InventoryRule GetIsUpgradableForOSFileResource(LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	return GetIsUpgradableForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Reads IsUpgradable as one InventoryRule, the first array entry, and returns null when
        /// the array is empty.
        /// </summary>
        public LorveTra.InventoryRule GetIsUpgradableForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	LorveTra.InventoryRule[] allAssociatedResults  = (LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(oSFileResourceId, "IsUpgradableForOSFileResource", Type.GetType("LorveTra.OSFileResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

            if (allAssociatedResults.Length > 0)
            {
                return (LorveTra.InventoryRule)allAssociatedResults[0];
            }
            
            return null;
        }


        /// <summary>
        /// Forwards the resource's Id to the ById overload.
        /// </summary>
        public void ClearIsUpgradableForOSFileResource(LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        ClearIsUpgradableForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Breaks the first IsUpgradable rule if there is one. Null leaves the service untouched.
        /// </summary>
        public void ClearIsUpgradableForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.InventoryRule associatedResource = GetIsUpgradableForOSFileResourceById(oSFileResourceId, nsName, token, useHttps);

            if (associatedResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForOSFileResource"), oSFileResourceId, new global::System.Guid[]{associatedResource.Id});
            }
        }
        
        
        /// <summary>
        /// Reads both Ids and forwards them.
        /// </summary>
        public void SetIsUpgradableForOSFileResource(LorveTra.OSFileResource oSFileResource, LorveTra.InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        SetIsUpgradableForOSFileResourceById(oSFileResource.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Replaces the IsUpgradable rule with childId. The Clear call must come before
        /// FormAssociation.
        /// </summary>
        public void SetIsUpgradableForOSFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);            
            ClearIsUpgradableForOSFileResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForOSFileResource"), parentId, new global::System.Guid[]{childId});
        }

        
        
        /// <summary>
        /// Passes the Id on; a null resource throws NullReferenceException.
        /// </summary>
        public LorveTra.InventoryRule[] GetDefaultPackagePolicyForOSFileResource(LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	return GetDefaultPackagePolicyForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Handles DefaultPackagePolicy as a list of InventoryRule, unlike the three single-rule
        /// relations, so it returns the whole cast array and not just its first element.
        /// </summary>
        public LorveTra.InventoryRule[] GetDefaultPackagePolicyForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	return (LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(oSFileResourceId, "DefaultPackagePolicyForOSFileResource", Type.GetType("LorveTra.OSFileResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }


        /// <summary>
        /// Forwards the resource's Id to the ById overload.
        /// </summary>
        public void ClearDefaultPackagePolicyForOSFileResource(LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        ClearDefaultPackagePolicyForOSFileResourceById(oSFileResource.Id, nsName, token, useHttps);
        }

        
        
        /// <summary>
        /// Breaks every linked default package policy rule in one call. An empty or null lookup
        /// result skips the call.
        /// </summary>
        public void ClearDefaultPackagePolicyForOSFileResourceById(global::System.Guid oSFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.InventoryRule[] associatedResources =
                GetDefaultPackagePolicyForOSFileResourceById(oSFileResourceId, nsName, token, useHttps);			
            if (associatedResources != null && associatedResources.Length > 0)
            {
                //break their associations!
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForOSFileResource"), oSFileResourceId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }						
        }


        /// <summary>
        /// Turns the given rules into ids and removes only those links. As in the other Remove
        /// methods, the ids go first and the resource id second.
        /// </summary>
        public void RemoveDefaultPackagePolicyForOSFileResource(LorveTra.InventoryRule[] defaultPackagePolicy, LorveTra.OSFileResource oSFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
                        RemoveDefaultPackagePolicyForOSFileResourceById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), oSFileResource.Id, nsName, token, useHttps);
        }

        
	}
}
