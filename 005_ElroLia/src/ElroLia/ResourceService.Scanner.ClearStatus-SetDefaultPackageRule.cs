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
        //! Gets rid of association for scanner (by Guid)

        /*! 
        \param scannerId The Guid of the <a href="ElroLia.Scanner.html">Scanner</a> to clear the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void ClearStatusForScannerById(Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association is looked up before removal so that only the status currently linked
            // is broken; the lookup reads only the first linked status, so any extras stay linked.
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetStatusResourceType status = GetStatusForScannerById(scannerId, nsName, token, useHttps);

            // With no status linked there is nothing to break and the remote call is skipped.
            if (status != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForScanner"), scannerId, new Guid[] { status.Id });
            }
        }

        //! Sets the Status association for scanner

        /*! 
        \param scanner The <a href="ElroLia.Scanner.html">Scanner</a> to set the association for. 
        \param status The <a href="ElroLia.FixedAssetStatusResourceType.html">FixedAssetStatusResourceType</a> to associate.
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void SetStatusForScanner(Scanner scanner, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments must be non-null; only their Ids reach the service.
            SetStatusForScannerById(scanner.Id, status.Id, nsName, token, useHttps);
        }

        //! Sets the Status association for scanners (by Guid)

        /*! 
        \param parentId The Guid of the <a href="ElroLia.Scanner.html">Scanner</a> to set the association for. 
        \param childId The Guid of the <a href="ElroLia.FixedAssetStatusResourceType.html">FixedAssetStatusResourceType</a> to associate.
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void SetStatusForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps at most the one status this method links, because
            // FormAssociation adds a link rather than replacing one. Without it, the getter's
            // first-element pick could return a stale status.
            ClearStatusForScannerById(parentId, nsName, token, useHttps);
            // Clear and form are two separate remote calls with no rollback, so a failure here
            // leaves the scanner with no status.
            rms.FormAssociation(EnumHelper.GetGuidForEnum("StatusForScanner"), parentId, new Guid[] { childId });
        }

        //! Gets rid of association for scanner
        
        /*! 
        \param scanner The <a href="ElroLia.Scanner.html">Scanner</a> to clear the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void ClearIsInstalledForScanner(Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The scanner must be non-null; only its Id is used.
            ClearIsInstalledForScannerById(scanner.Id, nsName, token, useHttps);
        }

        //! Gets rid of association for scanner (by Guid)

        /*! 
        \param scannerId The Guid of the <a href="ElroLia.Scanner.html">Scanner</a> to clear the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void ClearIsInstalledForScannerById(Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the first linked inventory rule is found, so only that one link is broken per
            // call.
            InventoryRule isInstalled = GetIsInstalledForScannerById(scannerId, nsName, token, useHttps);

            // No linked rule means no remote call.
            if (isInstalled != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForScanner"), scannerId, new Guid[] { isInstalled.Id });
            }
        }

        //! Sets the IsInstalledFor association for scanner

        /*! 
        \param scanner The <a href="ElroLia.Scanner.html">Scanner</a> to set the association for. 
        \param isInstalled The <a href="ElroLia.InventoryRule.html">InventoryRule</a> to associate.
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void SetIsInstalledForScanner(Scanner scanner, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null; the work is done by Id.
            SetIsInstalledForScannerById(scanner.Id, isInstalled.Id, nsName, token, useHttps);
        }

        //! Sets the IsInstalledFor association for scanners (by Guid)

        /*! 
        \param parentId The Guid of the <a href="ElroLia.Scanner.html">Scanner</a> to set the association for. 
        \param childId The Guid of the <a href="ElroLia.InventoryRule.html">InventoryRule</a> to associate.
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void SetIsInstalledForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps this a single-valued link, since forming alone would add a
            // second rule.
            ClearIsInstalledForScannerById(parentId, nsName, token, useHttps);
            // If this call fails after the clear, the scanner is left with no IsInstalled rule.
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForScanner"), parentId, new Guid[] { childId });
        }

        //! Gets rid of association for scanner
        
        /*! 
        \param scanner The <a href="ElroLia.Scanner.html">Scanner</a> to clear the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void ClearIsApplicableForScanner(Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The scanner must be non-null; only its Id is passed on.
            ClearIsApplicableForScannerById(scanner.Id, nsName, token, useHttps);
        }

        //! Gets rid of association for scanner (by Guid)

        /*! 
        \param scannerId The Guid of the <a href="ElroLia.Scanner.html">Scanner</a> to clear the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void ClearIsApplicableForScannerById(Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // The lookup returns only the first linked rule, so extra links survive one clear.
            InventoryRule isApplicable = GetIsApplicableForScannerById(scannerId, nsName, token, useHttps);

            // Skips the remote call when nothing is linked.
            if (isApplicable != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForScanner"), scannerId, new Guid[] { isApplicable.Id });
            }
        }

        //! Sets the IsApplicableFor association for scanner

        /*! 
        \param scanner The <a href="ElroLia.Scanner.html">Scanner</a> to set the association for. 
        \param isApplicable The <a href="ElroLia.InventoryRule.html">InventoryRule</a> to associate.
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void SetIsApplicableForScanner(Scanner scanner, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments must be non-null.
            SetIsApplicableForScannerById(scanner.Id, isApplicable.Id, nsName, token, useHttps);
        }

        //! Sets the IsApplicableFor association for scanners (by Guid)

        /*! 
        \param parentId The Guid of the <a href="ElroLia.Scanner.html">Scanner</a> to set the association for. 
        \param childId The Guid of the <a href="ElroLia.InventoryRule.html">InventoryRule</a> to associate.
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void SetIsApplicableForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // The existing link is removed so the new rule becomes the only one; the clear and the
            // form are not atomic.
            ClearIsApplicableForScannerById(parentId, nsName, token, useHttps);
            // A failure here after the clear leaves no IsApplicable rule linked.
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForScanner"), parentId, new Guid[] { childId });
        }

        //! Gets rid of association for scanner
        
        /*! 
        \param scanner The <a href="ElroLia.Scanner.html">Scanner</a> to clear the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void ClearDefaultPackageRuleForScanner(Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The scanner must be non-null.
            ClearDefaultPackageRuleForScannerById(scanner.Id, nsName, token, useHttps);
        }

        //! Gets rid of association for scanner (by Guid)

        /*! 
        \param scannerId The Guid of the <a href="ElroLia.Scanner.html">Scanner</a> to clear the association for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void ClearDefaultPackageRuleForScannerById(Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Unlike the single-valued links, this one can hold many rules, and all of them are
            // fetched so that all can be broken in one call.
            InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForScannerById(scannerId, nsName, token, useHttps);

            // This method handles nulls and empty arrays
            if (defaultPackageRule != null && defaultPackageRule.Length > 0)
            {
                // Every linked rule is broken in one call.
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForScanner"), scannerId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
            }
        }

        //! Removes specified associations for scanner

        /*! 
        \param defaultPackageRule An array of <a href="ElroLia.InventoryRule.html">InventoryRule</a> to remove. 
        \param scanner The <a href="ElroLia.Scanner.html">Scanner</a> to remove the associations for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void RemoveDefaultPackageRuleForScanner(InventoryRule[] defaultPackageRule, Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The rules are converted to their Guids before delegating.
            RemoveDefaultPackageRuleForScannerById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), scanner.Id, nsName, token, useHttps);
        }
        
        //! Removes specified associations for scanner (by Guid)

        /*! 
        \param defaultPackageRuleIds An array of Guids of <a href="ElroLia.InventoryRule.html">InventoryRule</a> to remove. 
        \param scannerId The Guid of the <a href="ElroLia.Scanner.html">Scanner</a> to remove the associations for. 
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void RemoveDefaultPackageRuleForScannerById(Guid[] defaultPackageRuleIds, Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Unlike Clear, only the given rules are unlinked and the rest stay linked.
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            
            // This method handles nulls and empty arrays
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                // A null or empty Id array skips the remote call, so nothing is removed.
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForScanner"), scannerId, defaultPackageRuleIds);
            }
        }

        //! Sets the Default_PackageRule association for scanner

        /*! 
        \param scanner The <a href="ElroLia.Scanner.html">Scanner</a> to set the association for. 
        \param defaultPackageRule The <a href="ElroLia.InventoryRule.html">InventoryRule</a> to associate.
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void SetDefaultPackageRuleForScanner(Scanner scanner, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments must be non-null.
            SetDefaultPackageRuleForScannerById(scanner.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        //! Sets the Default_PackageRule association for scanners (by Guid)

        /*! 
        \param parentId The Guid of the <a href="ElroLia.Scanner.html">Scanner</a> to set the association for. 
        \param childId The Guid of the <a href="ElroLia.InventoryRule.html">InventoryRule</a> to associate.
        \param nsName The namespace to execute the service under.
        \param token The security token (including credentials) to execute the service under.
        \param useHttps Whether or not the call should be executed under HTTPS connection.
        */
        public void SetDefaultPackageRuleForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Although the link can hold many rules, Set replaces all of them with the single
            // given rule; use FormAssociation directly to add one.
            ClearDefaultPackageRuleForScannerById(parentId, nsName, token, useHttps);
            // The clear and the form are not atomic, so a failure here leaves the scanner with no
            // default package rules.
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForScanner"), parentId, new Guid[] { childId });
        }
    }

}
