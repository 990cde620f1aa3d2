using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;

namespace LorveTra {
    /// <summary>
    /// Provides access to resources, exposing their data attributes, allowing for obtaining an array of a resource type,
    /// saving a resource, and deleting a resource.
    /// </summary>
    public partial class ResourceService {

    #region ServiceDeskChange - Files 

        /// <summary>
        /// Removes a given group of ServiceDeskChangesAffectingResource from the ServiceDeskChangesAffectingResourceForFile
        ///  of parent file.
        ///  Relationship ID: 96e42bbf-2dd9-443a-a88c-13c818a96b1a
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResourceIds">The service desk changes affecting resources to remove ids.</param>
        /// <param name="fileId">The parent File ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void RemoveServiceDeskChangesAffectingResourceForFileById( Guid[] serviceDeskChangesAffectingResourceIds, Guid fileId, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );

            // A null or empty Id array makes no service call, though the service proxy has already
            // been obtained above.
            if( serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0 ) {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskChangesAffectingResourceForFile" ), fileId, serviceDeskChangesAffectingResourceIds );
            }
        }
        /// <summary>
        /// Associates a ServiceDeskChangesAffectingResource to a given File as the file's ServiceDeskChangesAffectingResourceForFile.  If the relationship is one to one, it will
        /// clear any previously  associated ServiceDeskChangesAffectingResourceForFile.
        ///  Relationship ID: 96e42bbf-2dd9-443a-a88c-13c818a96b1a
        /// </summary>
        /// <param name="file">The parent File.</param>
        /// <param name="serviceDeskChangesAffectingResource">The ServiceDeskChangesAffectingResource.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void SetServiceDeskChangesAffectingResourceForFile( File file, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps ) {
            // Both arguments are dereferenced for their Ids, so a null file or child throws before
            // any service call.
            this.SetServiceDeskChangesAffectingResourceForFileById( file.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps );
        }
        /// <summary>
        /// Associates a ServiceDeskChangesAffectingResource to a given File as the file's ServiceDeskChangesAffectingResourceForFile.  If the relationship is one to one, it will
        /// clear any previously  associated ServiceDeskChangesAffectingResource
        ///  Relationship ID: 96e42bbf-2dd9-443a-a88c-13c818a96b1a
        /// </summary>
        /// <param name="parentId">The parent File ID.</param>
        /// <param name="childId">The ServiceDeskChangesAffectingResource ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void SetServiceDeskChangesAffectingResourceForFileById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );
            // Clearing first removes every existing child of this relationship, so after the call
            // the new child is the only one linked to the file.
            this.ClearServiceDeskChangesAffectingResourceForFileById( parentId, nsName, token, useHttps );
            service.FormAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskChangesAffectingResourceForFile" ), parentId, new Guid[] { childId } );
        }
        public ServiceDeskProblem[] GetServiceDeskProblemsForFile( File file, string nsName, ProxySecurityToken token, bool useHttps ) {
            return this.GetServiceDeskProblemsForFileById( file.Id, nsName, token, useHttps );
        }
        /// <summary>
        /// Gets a ServiceDeskProblem object containing the ServiceDeskProblemsForFile of a given File.
        ///  Relationship ID: 72ce9a0a-929b-488d-9240-ffdd2f31884d
        /// </summary>
        /// <param name="fileId">The file ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public ServiceDeskProblem[] GetServiceDeskProblemsForFileById( Guid fileId, string nsName, ProxySecurityToken token, bool useHttps ) {
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent( fileId, "ServiceDeskProblemsForFile", typeof( File ), typeof( ServiceDeskProblem ), nsName, token, useHttps );
        }
        /// <summary>
        /// Removes the ServiceDeskProblemsForFile from a File.
        /// </summary>
        /// <param name="file">The parent File.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void ClearServiceDeskProblemsForFile( File file, string nsName, ProxySecurityToken token, bool useHttps ) {
            this.ClearServiceDeskProblemsForFileById( file.Id, nsName, token, useHttps );
        }
        /// <summary>
        ///  Removes the ServiceDeskProblemsForFile from a File.
        ///  Relationship ID: 72ce9a0a-929b-488d-9240-ffdd2f31884d
        /// </summary>
        /// <param name="fileId">The parent File ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void ClearServiceDeskProblemsForFileById( Guid fileId, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );

            // The current children are fetched so their Ids can be passed to BreakAssociation.
            // This costs one extra round trip per clear.
            ServiceDeskProblem[] serviceDeskProblems = this.GetServiceDeskProblemsForFileById( fileId, nsName, token, useHttps );

            // With no children linked, no break call is made, so clearing a file with nothing
            // attached is a no-op.
            if( serviceDeskProblems != null && serviceDeskProblems.Length > 0 ) {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskProblemsForFile" ), fileId, ServiceHelper.BuildGuidsFromResources( serviceDeskProblems ) );
            }
        }
        /// <summary>
        /// Removes a given group of ServiceDeskProblem from the ServiceDeskProblemsForFile of parent file.
        ///  Relationship ID: 72ce9a0a-929b-488d-9240-ffdd2f31884d
        /// </summary>
        /// <param name="serviceDeskProblems">The service desk problems to remove.</param>
        /// <param name="file">The parent File.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void RemoveServiceDeskProblemsForFile( ServiceDeskProblem[] serviceDeskProblems, File file, string nsName, ProxySecurityToken token, bool useHttps ) {
            // The resource objects are reduced to their Ids, and the overload taking Ids does the
            // work.
            this.RemoveServiceDeskProblemsForFileById( ServiceHelper.BuildGuidsFromResources( serviceDeskProblems ), file.Id, nsName, token, useHttps );
        }
        /// <summary>
        /// Removes a given group of ServiceDeskProblem from the ServiceDeskProblemsForFile of parent file.
        ///  Relationship ID: 72ce9a0a-929b-488d-9240-ffdd2f31884d
        /// </summary>
        /// <param name="serviceDeskProblemsIds">The service desk problems to remove ids.</param>
        /// <param name="fileId">The parent File ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void RemoveServiceDeskProblemsForFileById( Guid[] serviceDeskProblemsIds, Guid fileId, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );

            // Null or empty input is a no-op.
            if( serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0 ) {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskProblemsForFile" ), fileId, serviceDeskProblemsIds );
            }
        }
        /// <summary>
        /// Associates a ServiceDeskProblem to a given File as the file's ServiceDeskProblemsForFile.  If the relationship is one to one, it will
        /// clear any previously  associated ServiceDeskProblemsForFile.
        ///  Relationship ID: 72ce9a0a-929b-488d-9240-ffdd2f31884d
        /// </summary>
        /// <param name="file">The parent File.</param>
        /// <param name="serviceDeskProblems">The ServiceDeskProblem.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void SetServiceDeskProblemsForFile( File file, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps ) {
            this.SetServiceDeskProblemsForFileById( file.Id, serviceDeskProblems.Id, nsName, token, useHttps );
        }
        /// <summary>
        /// Associates a ServiceDeskProblem to a given File as the file's ServiceDeskProblemsForFile.  If the relationship is one to one, it will
        /// clear any previously  associated ServiceDeskProblem
        ///  Relationship ID: 72ce9a0a-929b-488d-9240-ffdd2f31884d
        /// </summary>
        /// <param name="parentId">The parent File ID.</param>
        /// <param name="childId">The ServiceDeskProblem ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void SetServiceDeskProblemsForFileById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );
            // This relationship returns an array, yet Set clears all of the file's current service
            // desk problems before linking the one given. To add a problem without losing the
            // others, use FormAssociation directly.
            this.ClearServiceDeskProblemsForFileById( parentId, nsName, token, useHttps );
            service.FormAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskProblemsForFile" ), parentId, new Guid[] { childId } );
        }
        public InventoryRule GetIsInstalledForFile( File file, string nsName, ProxySecurityToken token, bool useHttps ) {
            return this.GetIsInstalledForFileById( file.Id, nsName, token, useHttps );
        }
        /// <summary>
        /// Gets a InventoryRule object containing the IsInstalledForFile of a given File.
        ///  Relationship ID: 64f10715-6ae0-46f0-8ea2-8bbb11008920
        /// </summary>
        /// <param name="fileId">The file ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public InventoryRule GetIsInstalledForFileById( Guid fileId, string nsName, ProxySecurityToken token, bool useHttps ) {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( fileId, "IsInstalledForFile", typeof( File ), typeof( InventoryRule ), nsName, token, useHttps );
            // Only the first associated rule is returned. Any further rules of this relationship
            // are ignored here, and also by the Clear that uses this method.
            if( resources.Length > 0 ) {
                return resources[0];
            } else {
                // Null means no rule is linked. The Clear methods rely on this to skip the break
                // call.
                return null;
            }
        }
        /// <summary>
        /// Removes the IsInstalledForFile from a File.
        /// </summary>
        /// <param name="file">The parent File.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void ClearIsInstalledForFile( File file, string nsName, ProxySecurityToken token, bool useHttps ) {
            this.ClearIsInstalledForFileById( file.Id, nsName, token, useHttps );
        }
        /// <summary>
        ///  Removes the IsInstalledForFile from a File.
        ///  Relationship ID: 64f10715-6ae0-46f0-8ea2-8bbb11008920
        /// </summary>
        /// <param name="fileId">The parent File ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void ClearIsInstalledForFileById( Guid fileId, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );

            InventoryRule isInstalled = this.GetIsInstalledForFileById( fileId, nsName, token, useHttps );

            // Breaks only the single rule returned above.
            if( isInstalled != null ) {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForFile" ), fileId, new Guid[] { isInstalled.Id } );
            }
        }
        /// <summary>
        /// Associates a InventoryRule to a given File as the file's IsInstalledForFile.  If the relationship is one to one, it will
        /// clear any previously  associated IsInstalledForFile.
        ///  Relationship ID: 64f10715-6ae0-46f0-8ea2-8bbb11008920
        /// </summary>
        /// <param name="file">The parent File.</param>
        /// <param name="isInstalled">The InventoryRule.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void SetIsInstalledForFile( File file, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps ) {
            this.SetIsInstalledForFileById( file.Id, isInstalled.Id, nsName, token, useHttps );
        }
        /// <summary>
        /// Associates a InventoryRule to a given File as the file's IsInstalledForFile.  If the relationship is one to one, it will
        /// clear any previously  associated InventoryRule
        ///  Relationship ID: 64f10715-6ae0-46f0-8ea2-8bbb11008920
        /// </summary>
        /// <param name="parentId">The parent File ID.</param>
        /// <param name="childId">The InventoryRule ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void SetIsInstalledForFileById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );
            // Clear reads the current rule and unlinks it before the new link is formed. This
            // costs a read and up to two writes per call.
            this.ClearIsInstalledForFileById( parentId, nsName, token, useHttps );
            service.FormAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForFile" ), parentId, new Guid[] { childId } );
        }
        public InventoryRule GetIsApplicableForFile( File file, string nsName, ProxySecurityToken token, bool useHttps ) {
            return this.GetIsApplicableForFileById( file.Id, nsName, token, useHttps );
        }
        /// <summary>
        /// Gets a InventoryRule object containing the IsApplicableForFile of a given File.
        ///  Relationship ID: 1f1f9fab-e3c3-4ea3-b5bf-b07ecf1c1814
        /// </summary>
        /// <param name="fileId">The file ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public InventoryRule GetIsApplicableForFileById( Guid fileId, string nsName, ProxySecurityToken token, bool useHttps ) {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( fileId, "IsApplicableForFile", typeof( File ), typeof( InventoryRule ), nsName, token, useHttps );
            // As with IsInstalled, the first rule is returned, or null when none is linked.
            if( resources.Length > 0 ) {
                return resources[0];
            } else {
                return null;
            }
        }
        /// <summary>
        /// Removes the IsApplicableForFile from a File.
        /// </summary>
        /// <param name="file">The parent File.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void ClearIsApplicableForFile( File file, string nsName, ProxySecurityToken token, bool useHttps ) {
            this.ClearIsApplicableForFileById( file.Id, nsName, token, useHttps );
        }
        /// <summary>
        ///  Removes the IsApplicableForFile from a File.
        ///  Relationship ID: 1f1f9fab-e3c3-4ea3-b5bf-b07ecf1c1814
        /// </summary>
        /// <param name="fileId">The parent File ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void ClearIsApplicableForFileById( Guid fileId, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );

            InventoryRule isApplicable = this.GetIsApplicableForFileById( fileId, nsName, token, useHttps );

            if( isApplicable != null ) {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForFile" ), fileId, new Guid[] { isApplicable.Id } );
            }
        }
        /// <summary>
        /// Associates a InventoryRule to a given File as the file's IsApplicableForFile.  If the relationship is one to one, it will
        /// clear any previously  associated IsApplicableForFile.
        ///  Relationship ID: 1f1f9fab-e3c3-4ea3-b5bf-b07ecf1c1814
        /// </summary>
        /// <param name="file">The parent File.</param>
        /// <param name="isApplicable">The InventoryRule.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void SetIsApplicableForFile( File file, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps ) {
            this.SetIsApplicableForFileById( file.Id, isApplicable.Id, nsName, token, useHttps );
        }
        /// <summary>
        /// Associates a InventoryRule to a given File as the file's IsApplicableForFile.  If the relationship is one to one, it will
        /// clear any previously  associated InventoryRule
        ///  Relationship ID: 1f1f9fab-e3c3-4ea3-b5bf-b07ecf1c1814
        /// </summary>
        /// <param name="parentId">The parent File ID.</param>
        /// <param name="childId">The InventoryRule ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void SetIsApplicableForFileById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );
            this.ClearIsApplicableForFileById( parentId, nsName, token, useHttps );
            service.FormAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForFile" ), parentId, new Guid[] { childId } );
        }
        public ServiceDeskIncident[] GetServiceDeskIncidentsForFile( File file, string nsName, ProxySecurityToken token, bool useHttps ) {
            return this.GetServiceDeskIncidentsForFileById( file.Id, nsName, token, useHttps );
        }
        /// <summary>
        /// Gets a ServiceDeskIncident object containing the ServiceDeskIncidentsForFile of a given File.
        ///  Relationship ID: d6611cec-940b-4401-ac6b-3db30ba2922f
        /// </summary>
        /// <param name="fileId">The file ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForFileById( Guid fileId, string nsName, ProxySecurityToken token, bool useHttps ) {
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent( fileId, "ServiceDeskIncidentsForFile", typeof( File ), typeof( ServiceDeskIncident ), nsName, token, useHttps );
        }
        /// <summary>
        /// Removes the ServiceDeskIncidentsForFile from a File.
        /// </summary>
        /// <param name="file">The parent File.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void ClearServiceDeskIncidentsForFile( File file, string nsName, ProxySecurityToken token, bool useHttps ) {
            this.ClearServiceDeskIncidentsForFileById( file.Id, nsName, token, useHttps );
        }
        /// <summary>
        ///  Removes the ServiceDeskIncidentsForFile from a File.
        ///  Relationship ID: d6611cec-940b-4401-ac6b-3db30ba2922f
        /// </summary>
        /// <param name="fileId">The parent File ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void ClearServiceDeskIncidentsForFileById( Guid fileId, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );

            ServiceDeskIncident[] serviceDeskIncidents = this.GetServiceDeskIncidentsForFileById( fileId, nsName, token, useHttps );

            if( serviceDeskIncidents != null && serviceDeskIncidents.Length > 0 ) {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskIncidentsForFile" ), fileId, ServiceHelper.BuildGuidsFromResources( serviceDeskIncidents ) );
            }
        }
        /// <summary>
        /// Removes a given group of ServiceDeskIncident from the ServiceDeskIncidentsForFile of parent file.
        ///  Relationship ID: d6611cec-940b-4401-ac6b-3db30ba2922f
        /// </summary>
        /// <param name="serviceDeskIncidents">The service desk incidents to remove.</param>
        /// <param name="file">The parent File.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void RemoveServiceDeskIncidentsForFile( ServiceDeskIncident[] serviceDeskIncidents, File file, string nsName, ProxySecurityToken token, bool useHttps ) {
            this.RemoveServiceDeskIncidentsForFileById( ServiceHelper.BuildGuidsFromResources( serviceDeskIncidents ), file.Id, nsName, token, useHttps );
        }
        /// <summary>
        /// Removes a given group of ServiceDeskIncident from the ServiceDeskIncidentsForFile of parent file.
        ///  Relationship ID: d6611cec-940b-4401-ac6b-3db30ba2922f
        /// </summary>
        /// <param name="serviceDeskIncidentsIds">The service desk incidents to remove ids.</param>
        /// <param name="fileId">The parent File ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void RemoveServiceDeskIncidentsForFileById( Guid[] serviceDeskIncidentsIds, Guid fileId, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );

            // Null or empty input is a no-op.
            if( serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0 ) {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskIncidentsForFile" ), fileId, serviceDeskIncidentsIds );
            }
        }
        /// <summary>
        /// Associates a ServiceDeskIncident to a given File as the file's ServiceDeskIncidentsForFile.  If the relationship is one to one, it will
        /// clear any previously  associated ServiceDeskIncidentsForFile.
        ///  Relationship ID: d6611cec-940b-4401-ac6b-3db30ba2922f
        /// </summary>
        /// <param name="file">The parent File.</param>
        /// <param name="serviceDeskIncidents">The ServiceDeskIncident.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void SetServiceDeskIncidentsForFile( File file, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps ) {
            this.SetServiceDeskIncidentsForFileById( file.Id, serviceDeskIncidents.Id, nsName, token, useHttps );
        }
        /// <summary>
        /// Associates a ServiceDeskIncident to a given File as the file's ServiceDeskIncidentsForFile.  If the relationship is one to one, it will
        /// clear any previously  associated ServiceDeskIncident
        ///  Relationship ID: d6611cec-940b-4401-ac6b-3db30ba2922f
        /// </summary>
        /// <param name="parentId">The parent File ID.</param>
        /// <param name="childId">The ServiceDeskIncident ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void SetServiceDeskIncidentsForFileById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );
            // As with problems, every incident already linked to the file is unlinked before the
            // given one is linked, so one incident remains.
            this.ClearServiceDeskIncidentsForFileById( parentId, nsName, token, useHttps );
            service.FormAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskIncidentsForFile" ), parentId, new Guid[] { childId } );
        }
        public InventoryRule GetIsUpgradableForFile( File file, string nsName, ProxySecurityToken token, bool useHttps ) {
            return this.GetIsUpgradableForFileById( file.Id, nsName, token, useHttps );
        }
        /// <summary>
        /// Gets a InventoryRule object containing the IsUpgradableForFile of a given File.
        ///  Relationship ID: 74214b53-f15f-48ae-ac97-806b05d0fa05
        /// </summary>
        /// <param name="fileId">The file ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public InventoryRule GetIsUpgradableForFileById( Guid fileId, string nsName, ProxySecurityToken token, bool useHttps ) {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( fileId, "IsUpgradableForFile", typeof( File ), typeof( InventoryRule ), nsName, token, useHttps );
            // Only the first rule is returned, or null when none is linked.
            if( resources.Length > 0 ) {
                return resources[0];
            } else {
                return null;
            }
        }
        /// <summary>
        /// Removes the IsUpgradableForFile from a File.
        /// </summary>
        /// <param name="file">The parent File.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void ClearIsUpgradableForFile( File file, string nsName, ProxySecurityToken token, bool useHttps ) {
            this.ClearIsUpgradableForFileById( file.Id, nsName, token, useHttps );
        }
        /// <summary>
        ///  Removes the IsUpgradableForFile from a File.
        ///  Relationship ID: 74214b53-f15f-48ae-ac97-806b05d0fa05
        /// </summary>
        /// <param name="fileId">The parent File ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void ClearIsUpgradableForFileById( Guid fileId, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );

            InventoryRule isUpgradable = this.GetIsUpgradableForFileById( fileId, nsName, token, useHttps );

            if( isUpgradable != null ) {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "IsUpgradableForFile" ), fileId, new Guid[] { isUpgradable.Id } );
            }
        }
        /// <summary>
        /// Associates a InventoryRule to a given File as the file's IsUpgradableForFile.  If the relationship is one to one, it will
        /// clear any previously  associated IsUpgradableForFile.
        ///  Relationship ID: 74214b53-f15f-48ae-ac97-806b05d0fa05
        /// </summary>
        /// <param name="file">The parent File.</param>
        /// <param name="isUpgradable">The InventoryRule.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void SetIsUpgradableForFile( File file, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps ) {
            this.SetIsUpgradableForFileById( file.Id, isUpgradable.Id, nsName, token, useHttps );
        }
        /// <summary>
        /// Associates a InventoryRule to a given File as the file's IsUpgradableForFile.  If the relationship is one to one, it will
        /// clear any previously  associated InventoryRule
        ///  Relationship ID: 74214b53-f15f-48ae-ac97-806b05d0fa05
        /// </summary>
        /// <param name="parentId">The parent File ID.</param>
        /// <param name="childId">The InventoryRule ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void SetIsUpgradableForFileById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );
            this.ClearIsUpgradableForFileById( parentId, nsName, token, useHttps );
            service.FormAssociation( EnumHelper.GetGuidForEnum( "IsUpgradableForFile" ), parentId, new Guid[] { childId } );
        }
        public InventoryRule[] GetDefaultPackagePolicyForFile( File file, string nsName, ProxySecurityToken token, bool useHttps ) {
            return this.GetDefaultPackagePolicyForFileById( file.Id, nsName, token, useHttps );
        }
        /// <summary>
        /// Gets a InventoryRule object containing the DefaultPackagePolicyForFile of a given File.
        ///  Relationship ID: e9515d54-af16-4bd8-8ef7-98adfb07a7cd
        /// </summary>
        /// <param name="fileId">The file ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public InventoryRule[] GetDefaultPackagePolicyForFileById( Guid fileId, string nsName, ProxySecurityToken token, bool useHttps ) {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( fileId, "DefaultPackagePolicyForFile", typeof( File ), typeof( InventoryRule ), nsName, token, useHttps );
        }
        /// <summary>
        /// Removes the DefaultPackagePolicyForFile from a File.
        /// </summary>
        /// <param name="file">The parent File.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void ClearDefaultPackagePolicyForFile( File file, string nsName, ProxySecurityToken token, bool useHttps ) {
            this.ClearDefaultPackagePolicyForFileById( file.Id, nsName, token, useHttps );
        }
        /// <summary>
        ///  Removes the DefaultPackagePolicyForFile from a File.
        ///  Relationship ID: e9515d54-af16-4bd8-8ef7-98adfb07a7cd
        /// </summary>
        /// <param name="fileId">The parent File ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void ClearDefaultPackagePolicyForFileById( Guid fileId, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );

            InventoryRule[] defaultPackagePolicys = this.GetDefaultPackagePolicyForFileById( fileId, nsName, token, useHttps );

            if( defaultPackagePolicys != null && defaultPackagePolicys.Length > 0 ) {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackagePolicyForFile" ), fileId, ServiceHelper.BuildGuidsFromResources( defaultPackagePolicys ) );
            }
        }
        /// <summary>
        /// Removes a given group of InventoryRule from the DefaultPackagePolicyForFile of parent file.
        ///  Relationship ID: e9515d54-af16-4bd8-8ef7-98adfb07a7cd
        /// </summary>
        /// <param name="defaultPackagePolicy">The default package policy to remove.</param>
        /// <param name="file">The parent File.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void RemoveDefaultPackagePolicyForFile( InventoryRule[] defaultPackagePolicy, File file, string nsName, ProxySecurityToken token, bool useHttps ) {
            this.RemoveDefaultPackagePolicyForFileById( ServiceHelper.BuildGuidsFromResources( defaultPackagePolicy ), file.Id, nsName, token, useHttps );
        }
        /// <summary>
        /// Removes a given group of InventoryRule from the DefaultPackagePolicyForFile of parent file.
        ///  Relationship ID: e9515d54-af16-4bd8-8ef7-98adfb07a7cd
        /// </summary>
        /// <param name="defaultPackagePolicyIds">The default package policy to remove ids.</param>
        /// <param name="fileId">The parent File ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void RemoveDefaultPackagePolicyForFileById( Guid[] defaultPackagePolicyIds, Guid fileId, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );

            // Null or empty input is a no-op.
            if( defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0 ) {
                service.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackagePolicyForFile" ), fileId, defaultPackagePolicyIds );
            }
        }
        /// <summary>
        /// Associates a InventoryRule to a given File as the file's DefaultPackagePolicyForFile.  If the relationship is one to one, it will
        /// clear any previously  associated DefaultPackagePolicyForFile.
        ///  Relationship ID: e9515d54-af16-4bd8-8ef7-98adfb07a7cd
        /// </summary>
        /// <param name="file">The parent File.</param>
        /// <param name="defaultPackagePolicy">The InventoryRule.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void SetDefaultPackagePolicyForFile( File file, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps ) {
            this.SetDefaultPackagePolicyForFileById( file.Id, defaultPackagePolicy.Id, nsName, token, useHttps );
        }
        /// <summary>
        /// Associates a InventoryRule to a given File as the file's DefaultPackagePolicyForFile.  If the relationship is one to one, it will
        /// clear any previously  associated InventoryRule
        ///  Relationship ID: e9515d54-af16-4bd8-8ef7-98adfb07a7cd
        /// </summary>
        /// <param name="parentId">The parent File ID.</param>
        /// <param name="childId">The InventoryRule ID.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void SetDefaultPackagePolicyForFileById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );
            // Every default package policy on the file is unlinked first, so only the given rule
            // remains, even though Get returns an array.
            this.ClearDefaultPackagePolicyForFileById( parentId, nsName, token, useHttps );
            service.FormAssociation( EnumHelper.GetGuidForEnum( "DefaultPackagePolicyForFile" ), parentId, new Guid[] { childId } );
        }
    #endregion ServiceDeskChange - Files 

    #region FixedAssetCatalogItem 
        /// <summary>
        /// Gets an array of FixedAssetCatalogItem objects.
        /// </summary>
        /// <param name="ids">Array of Guids.  These are the ids of all FixedAssetCatalogItem objects that the method will retrieve.</param>
        /// <param name="fetchDataWith">OPTIONAL.  This array describes what related information is to be filled in to the FixedAssetCatalogItem
        ///  objects returned.  Information represented by a given FixedAssetCatalogItemDataClasses that is not requested will still
        ///  be exposed to the developer when they attempt to access it (that is, it is fetched "on demand").  This is an optimization
        ///  parameter; there's no need to fetch common data in many round trips when one round trip can get the data.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public FixedAssetCatalogItem[] GetFixedAssetCatalogItemByIds( Guid[] ids, FixedAssetCatalogItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps ) {
            // fetchDataWith only chooses what is loaded up front. Classes that are not requested
            // are still fetched when first accessed.
            return (FixedAssetCatalogItem[])ServiceHelper.GetResourcesById( ids, fetchDataWith, typeof( FixedAssetCatalogItem ), nsName, token, useHttps );
        }
        /// <summary>
        /// Gets an array of ALL FixedAssetCatalogItem objects.
        /// </summary>
        /// <param name="fetchDataWith">OPTIONAL.  This array describes what related information is to be filled in to the FixedAssetCatalogItem
        ///  objects returned.  Information represented by a given FixedAssetCatalogItemDataClasses that is not requested will still
        ///  be exposed to the developer when they attempt to access it (that is, it is fetched "on demand").  This is an optimization
        ///  parameter; there's no need to fetch common data in many round trips when one round trip can get the data.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public FixedAssetCatalogItem[] GetAllFixedAssetCatalogItems( FixedAssetCatalogItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps ) {
            // Returns every item of this type in one call, so the result grows with the catalog.
            return (FixedAssetCatalogItem[])ServiceHelper.GetAllResourcesOfType( typeof( FixedAssetCatalogItem ), fetchDataWith, nsName, token, useHttps );
        }
        /// <summary>
        /// Saves an FixedAssetCatalogItem object.
        /// </summary>
        /// <param name="fixedAssetCatalogItem">The FixedAssetCatalogItem to save.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public Guid SaveFixedAssetCatalogItem( FixedAssetCatalogItem fixedAssetCatalogItem, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );
            // Tracks whether this call created the resource. When it did, every non-null data
            // class is sent below, even if none is marked dirty.
            bool isNew = false;
            // An empty Id is the only sign that the item has never been saved. Any other Id is
            // treated as existing and only dirty data classes are sent.
            if( fixedAssetCatalogItem.Id.Equals( Guid.Empty ) ) {
                isNew = true;
                // Creating the bare resource first gives the item its server Id. The data-class
                // save below needs that Id and cannot send it for an unsaved item.
                FixedAssetCatalogItem tmpResource = (FixedAssetCatalogItem)ServiceHelper.CreateResource( fixedAssetCatalogItem.Name, 
                                                                                                          fixedAssetCatalogItem.Description, 
                                                                                                          typeof( FixedAssetCatalogItem ), nsName, token, useHttps );
                // The new Id is written into the caller's object, so after this point the item no
                // longer counts as new. If SaveResource then fails, the resource created here
                // stays in place. A retry with the same object takes the existing-item path, and
                // only data classes still marked dirty are sent.
                fixedAssetCatalogItem.SetProtectedInfo( "_id", tmpResource.Id );
                // Owner namespace, creation date and creator are copied from the server's copy.
                // Otherwise the next step would build resource data with these fields unset.
                fixedAssetCatalogItem.OwnerNSGUID = tmpResource.OwnerNSGUID;
                fixedAssetCatalogItem.CreateDate = tmpResource.CreateDate;
                fixedAssetCatalogItem.CreatedBy = tmpResource.CreatedBy;
            }
            // Built after the Id has been assigned, so the resource data carries the server Id for
            // both new and existing items.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource( fixedAssetCatalogItem );

            //Collects the data classes of this resource that are to be saved.
            ArrayList dataClassDataList = new ArrayList();
            DataClassData dataClassData;

            // This one list is reused for the rows of the multi-row class and is cleared before it
            // is filled.
            ArrayList alDCRDs = new ArrayList();

            //Build AssociatedDocuments
            if( fixedAssetCatalogItem.AssociatedDocuments != null ) {
                // A null AssociatedDocuments is never sent, so the stored data stays unchanged. To
                // empty it, an empty array is required.
                if( isNew || fixedAssetCatalogItem.IsDirty( "AssociatedDocuments" ) ) {
                    AssociatedDocuments[] tmpArray = fixedAssetCatalogItem.AssociatedDocuments;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "AssociatedDocuments";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum( "AssociatedDocuments" );
                    alDCRDs.Clear();
                    foreach( AssociatedDocuments item in tmpArray ) {
                        // Null entries are skipped, so an array of three with one null sends two
                        // rows.
                        if( item != null )
                            alDCRDs.Add( item.MyDataRow );
                    }
                    // An empty array removes the data class on the server right away, before
                    // SaveResource runs. That removal therefore takes effect even if the save
                    // below throws. The entry is still added to the list, with no rows.
                    if( tmpArray.Length == 0 ) {
                        service.RemoveDataClassFromResource( fixedAssetCatalogItem.Id, dataClassData.DataClassGUID );
                    } else {
                        dataClassData.DataRows = (DataClassRowData[])alDCRDs.ToArray( typeof( DataClassRowData ) );
                    }
                    dataClassDataList.Add( dataClassData );
                }
            }
            //Build CatalogItemInformation
            if( fixedAssetCatalogItem.CatalogItemInformation != null ) {
                // Single-row classes are sent whole. One changed field resends the full row.
                if( isNew || fixedAssetCatalogItem.IsDirty( "CatalogItemInformation" ) ) {
                    CatalogItemInformation tmpCatalogItemInformation = fixedAssetCatalogItem.CatalogItemInformation;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "CatalogItemInformation";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum( "CatalogItemInformation" );
                    dataClassData.DataRows = new DataClassRowData[] { tmpCatalogItemInformation.MyDataRow };
                    dataClassDataList.Add( dataClassData );
                }
            }
            //Build Comment
            if( fixedAssetCatalogItem.Comment != null ) {
                if( isNew || fixedAssetCatalogItem.IsDirty( "Comment" ) ) {
                    Comment tmpComment = fixedAssetCatalogItem.Comment;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Comment";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum( "Comment" );
                    dataClassData.DataRows = new DataClassRowData[] { tmpComment.MyDataRow };
                    dataClassDataList.Add( dataClassData );
                }
            }
            //Build CreatableCatalogItemDetails
            if( fixedAssetCatalogItem.CreatableCatalogItemDetails != null ) {
                if( isNew || fixedAssetCatalogItem.IsDirty( "CreatableCatalogItemDetails" ) ) {
                    CreatableCatalogItemDetails tmpCreatableCatalogItemDetails = fixedAssetCatalogItem.CreatableCatalogItemDetails;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "CreatableCatalogItemDetails";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum( "CreatableCatalogItemDetails" );
                    dataClassData.DataRows = new DataClassRowData[] { tmpCreatableCatalogItemDetails.MyDataRow };
                    dataClassDataList.Add( dataClassData );
                }
            }
            //Build FixedAssetCatalogItemDetails
            if( fixedAssetCatalogItem.FixedAssetCatalogItemDetails != null ) {
                if( isNew || fixedAssetCatalogItem.IsDirty( "FixedAssetCatalogItemDetails" ) ) {
                    FixedAssetCatalogItemDetails tmpFixedAssetCatalogItemDetails = fixedAssetCatalogItem.FixedAssetCatalogItemDetails;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "FixedAssetCatalogItemDetails";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum( "FixedAssetCatalogItemDetails" );
                    dataClassData.DataRows = new DataClassRowData[] { tmpFixedAssetCatalogItemDetails.MyDataRow };
                    dataClassDataList.Add( dataClassData );
                }
            }
            //Build Manufacturer
            if( fixedAssetCatalogItem.Manufacturer != null ) {
                if( isNew || fixedAssetCatalogItem.IsDirty( "Manufacturer" ) ) {
                    Manufacturer tmpManufacturer = fixedAssetCatalogItem.Manufacturer;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Manufacturer";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum( "Manufacturer" );
                    dataClassData.DataRows = new DataClassRowData[] { tmpManufacturer.MyDataRow };
                    dataClassDataList.Add( dataClassData );
                }
            }
            // Only classes gathered above are part of the save. Classes left out keep their stored
            // values.
            resourceData.ClassData = (DataClassData[])dataClassDataList.ToArray( typeof( DataClassData ) );

            try {
                service.SaveResource( resourceData );
            } catch( Exception e ) {
                // Wraps the failure with the type name and Id. For a new item the Id is already
                // the server-assigned one.
                throw new global::System.Exception( string.Format("Error saving resource: {0} - {1}", "FixedAssetCatalogItem", fixedAssetCatalogItem.Id), e );
            }
                                         // Dirty flags are cleared only after a successful save. A
                                         // failed save leaves them set, so a retry resends the
                                         // same classes.
                                         fixedAssetCatalogItem.ClearDirtyAttributes();
            
                                         if( isNew ) {
                                             isNew = true;
                                             dataClassData = new DataClassData();
                                         }
                            // Returns the GUID carried in the resource data, which for a new item
                            // is the Id assigned above.
                            return resourceData.ResourceGUID;
        }

        /// <summary>
        /// Deletes an FixedAssetCatalogItem object.
        /// </summary>
        /// <param name="fixedAssetCatalogItem">The FixedAssetCatalogItem to delete.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void DeleteFixedAssetCatalogItem( FixedAssetCatalogItem fixedAssetCatalogItem, string nsName, ProxySecurityToken token, bool useHttps ) {
            this.DeleteFixedAssetCatalogItemById( fixedAssetCatalogItem.Id, nsName, token, useHttps );
        }
        /// <summary>
        /// Deletes an FixedAssetCatalogItem object.
        /// </summary>
        /// <param name="fixedAssetCatalogItemId">The FixedAssetCatalogItem id to delete.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public void DeleteFixedAssetCatalogItemById( Guid fixedAssetCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps ) {
            ResourceModelService service = ServiceHelper.GetService( nsName, token, useHttps );
            // Deletes by Id alone. No relationships are cleared here first.
            service.DeleteResource( fixedAssetCatalogItemId );
        }
    #endregion FixedAssetCatalogItem

    #region FixedAssetCatalogItem - ServiceDeskChanges 
        /// <summary>
        /// Gets a ServiceDeskChange object containing the ServiceDeskChangesAffectingResourceForFixedAssetCatalogItem of a given FixedAssetCatalogItem.
        ///  Relationship ID: 6d0ea104-8b8e-41ed-83b7-148b409c10fd
        /// </summary>
        /// <param name="fixedAssetCatalogItem">The parent FixedAssetCatalogItem.</param>
        /// <param name="nsName">Namespace to access.</param>
        /// <param name="token">The security token to perform the operation under.</param>
        /// <param name="useHttps">Flag to use HTTPS.</param>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForFixedAssetCatalogItem( FixedAssetCatalogItem fixedAssetCatalogItem, string nsName, ProxySecurityToken token, bool useHttps ) {
            // Uses only the Id of the given item, so an unsaved item with an empty Id is looked up
            // under the empty Guid.
            return this.GetServiceDeskChangesAffectingResourceForFixedAssetCatalogItemById( fixedAssetCatalogItem.Id, nsName, token, useHttps );
        }
    #endregion FixedAssetCatalogItem - ServiceDeskChanges 
    }
}
