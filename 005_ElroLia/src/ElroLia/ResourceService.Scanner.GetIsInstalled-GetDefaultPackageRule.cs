using System;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Core;

using JalteZa.Framework;

using JalteZa.Components.Default.Security;

namespace ElroLia
{
    //! Defines a capability of ResourceService that relates to Scanner.

    public partial class ResourceService
    {
        //! Gets the IsInstalled association for a Scanner.

        /*! 
        \param scanner The <a href="ElroLia.Scanner.html">Scanner</a> to get the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        \return The <a href="ElroLia.InventoryRule.html">InventoryRule</a> associated.
        */
        public InventoryRule GetIsInstalledForScanner(Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The scanner must be non-null; delegates by Id.
            return GetIsInstalledForScannerById(scanner.Id, nsName, token, useHttps);
        }

        //! Gets the IsInstalled association for a Scanner (by Guid).

        /*! 
        \param scannerId The Guid of the <a href="ElroLia.Scanner.html">Scanner</a> to get the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        \return The <a href="ElroLia.InventoryRule.html">InventoryRule</a> associated.
        */
        public InventoryRule GetIsInstalledForScannerById(Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The cast assumes the helper returns an InventoryRule array for this target type; the
            // Length check below then assumes it is never null.
            InventoryRule[] isInstalled = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(scannerId, "IsInstalledForScanner", Type.GetType("ElroLia.Scanner"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            // When several rules are linked, only the first in returned order is given back; none
            // linked yields null rather than an empty value.
            if (isInstalled.Length > 0)
            {
                return isInstalled[0];
            }
            else
            {
                return null;
            }
        }
        //! Gets the IsApplicable association for a Scanner.

        /*! 
        \param scanner The <a href="ElroLia.Scanner.html">Scanner</a> to get the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        \return The <a href="ElroLia.InventoryRule.html">InventoryRule</a> associated.
        */
        public InventoryRule GetIsApplicableForScanner(Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The scanner must be non-null.
            return GetIsApplicableForScannerById(scanner.Id, nsName, token, useHttps);
        }

        //! Gets the IsApplicable association for a Scanner (by Guid).

        /*! 
        \param scannerId The Guid of the <a href="ElroLia.Scanner.html">Scanner</a> to get the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        \return The <a href="ElroLia.InventoryRule.html">InventoryRule</a> associated.
        */
        public InventoryRule GetIsApplicableForScannerById(Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Same pattern as IsInstalled: an array is fetched and the link is treated as
            // single-valued.
            InventoryRule[] isApplicable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(scannerId, "IsApplicableForScanner", Type.GetType("ElroLia.Scanner"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            // The first element is returned, or null when nothing is linked.
            if (isApplicable.Length > 0)
            {
                return isApplicable[0];
            }
            else
            {
                return null;
            }
        }

        //! Gets the Default_PackageRule association for a Scanner.

        /*! 
        \param scanner The <a href="ElroLia.Scanner.html">Scanner</a> to get the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        \return An array of <a href="ElroLia.InventoryRule.html">InventoryRule</a> associated.
        */
        public InventoryRule[] GetDefaultPackageRuleForScanner(Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The scanner must be non-null.
            return GetDefaultPackageRuleForScannerById(scanner.Id, nsName, token, useHttps);
        }

        //! Gets the Default_PackageRule association for a Scanner (by Guid).

        /*! 
        \param scannerId The Guid of the <a href="ElroLia.Scanner.html">Scanner</a> to get the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        \return An array of <a href="ElroLia.InventoryRule.html">InventoryRule</a> associated.
        */
        public InventoryRule[] GetDefaultPackageRuleForScannerById(Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Multi-valued link: the whole array is returned, possibly empty, and callers such as
            // the clear method check it for null and zero length.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(scannerId, "DefaultPackageRuleForScanner", Type.GetType("ElroLia.Scanner"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
        }
    }

}
