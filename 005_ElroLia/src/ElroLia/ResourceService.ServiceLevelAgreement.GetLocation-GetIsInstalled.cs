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
        //! Gets the Location association for a ServiceLevelAgreement.

        /*! 
        \param serviceLevelAgreement The <a href="ElroLia.ServiceLevelAgreement.html">ServiceLevelAgreement</a> to get the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        \return The <a href="ElroLia.Location.html">Location</a> associated.
        */
        public Location GetLocationForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The agreement must be non-null.
            return GetLocationForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
        }

        //! Gets the Location association for a ServiceLevelAgreement (by Guid).

        /*! 
        \param serviceLevelAgreementId The Guid of the <a href="ElroLia.ServiceLevelAgreement.html">ServiceLevelAgreement</a> to get the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        \return The <a href="ElroLia.Location.html">Location</a> associated.
        */
        public Location GetLocationForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The link is stored as an array, but this getter treats it as single-valued.
            Location[] location = (Location[])ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId, "LocationForServiceLevelAgreement", Type.GetType("ElroLia.ServiceLevelAgreement"), Type.GetType("ElroLia.Location"), nsName, token, useHttps);
            // Returns null when none is linked, and the first element when there are several.
            if (location.Length > 0)
            {
                return location[0];
            }
            else
            {
                return null;
            }
        }
        //! Gets the AssignedUser association for a ServiceLevelAgreement.

        /*! 
        \param serviceLevelAgreement The <a href="ElroLia.ServiceLevelAgreement.html">ServiceLevelAgreement</a> to get the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        \return The <a href="ElroLia.User.html">User</a> associated.
        */
        public User GetAssignedUserForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The agreement must be non-null.
            return GetAssignedUserForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
        }

        //! Gets the AssignedUser association for a ServiceLevelAgreement (by Guid).

        /*! 
        \param serviceLevelAgreementId The Guid of the <a href="ElroLia.ServiceLevelAgreement.html">ServiceLevelAgreement</a> to get the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        \return The <a href="ElroLia.User.html">User</a> associated.
        */
        public User GetAssignedUserForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The cast relies on the helper building an array of the requested User type.
            User[] assignedUser = (User[])ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId, "AssignedUserForServiceLevelAgreement", Type.GetType("ElroLia.ServiceLevelAgreement"), Type.GetType("ElroLia.User"), nsName, token, useHttps);
            // No user gives null; with several, only the first is returned.
            if (assignedUser.Length > 0)
            {
                return assignedUser[0];
            }
            else
            {
                return null;
            }
        }
        //! Gets the IsInstalled association for a ServiceLevelAgreement.

        /*! 
        \param serviceLevelAgreement The <a href="ElroLia.ServiceLevelAgreement.html">ServiceLevelAgreement</a> to get the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        \return The <a href="ElroLia.InventoryRule.html">InventoryRule</a> associated.
        */
        public InventoryRule GetIsInstalledForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The agreement must be non-null.
            return GetIsInstalledForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
        }

        //! Gets the IsInstalled association for a ServiceLevelAgreement (by Guid).

        /*! 
        \param serviceLevelAgreementId The Guid of the <a href="ElroLia.ServiceLevelAgreement.html">ServiceLevelAgreement</a> to get the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        \return The <a href="ElroLia.InventoryRule.html">InventoryRule</a> associated.
        */
        public InventoryRule GetIsInstalledForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Same shape as the other single-valued getters; the clear method relies on its null
            // result.
            InventoryRule[] isInstalled = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId, "IsInstalledForServiceLevelAgreement", Type.GetType("ElroLia.ServiceLevelAgreement"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            // Returns the first rule, or null when the list is empty.
            if (isInstalled.Length > 0)
            {
                return isInstalled[0];
            }
            else
            {
                return null;
            }
        }
    }

}
