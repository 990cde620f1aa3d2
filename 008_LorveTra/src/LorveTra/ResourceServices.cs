/*
 * Links a software license record to related records through a remote resource-model service, one
 * named association at a time. Each association has Get methods that read the linked records and
 * Clear methods that unlink them. Set methods replace the links with a single record, and the
 * multi-record associations also have Remove methods that unlink a chosen set. Each object-taking
 * overload reads the record's Id and forwards to its ById counterpart, which holds the logic.
 * Every ById method that changes links gets a service from ServiceHelper using the caller's
 * nsName, token and useHttps. The association is named by one string, which goes both to the read
 * helper and to EnumHelper's Guid lookup.
 */
namespace LorveTra
{
    public partial class ResourceService 
    { 
        /// <summary>
        /// Replaces the covered-product link of parentId with childId. It gets a service, clears
        /// the existing link through the ById clear, and only then forms the new one. Running the
        /// form before the clear could let the clear find the just-formed link and break it again.
        /// </summary>
        public void SetCoveredSoftwareProductForSoftwareLicenseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The service is fetched here and kept for FormAssociation below; the clear on the
            // next line fetches its own, so one Set obtains a service at least twice.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            ClearCoveredSoftwareProductForSoftwareLicenseById(parentId, nsName, token, useHttps);
            // FormAssociation takes an array of child ids, so the single childId is wrapped in a
            // one-element array. The association Guid is looked up from the same name string that
            // the clear uses, and the two must stay identical for Set to replace the link it
            // reads.
            service.FormAssociation(
                    EnumHelper.GetGuidForEnum("CoveredSoftwareProductForSoftwareLicense"),
                    parentId,
                    new global::System.Guid[] {childId});
            
        }
        /// <summary>
        /// Forwards the license's Id to the ById getter. A null softwareLicense throws
        /// NullReferenceException on the .Id access before any remote call is made.
        /// </summary>
        public SoftwareLicense GetNewSoftwareLicenseifrenewedupgradedForSoftwareLicense(
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            return GetNewSoftwareLicenseifrenewedupgradedForSoftwareLicenseById(
                softwareLicense.Id,nsName,token,useHttps);
        }
        /// <summary>
        /// Reads the renewal/upgrade link of a license and returns one linked license or null.
        /// </summary>
        public SoftwareLicense GetNewSoftwareLicenseifrenewedupgradedForSoftwareLicenseById(
            global::System.Guid softwareLicenseId, 
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            // This association links a SoftwareLicense to another SoftwareLicense, so both Type
            // arguments name the same type. Type.GetType with a namespace-qualified name and no
            // assembly searches only the calling assembly and mscorlib. The explicit array cast
            // succeeds only when the helper's returned array has an element type of
            // SoftwareLicense or a subtype.
            SoftwareLicense[] resources =
                (SoftwareLicense[])ServiceHelper.GetAssociatedResourcesForParent(
                    softwareLicenseId,
                    "NewSoftwareLicenseifrenewedupgradedForSoftwareLicense",
                    global::System.Type.GetType("LorveTra.SoftwareLicense"),
                    global::System.Type.GetType("LorveTra.SoftwareLicense"),
                    nsName,token,useHttps);
            // Only the first element is returned, so if the service links two licenses [A, B] the
            // caller sees A. An empty array yields null, which the Clear method below relies on to
            // skip the break call.
            if (resources.Length > 0) { return resources[0]; }
            return null;
        }
        /// <summary>
        /// Forwards softwareLicense.Id to the ById clear; a null license throws here, before any
        /// lookup.
        /// </summary>
        public void ClearNewSoftwareLicenseifrenewedupgradedForSoftwareLicense(
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            ClearNewSoftwareLicenseifrenewedupgradedForSoftwareLicenseById(
                softwareLicense.Id,nsName,token,useHttps);
        }
        /// <summary>
        /// Unlinks the current renewal/upgrade license, if there is one, from softwareLicenseId.
        /// Neither license record is removed, only the link between them.
        /// </summary>
        public void ClearNewSoftwareLicenseifrenewedupgradedForSoftwareLicenseById(
            global::System.Guid softwareLicenseId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            // The service is obtained before the lookup even though it is used only when a link
            // exists, so an empty association still costs a service fetch.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The current child is read back through the getter because BreakAssociation needs the
            // child's id, and the caller supplies only the parent id. This adds one read round
            // trip to every clear.
            SoftwareLicense objectToDelete = GetNewSoftwareLicenseifrenewedupgradedForSoftwareLicenseById(softwareLicenseId,nsName,token,useHttps);
            // With no linked license the method returns without calling the service again, so
            // clearing an already-empty association is harmless apart from the two fetches above.
            if (objectToDelete != null) 
            {
                // Only the id that the getter returned is unlinked; if the service held more than
                // one child under this name, the ones after the first remain linked.
                service.BreakAssociation(
                     EnumHelper.GetGuidForEnum("NewSoftwareLicenseifrenewedupgradedForSoftwareLicense"),
                    softwareLicenseId,
                    new global::System.Guid[] {objectToDelete.Id});
            }
        }
        /// <summary>
        /// Forwards both Ids; either argument being null throws NullReferenceException before the
        /// service is touched.
        /// </summary>
        public void SetNewSoftwareLicenseifrenewedupgradedForSoftwareLicense(
            SoftwareLicense softwareLicense,
            SoftwareLicense newSoftwareLicenseifrenewedupgraded,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            SetNewSoftwareLicenseifrenewedupgradedForSoftwareLicenseById(
                softwareLicense.Id, 
                newSoftwareLicenseifrenewedupgraded.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Same replace-by-clear-then-form sequence as the covered-product setter above, applied to
        /// the renewal/upgrade link. Both parentId and childId are license ids.
        /// </summary>
        public void SetNewSoftwareLicenseifrenewedupgradedForSoftwareLicenseById(
            global::System.Guid parentId,
            global::System.Guid childId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Clearing first keeps the link single-valued from this method's point of view: after
            // it, the getter's first element is the license just linked, provided no other link
            // remains.
            ClearNewSoftwareLicenseifrenewedupgradedForSoftwareLicenseById(parentId, nsName, token, useHttps);
            // The association string must match the one in the getter and clear above; a mismatch
            // would form a link that Get never reads back.
            service.FormAssociation(
                    EnumHelper.GetGuidForEnum("NewSoftwareLicenseifrenewedupgradedForSoftwareLicense"),
                    parentId,
                    new global::System.Guid[] {childId});
            
        }
        /// <summary>
        /// Forwards the license Id to the Location getter.
        /// </summary>
        public Location GetLocationForSoftwareLicense(
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            return GetLocationForSoftwareLicenseById(
                softwareLicense.Id,nsName,token,useHttps);
        }
        /// <summary>
        /// Returns the Location linked to a license, or null when none is linked.
        /// </summary>
        public Location GetLocationForSoftwareLicenseById(
            global::System.Guid softwareLicenseId, 
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            // The two Type arguments give the parent and child types. The helper's array must have
            // Location as its runtime element type, or the explicit cast throws
            // InvalidCastException.
            Location[] resources =
                (Location[])ServiceHelper.GetAssociatedResourcesForParent(
                    softwareLicenseId,
                    "LocationForSoftwareLicense",
                    global::System.Type.GetType("LorveTra.SoftwareLicense"),
                    global::System.Type.GetType("LorveTra.Location"),
                    nsName,token,useHttps);
            // First element or null, as with the renewal getter. For example, an empty result
            // returns null, so the Location clear does nothing beyond its lookup.
            if (resources.Length > 0) { return resources[0]; }
            return null;
        }
        public void ClearLocationForSoftwareLicense(
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            ClearLocationForSoftwareLicenseById(
                softwareLicense.Id,nsName,token,useHttps);
        }
        /// <summary>
        /// Unlinks the license's current Location by reading it first and then breaking only that
        /// one id.
        /// </summary>
        public void ClearLocationForSoftwareLicenseById(
            global::System.Guid softwareLicenseId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // This read decides whether any break happens at all, and which Location id is passed
            // to BreakAssociation.
            Location objectToDelete = GetLocationForSoftwareLicenseById(softwareLicenseId,nsName,token,useHttps);
            if (objectToDelete != null) 
            {
                service.BreakAssociation(
                     EnumHelper.GetGuidForEnum("LocationForSoftwareLicense"),
                    softwareLicenseId,
                    new global::System.Guid[] {objectToDelete.Id});
            }
        }
        /// <summary>
        /// Passes location.Id as the child; a null location throws before the clear runs, so an
        /// existing link survives that failure.
        /// </summary>
        public void SetLocationForSoftwareLicense(
            SoftwareLicense softwareLicense,
            Location location,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            SetLocationForSoftwareLicenseById(
                softwareLicense.Id, 
                location.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the Location link with childId. The clear runs before FormAssociation, so a
        /// failure in the form call leaves the license with no Location linked.
        /// </summary>
        public void SetLocationForSoftwareLicenseById(
            global::System.Guid parentId,
            global::System.Guid childId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            // This service instance is the one used for FormAssociation; the clear fetches its
            // own.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            ClearLocationForSoftwareLicenseById(parentId, nsName, token, useHttps);
            service.FormAssociation(
                    EnumHelper.GetGuidForEnum("LocationForSoftwareLicense"),
                    parentId,
                    new global::System.Guid[] {childId});
            
        }
        /// <summary>
        /// Forwards the license Id to the assigned-user getter.
        /// </summary>
        public User GetAssignedUserForSoftwareLicense(
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            return GetAssignedUserForSoftwareLicenseById(
                softwareLicense.Id,nsName,token,useHttps);
        }
        /// <summary>
        /// Returns the User linked as assignee, or null; the read follows the same pattern as the
        /// Location getter, with User as the child type.
        /// </summary>
        public User GetAssignedUserForSoftwareLicenseById(
            global::System.Guid softwareLicenseId, 
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            // The array is cast to User[], so the helper must be given LorveTra.User as the child
            // type for the cast to hold.
            User[] resources =
                (User[])ServiceHelper.GetAssociatedResourcesForParent(
                    softwareLicenseId,
                    "AssignedUserForSoftwareLicense",
                    global::System.Type.GetType("LorveTra.SoftwareLicense"),
                    global::System.Type.GetType("LorveTra.User"),
                    nsName,token,useHttps);
            if (resources.Length > 0) { return resources[0]; }
            return null;
        }
        public void ClearAssignedUserForSoftwareLicense(
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            ClearAssignedUserForSoftwareLicenseById(
                softwareLicense.Id,nsName,token,useHttps);
        }
        /// <summary>
        /// Unlinks the currently assigned user, found through the getter, from the license.
        /// </summary>
        public void ClearAssignedUserForSoftwareLicenseById(
            global::System.Guid softwareLicenseId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Reading the assignee first supplies the id that BreakAssociation needs; a null
            // result means nothing is assigned and no break call is made.
            User objectToDelete = GetAssignedUserForSoftwareLicenseById(softwareLicenseId,nsName,token,useHttps);
            if (objectToDelete != null) 
            {
                service.BreakAssociation(
                     EnumHelper.GetGuidForEnum("AssignedUserForSoftwareLicense"),
                    softwareLicenseId,
                    new global::System.Guid[] {objectToDelete.Id});
            }
        }
        /// <summary>
        /// Forwards both Ids; assignedUser must be non-null because its Id is read here.
        /// </summary>
        public void SetAssignedUserForSoftwareLicense(
            SoftwareLicense softwareLicense,
            User assignedUser,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            SetAssignedUserForSoftwareLicenseById(
                softwareLicense.Id, 
                assignedUser.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reassigns the license: it clears the current assignee and then links childId as the new
        /// one.
        /// </summary>
        public void SetAssignedUserForSoftwareLicenseById(
            global::System.Guid parentId,
            global::System.Guid childId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Without this clear, the license could end up with the old and the new user both
            // linked, and the getter would return whichever comes first.
            ClearAssignedUserForSoftwareLicenseById(parentId, nsName, token, useHttps);
            service.FormAssociation(
                    EnumHelper.GetGuidForEnum("AssignedUserForSoftwareLicense"),
                    parentId,
                    new global::System.Guid[] {childId});
            
        }
        /// <summary>
        /// Forwards the license Id to the multi-valued service-desk-change getter.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareLicense(
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForSoftwareLicenseById(
                softwareLicense.Id,nsName,token,useHttps);
        }
        /// <summary>
        /// Returns every ServiceDeskChange linked to the license as an array, not just the first.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareLicenseById(
            global::System.Guid softwareLicenseId, 
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            // The helper's array is returned as is, with no Length check or null substitution, so
            // callers see whatever the helper returns, including an empty array.
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(
                    softwareLicenseId,
                    "ServiceDeskChangesAffectingResourceForSoftwareLicense",
                    global::System.Type.GetType("LorveTra.SoftwareLicense"),
                    global::System.Type.GetType("LorveTra.ServiceDeskChange"),
                    nsName,token,useHttps);
        }
        public void ClearServiceDeskChangesAffectingResourceForSoftwareLicense(
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForSoftwareLicenseById(
                softwareLicense.Id,nsName,token,useHttps);
        }
        /// <summary>
        /// Unlinks all service-desk changes from the license in one BreakAssociation call.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForSoftwareLicenseById(
            global::System.Guid softwareLicenseId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The full current set is read so that every linked id can be passed to the single
            // break call.
            ServiceDeskChange[] resources = GetServiceDeskChangesAffectingResourceForSoftwareLicenseById(softwareLicenseId,nsName,token,useHttps);
            // This guard skips the service call when the getter yields null or an empty array, so
            // clearing a license with no changes makes no BreakAssociation call.
            if (resources != null && resources.Length > 0) 
            {
                // BuildGuidsFromResources turns the change records into the id array that
                // BreakAssociation takes. For example, linked changes C1 and C2 become the
                // two-element array of their ids.
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareLicense"),
                    softwareLicenseId,
                    ServiceHelper.BuildGuidsFromResources(resources));
            }
        }
        /// <summary>
        /// The argument order is records first and the license second, the reverse of Set. The
        /// records are converted to ids here, and the license's Id is read directly.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForSoftwareLicense(
            ServiceDeskChange[] serviceDeskChangesAffectingResource,
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            RemoveServiceDeskChangesAffectingResourceForSoftwareLicenseById(
                ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource),
                softwareLicense.Id,
                nsName,token,useHttps);
        }
        /// <summary>
        /// Unlinks a caller-chosen set of changes rather than all of them, without reading the
        /// current links first.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForSoftwareLicenseById(
            global::System.Guid[] serviceDeskChangesAffectingResourceIds,
            global::System.Guid softwareLicenseId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            // The service is fetched before the guard, so even a null or empty id array costs a
            // service fetch.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes the method a no-op; it does not fall back to clearing
            // everything.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                // The ids are passed through as given. They are not checked against the current
                // links, so any that are not linked go to the service unchanged.
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareLicense"),
                    softwareLicenseId,
                    serviceDeskChangesAffectingResourceIds);
            }
        }
        /// <summary>
        /// Forwards both Ids; despite the plural parameter name, a single ServiceDeskChange is
        /// passed.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForSoftwareLicense(
            SoftwareLicense softwareLicense,
            ServiceDeskChange serviceDeskChangesAffectingResource,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForSoftwareLicenseById(
                softwareLicense.Id, 
                serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Set on this multi-valued association replaces rather than appends. With changes C1 and
        /// C2 linked, setting C3 clears both and then forms C3, leaving only C3. The Remove
        /// methods, or FormAssociation directly, are the only ways shown here to change part of the
        /// set.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForSoftwareLicenseById(
            global::System.Guid parentId,
            global::System.Guid childId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // This clear breaks every current change link, not just the first, because the
            // multi-valued clear passes all ids at once.
            ClearServiceDeskChangesAffectingResourceForSoftwareLicenseById(parentId, nsName, token, useHttps);
            service.FormAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareLicense"),
                    parentId,
                    new global::System.Guid[] {childId});
            
        }
        /// <summary>
        /// Forwards the license Id to the service-desk-problem getter.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareLicense(
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            return GetServiceDeskProblemsForSoftwareLicenseById(
                softwareLicense.Id,nsName,token,useHttps);
        }
        /// <summary>
        /// Returns all ServiceDeskProblem records linked to the license, unfiltered.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareLicenseById(
            global::System.Guid softwareLicenseId, 
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            // The child type here is ServiceDeskProblem, which must match the cast target.
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(
                    softwareLicenseId,
                    "ServiceDeskProblemsForSoftwareLicense",
                    global::System.Type.GetType("LorveTra.SoftwareLicense"),
                    global::System.Type.GetType("LorveTra.ServiceDeskProblem"),
                    nsName,token,useHttps);
        }
        public void ClearServiceDeskProblemsForSoftwareLicense(
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            ClearServiceDeskProblemsForSoftwareLicenseById(
                softwareLicense.Id,nsName,token,useHttps);
        }
        /// <summary>
        /// Clears every problem link in one call, after reading them through the getter.
        /// </summary>
        public void ClearServiceDeskProblemsForSoftwareLicenseById(
            global::System.Guid softwareLicenseId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The read result feeds both the guard and the id array below.
            ServiceDeskProblem[] resources = GetServiceDeskProblemsForSoftwareLicenseById(softwareLicenseId,nsName,token,useHttps);
            // Null or empty means nothing to unlink, so no service call is made.
            if (resources != null && resources.Length > 0) 
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareLicense"),
                    softwareLicenseId,
                    ServiceHelper.BuildGuidsFromResources(resources));
            }
        }
        /// <summary>
        /// The problem records are converted to ids here, and that id array goes unchanged to the
        /// ById remove.
        /// </summary>
        public void RemoveServiceDeskProblemsForSoftwareLicense(
            ServiceDeskProblem[] serviceDeskProblems,
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            RemoveServiceDeskProblemsForSoftwareLicenseById(
                ServiceHelper.BuildGuidsFromResources(serviceDeskProblems),
                softwareLicense.Id,
                nsName,token,useHttps);
        }
        /// <summary>
        /// Removes only the listed problem ids; the other problem links stay.
        /// </summary>
        public void RemoveServiceDeskProblemsForSoftwareLicenseById(
            global::System.Guid[] serviceDeskProblemsIds,
            global::System.Guid softwareLicenseId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // This guard is on the caller's ids, not on the current links; an empty array changes
            // nothing.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareLicense"),
                    softwareLicenseId,
                    serviceDeskProblemsIds);
            }
        }
        /// <summary>
        /// Links one problem after clearing all existing ones, so a license that had three problems
        /// ends up with only this one.
        /// </summary>
        public void SetServiceDeskProblemsForSoftwareLicense(
            SoftwareLicense softwareLicense,
            ServiceDeskProblem serviceDeskProblems,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            SetServiceDeskProblemsForSoftwareLicenseById(
                softwareLicense.Id, 
                serviceDeskProblems.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// The clear and the form use the same association name; editing one string without the
        /// other would break the replace behaviour.
        /// </summary>
        public void SetServiceDeskProblemsForSoftwareLicenseById(
            global::System.Guid parentId,
            global::System.Guid childId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Every existing problem link is broken before the single new one is formed.
            ClearServiceDeskProblemsForSoftwareLicenseById(parentId, nsName, token, useHttps);
            service.FormAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareLicense"),
                    parentId,
                    new global::System.Guid[] {childId});
            
        }
        /// <summary>
        /// Forwards the license Id to the is-installed rule getter.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwareLicense(
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            return GetIsInstalledForSoftwareLicenseById(
                softwareLicense.Id,nsName,token,useHttps);
        }
        /// <summary>
        /// Returns the InventoryRule linked as the license's is-installed rule, or null.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwareLicenseById(
            global::System.Guid softwareLicenseId, 
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            // The is-installed, is-applicable and is-upgradable links all have InventoryRule as
            // the child type. Only the association string tells them apart, so a wrong string
            // would read another rule's link without any type error.
            InventoryRule[] resources =
                (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
                    softwareLicenseId,
                    "IsInstalledForSoftwareLicense",
                    global::System.Type.GetType("LorveTra.SoftwareLicense"),
                    global::System.Type.GetType("LorveTra.InventoryRule"),
                    nsName,token,useHttps);
            // First element or null; a license with no such rule yields null.
            if (resources.Length > 0) { return resources[0]; }
            return null;
        }
        public void ClearIsInstalledForSoftwareLicense(
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            ClearIsInstalledForSoftwareLicenseById(
                softwareLicense.Id,nsName,token,useHttps);
        }
        /// <summary>
        /// Unlinks the current is-installed rule, found by lookup, from the license.
        /// </summary>
        public void ClearIsInstalledForSoftwareLicenseById(
            global::System.Guid softwareLicenseId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The lookup supplies the rule id that the break call needs; the rule record itself
            // stays in place.
            InventoryRule objectToDelete = GetIsInstalledForSoftwareLicenseById(softwareLicenseId,nsName,token,useHttps);
            if (objectToDelete != null) 
            {
                service.BreakAssociation(
                     EnumHelper.GetGuidForEnum("IsInstalledForSoftwareLicense"),
                    softwareLicenseId,
                    new global::System.Guid[] {objectToDelete.Id});
            }
        }
        /// <summary>
        /// Forwards both Ids; isInstalled must be a non-null InventoryRule.
        /// </summary>
        public void SetIsInstalledForSoftwareLicense(
            SoftwareLicense softwareLicense,
            InventoryRule isInstalled,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            SetIsInstalledForSoftwareLicenseById(
                softwareLicense.Id, 
                isInstalled.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the is-installed rule link by clearing and then forming.
        /// </summary>
        public void SetIsInstalledForSoftwareLicenseById(
            global::System.Guid parentId,
            global::System.Guid childId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Clearing first keeps the getter's first element equal to the new rule after a
            // successful Set.
            ClearIsInstalledForSoftwareLicenseById(parentId, nsName, token, useHttps);
            service.FormAssociation(
                    EnumHelper.GetGuidForEnum("IsInstalledForSoftwareLicense"),
                    parentId,
                    new global::System.Guid[] {childId});
            
        }
        /// <summary>
        /// Forwards the license Id to the is-applicable rule getter.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwareLicense(
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            return GetIsApplicableForSoftwareLicenseById(
                softwareLicense.Id,nsName,token,useHttps);
        }
        /// <summary>
        /// Reads the is-applicable rule of a license, or null when none is linked.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwareLicenseById(
            global::System.Guid softwareLicenseId, 
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            // The Types and cast are the same as for the is-installed rule; the association string
            // is the only difference.
            InventoryRule[] resources =
                (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
                    softwareLicenseId,
                    "IsApplicableForSoftwareLicense",
                    global::System.Type.GetType("LorveTra.SoftwareLicense"),
                    global::System.Type.GetType("LorveTra.InventoryRule"),
                    nsName,token,useHttps);
            if (resources.Length > 0) { return resources[0]; }
            return null;
        }
        public void ClearIsApplicableForSoftwareLicense(
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            ClearIsApplicableForSoftwareLicenseById(
                softwareLicense.Id,nsName,token,useHttps);
        }
        /// <summary>
        /// Unlinks the current is-applicable rule from the license, if there is one.
        /// </summary>
        public void ClearIsApplicableForSoftwareLicenseById(
            global::System.Guid softwareLicenseId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // A null result means no rule is linked, and no break is sent.
            InventoryRule objectToDelete = GetIsApplicableForSoftwareLicenseById(softwareLicenseId,nsName,token,useHttps);
            if (objectToDelete != null) 
            {
                service.BreakAssociation(
                     EnumHelper.GetGuidForEnum("IsApplicableForSoftwareLicense"),
                    softwareLicenseId,
                    new global::System.Guid[] {objectToDelete.Id});
            }
        }
        /// <summary>
        /// Forwards both Ids to the ById setter.
        /// </summary>
        public void SetIsApplicableForSoftwareLicense(
            SoftwareLicense softwareLicense,
            InventoryRule isApplicable,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            SetIsApplicableForSoftwareLicenseById(
                softwareLicense.Id, 
                isApplicable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the is-applicable rule link: clear first, then form with childId.
        /// </summary>
        public void SetIsApplicableForSoftwareLicenseById(
            global::System.Guid parentId,
            global::System.Guid childId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The clear must finish before the form so that the new link is not found by the
            // lookup and broken.
            ClearIsApplicableForSoftwareLicenseById(parentId, nsName, token, useHttps);
            service.FormAssociation(
                    EnumHelper.GetGuidForEnum("IsApplicableForSoftwareLicense"),
                    parentId,
                    new global::System.Guid[] {childId});
            
        }
        /// <summary>
        /// Forwards the license Id to the service-desk-incident getter.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareLicense(
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            return GetServiceDeskIncidentsForSoftwareLicenseById(
                softwareLicense.Id,nsName,token,useHttps);
        }
        /// <summary>
        /// Returns every ServiceDeskIncident linked to the license.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareLicenseById(
            global::System.Guid softwareLicenseId, 
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            // The array is returned unchanged. An empty array means no incidents, and callers must
            // check for null themselves.
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(
                    softwareLicenseId,
                    "ServiceDeskIncidentsForSoftwareLicense",
                    global::System.Type.GetType("LorveTra.SoftwareLicense"),
                    global::System.Type.GetType("LorveTra.ServiceDeskIncident"),
                    nsName,token,useHttps);
        }
        public void ClearServiceDeskIncidentsForSoftwareLicense(
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            ClearServiceDeskIncidentsForSoftwareLicenseById(
                softwareLicense.Id,nsName,token,useHttps);
        }
        /// <summary>
        /// Reads all linked incidents and unlinks them together in one BreakAssociation call.
        /// </summary>
        public void ClearServiceDeskIncidentsForSoftwareLicenseById(
            global::System.Guid softwareLicenseId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            ServiceDeskIncident[] resources = GetServiceDeskIncidentsForSoftwareLicenseById(softwareLicenseId,nsName,token,useHttps);
            // Skips the service call for a null or empty result.
            if (resources != null && resources.Length > 0) 
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareLicense"),
                    softwareLicenseId,
                    ServiceHelper.BuildGuidsFromResources(resources));
            }
        }
        /// <summary>
        /// Converts the incident records to ids for the ById remove; the records come first and the
        /// license second.
        /// </summary>
        public void RemoveServiceDeskIncidentsForSoftwareLicense(
            ServiceDeskIncident[] serviceDeskIncidents,
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            RemoveServiceDeskIncidentsForSoftwareLicenseById(
                ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents),
                softwareLicense.Id,
                nsName,token,useHttps);
        }
        /// <summary>
        /// Unlinks only the given incident ids and leaves the others linked.
        /// </summary>
        public void RemoveServiceDeskIncidentsForSoftwareLicenseById(
            global::System.Guid[] serviceDeskIncidentsIds,
            global::System.Guid softwareLicenseId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array means no service call, although a service has already been
            // fetched.
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareLicense"),
                    softwareLicenseId,
                    serviceDeskIncidentsIds);
            }
        }
        /// <summary>
        /// Links a single incident after clearing all existing incident links.
        /// </summary>
        public void SetServiceDeskIncidentsForSoftwareLicense(
            SoftwareLicense softwareLicense,
            ServiceDeskIncident serviceDeskIncidents,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            SetServiceDeskIncidentsForSoftwareLicenseById(
                softwareLicense.Id, 
                serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the incident set with one incident. For example, with incidents I1 and I2
        /// linked, Set(I3) leaves only I3.
        /// </summary>
        public void SetServiceDeskIncidentsForSoftwareLicenseById(
            global::System.Guid parentId,
            global::System.Guid childId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Every incident link is removed here before the new one is formed.
            ClearServiceDeskIncidentsForSoftwareLicenseById(parentId, nsName, token, useHttps);
            service.FormAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareLicense"),
                    parentId,
                    new global::System.Guid[] {childId});
            
        }
        /// <summary>
        /// Forwards the license Id to the is-upgradable rule getter.
        /// </summary>
        public InventoryRule GetIsUpgradableForSoftwareLicense(
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            return GetIsUpgradableForSoftwareLicenseById(
                softwareLicense.Id,nsName,token,useHttps);
        }
        /// <summary>
        /// Returns the InventoryRule linked as the is-upgradable rule, or null.
        /// </summary>
        public InventoryRule GetIsUpgradableForSoftwareLicenseById(
            global::System.Guid softwareLicenseId, 
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            // The cast depends on the helper being given InventoryRule as the child type, as in
            // the other two rule getters.
            InventoryRule[] resources =
                (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
                    softwareLicenseId,
                    "IsUpgradableForSoftwareLicense",
                    global::System.Type.GetType("LorveTra.SoftwareLicense"),
                    global::System.Type.GetType("LorveTra.InventoryRule"),
                    nsName,token,useHttps);
            // Only the first returned rule is seen, and an empty result yields null.
            if (resources.Length > 0) { return resources[0]; }
            return null;
        }
        /// <summary>
        /// Forwards softwareLicense.Id to the ById clear for the is-upgradable link; a null license
        /// throws before any service work.
        /// </summary>
        public void ClearIsUpgradableForSoftwareLicense(
            SoftwareLicense softwareLicense,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps)
        {
            ClearIsUpgradableForSoftwareLicenseById(
                softwareLicense.Id,nsName,token,useHttps);
        }
    }
}
