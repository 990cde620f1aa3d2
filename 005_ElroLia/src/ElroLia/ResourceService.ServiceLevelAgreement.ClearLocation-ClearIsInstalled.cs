using System;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Core;

using JalteZa.Framework;

using JalteZa.Components.Default.Security;

namespace ElroLia
{
    //! Defines a capability of ResourceService that relates to ServiceLevelAgreement.

    public partial class ResourceService
    {
        //! Gets rid of association for serviceLevelAgreement
        
        /*! 
        \param serviceLevelAgreement The <a href="ElroLia.ServiceLevelAgreement.html">ServiceLevelAgreement</a> to clear the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void ClearLocationForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The agreement must be non-null; only its Id is used.
            ClearLocationForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
        }

        //! Gets rid of association for serviceLevelAgreement (by Guid)

        /*! 
        \param serviceLevelAgreementId The Guid of the <a href="ElroLia.ServiceLevelAgreement.html">ServiceLevelAgreement</a> to clear the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void ClearLocationForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the first linked location is found, so any others stay linked after the clear.
            Location location = GetLocationForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token, useHttps);

            // No linked location means no remote call.
            if (location != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForServiceLevelAgreement"), serviceLevelAgreementId, new Guid[] { location.Id });
            }
        }

        //! Sets the Location association for serviceLevelAgreement

        /*! 
        \param serviceLevelAgreement The <a href="ElroLia.ServiceLevelAgreement.html">ServiceLevelAgreement</a> to set the association for. 
        \param location The <a href="ElroLia.Location.html">Location</a> to associate.
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void SetLocationForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, Location location, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments must be non-null; the work is done by Id.
            SetLocationForServiceLevelAgreementById(serviceLevelAgreement.Id, location.Id, nsName, token, useHttps);
        }

        //! Sets the Location association for serviceLevelAgreements (by Guid)

        /*! 
        \param parentId The Guid of the <a href="ElroLia.ServiceLevelAgreement.html">ServiceLevelAgreement</a> to set the association for. 
        \param childId The Guid of the <a href="ElroLia.Location.html">Location</a> to associate.
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void SetLocationForServiceLevelAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps at most one location per agreement, since forming alone would
            // add another link.
            ClearLocationForServiceLevelAgreementById(parentId, nsName, token, useHttps);
            // Clear and form are separate calls, so a failure here leaves the agreement without a
            // location.
            rms.FormAssociation(EnumHelper.GetGuidForEnum("LocationForServiceLevelAgreement"), parentId, new Guid[] { childId });
        }

        //! Gets rid of association for serviceLevelAgreement
        
        /*! 
        \param serviceLevelAgreement The <a href="ElroLia.ServiceLevelAgreement.html">ServiceLevelAgreement</a> to clear the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void ClearAssignedUserForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The agreement must be non-null.
            ClearAssignedUserForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
        }

        //! Gets rid of association for serviceLevelAgreement (by Guid)

        /*! 
        \param serviceLevelAgreementId The Guid of the <a href="ElroLia.ServiceLevelAgreement.html">ServiceLevelAgreement</a> to clear the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void ClearAssignedUserForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the first assigned user is looked up and unlinked.
            User assignedUser = GetAssignedUserForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token, useHttps);

            // Skips the remote call when no user is assigned.
            if (assignedUser != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForServiceLevelAgreement"), serviceLevelAgreementId, new Guid[] { assignedUser.Id });
            }
        }

        //! Sets the AssignedUser association for serviceLevelAgreement

        /*! 
        \param serviceLevelAgreement The <a href="ElroLia.ServiceLevelAgreement.html">ServiceLevelAgreement</a> to set the association for. 
        \param assignedUser The <a href="ElroLia.User.html">User</a> to associate.
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void SetAssignedUserForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, User assignedUser, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments must be non-null.
            SetAssignedUserForServiceLevelAgreementById(serviceLevelAgreement.Id, assignedUser.Id, nsName, token, useHttps);
        }

        //! Sets the AssignedUser association for serviceLevelAgreements (by Guid)

        /*! 
        \param parentId The Guid of the <a href="ElroLia.ServiceLevelAgreement.html">ServiceLevelAgreement</a> to set the association for. 
        \param childId The Guid of the <a href="ElroLia.User.html">User</a> to associate.
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void SetAssignedUserForServiceLevelAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing the previous user first makes the assignment a replacement rather than an
            // addition.
            ClearAssignedUserForServiceLevelAgreementById(parentId, nsName, token, useHttps);
            // If this call fails after the clear, the agreement has no assigned user.
            rms.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForServiceLevelAgreement"), parentId, new Guid[] { childId });
        }

        //! Gets rid of association for serviceLevelAgreement
        
        /*! 
        \param serviceLevelAgreement The <a href="ElroLia.ServiceLevelAgreement.html">ServiceLevelAgreement</a> to clear the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void ClearIsInstalledForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The agreement must be non-null.
            ClearIsInstalledForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
        }

        //! Gets rid of association for serviceLevelAgreement (by Guid)

        /*! 
        \param serviceLevelAgreementId The Guid of the <a href="ElroLia.ServiceLevelAgreement.html">ServiceLevelAgreement</a> to clear the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void ClearIsInstalledForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the first linked inventory rule is found, so one call breaks one link.
            InventoryRule isInstalled = GetIsInstalledForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token, useHttps);

            // No linked rule means nothing is sent to the service.
            if (isInstalled != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForServiceLevelAgreement"), serviceLevelAgreementId, new Guid[] { isInstalled.Id });
            }
        }
    }

}
