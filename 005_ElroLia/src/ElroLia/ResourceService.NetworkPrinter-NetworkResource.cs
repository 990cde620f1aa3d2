/*
 * Manages the links between a network printer and its related resources by reading, forming and
 * breaking named associations through a ResourceModelService obtained from
 * ServiceHelper.GetService for the given nsName, token and useHttps. Each association has a Get, a
 * Clear and a Set method, and each takes both an object form and an Id form, where the object form
 * only reads Id and hands off. Single-valued links return the first associated resource or null.
 * Set always clears the existing link before forming the new one. Cost centers and default package
 * rules can hold several targets and also get a Remove for chosen ids. The last two methods fetch
 * network resources by id or fetch all of them.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.CodeDom.Compiler;
using System.Web.Services;
using Alvovio.Workflow.Core.Common.Extensions.XmlSerialization;
using JalteZa.Components.Default.Security;
using System.Security.Cryptography;

namespace ElroLia {
    public partial class ResourceService {
        #region Public Methods

        #region DepartmentForNetworkPrinter
        /// <summary>
        /// Finds the department currently linked to the printer and breaks only that link. When
        /// GetDepartmentForNetworkPrinterById returns null, no BreakAssociation call is made, so
        /// clearing a printer with no department does nothing. The association type is the Guid
        /// that EnumHelper.GetGuidForEnum gives for the name "DepartmentForNetworkPrinter", and
        /// that same name string must be used wherever this link is formed or read.
        /// </summary>
        public void ClearDepartmentForNetworkPrinterById(Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            Department target = this.GetDepartmentForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if (target != null) rms.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForNetworkPrinter"), networkPrinterId, new Guid[] { target.Id });
        }

        /// <summary>
        /// Reads Id from both arguments before delegating, so passing null for either object throws
        /// NullReferenceException before any service call.
        /// </summary>
        public void SetDepartmentForNetworkPrinter(NetworkPrinter networkPrinter, Department department, String nsName, ProxySecurityToken token, Boolean useHttps) {
            SetDepartmentForNetworkPrinterById(networkPrinter.Id, department.Id, nsName, token, useHttps);
        }

		/// <summary>
		/// parentId is the printer and childId the department. The call order is: get a service,
		/// clear the old department, then form the new link.
		/// </summary>
		public void SetDepartmentForNetworkPrinterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps the printer at one department. Without it, FormAssociation
            // would add a second department, and the Get methods, which read only the first
            // result, could return the old one. Example: printer linked to D1, Set with D2 breaks
            // (printer, D1) and then forms (printer, D2).
            this.ClearDepartmentForNetworkPrinterById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForNetworkPrinter"), parentId, new Guid[] { childId });
        }
        #endregion

        #region LocationForNetworkPrinter
        /// <summary>
        /// Object-form wrapper; networkPrinter must not be null because its Id is read here.
        /// </summary>
        public Location GetLocationForNetworkPrinter(NetworkPrinter networkPrinter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            return this.GetLocationForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The service returns an array that is cast to Location[]. The printer is the parent and
        /// the location is the child in the "LocationForNetworkPrinter" association.
        /// </summary>
        public Location GetLocationForNetworkPrinterById(Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            Location[] resources = (Location[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "LocationForNetworkPrinter", typeof(NetworkPrinter), typeof(Location), nsName, token, useHttps);
            // An empty result gives null. If several locations come back, only the first is
            // returned, and any others are not shown to callers of this method.
            if (resources.Length > 0) {
                return resources[0];
            } else {
                return null;
            }
        }

        public void ClearLocationForNetworkPrinter(NetworkPrinter networkPrinter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            this.ClearLocationForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the location that GetLocationForNetworkPrinterById reports, which is the
        /// first one. Example: if the service lists L1 and L2, only (printer, L1) is broken and L2
        /// stays linked.
        /// </summary>
        public void ClearLocationForNetworkPrinterById(Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            Location target = this.GetLocationForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if (target != null) rms.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkPrinter"), networkPrinterId, new Guid[] { target.Id });
        }

        /// <summary>
        /// Hands off to the Id form, so both objects must be non-null.
        /// </summary>
        public void SetLocationForNetworkPrinter(NetworkPrinter networkPrinter, Location location, String nsName, ProxySecurityToken token, Boolean useHttps) {
            SetLocationForNetworkPrinterById(networkPrinter.Id, location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clearing and forming are separate service calls. Between them the printer has no
        /// location, and if FormAssociation fails the old location stays broken. Setting the same
        /// location again breaks the link and then forms it again.
        /// </summary>
        public void SetLocationForNetworkPrinterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearLocationForNetworkPrinterById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("LocationForNetworkPrinter"), parentId, new Guid[] { childId });
        }
        #endregion

        #region TaxDepreciationForNetworkPrinter
        /// <summary>
        /// Gives the tax depreciation schedule for the printer by delegating with
        /// networkPrinter.Id.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            return this.GetTaxDepreciationForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same first-or-null pattern as the location lookup, using the
        /// "TaxDepreciationForNetworkPrinter" association with DepreciationSchedule as the child
        /// type.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForNetworkPrinterById(Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            DepreciationSchedule[] resources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "TaxDepreciationForNetworkPrinter", typeof(NetworkPrinter), typeof(DepreciationSchedule), nsName, token, useHttps);
            if (resources.Length > 0) {
                return resources[0];
            } else {
                return null;
            }
        }

        public void ClearTaxDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            this.ClearTaxDepreciationForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Makes one read and at most one break. When no schedule is linked, the only service work
        /// is the lookup.
        /// </summary>
        public void ClearTaxDepreciationForNetworkPrinterById(Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule target = this.GetTaxDepreciationForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if (target != null) rms.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkPrinter"), networkPrinterId, new Guid[] { target.Id });
        }

        public void SetTaxDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, DepreciationSchedule taxDepreciation, String nsName, ProxySecurityToken token, Boolean useHttps) {
            SetTaxDepreciationForNetworkPrinterById(networkPrinter.Id, taxDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces any current tax schedule with childId. The association name string must match
        /// the one in the Get and Clear methods above, or the clear would miss the link that this
        /// method forms.
        /// </summary>
        public void SetTaxDepreciationForNetworkPrinterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearTaxDepreciationForNetworkPrinterById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForNetworkPrinter"), parentId, new Guid[] { childId });
        }
        #endregion

        #region CostCenterForNetworkPrinter
        /// <summary>
        /// Multi-valued link: returns the whole array of cost centers, not just the first.
        /// </summary>
        public CostCenter[] GetCostCenterForNetworkPrinter(NetworkPrinter networkPrinter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            return this.GetCostCenterForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the cast array directly, with no first-element step and no null mapping, so an
        /// empty array comes back as is.
        /// </summary>
        public CostCenter[] GetCostCenterForNetworkPrinterById(Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "CostCenterForNetworkPrinter", typeof(NetworkPrinter), typeof(CostCenter), nsName, token, useHttps);
        }

        public void ClearCostCenterForNetworkPrinter(NetworkPrinter networkPrinter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            this.ClearCostCenterForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every cost center currently linked in a single BreakAssociation call. The null
        /// and Length checks skip the service call when nothing is linked.
        /// </summary>
        public void ClearCostCenterForNetworkPrinterById(Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            CostCenter[] target = this.GetCostCenterForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            // ServiceHelper.BuildGuidsFromResources turns the fetched resources into the Guid
            // array that BreakAssociation expects.
            if (target != null && target.Length > 0) rms.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkPrinter"), networkPrinterId, ServiceHelper.BuildGuidsFromResources(target));
        }

        /// <summary>
        /// Removes only the given cost centers and leaves the others linked. The array is turned
        /// into ids before delegating.
        /// </summary>
        public void RemoveCostCenterForNetworkPrinter(CostCenter[] costCenter, NetworkPrinter networkPrinter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            RemoveCostCenterForNetworkPrinterById(ServiceHelper.BuildGuidsFromResources(costCenter), networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlike Clear, this method does no lookup first; it breaks exactly the ids supplied.
        /// Example: linked [C1, C2], Remove with [C1] leaves C2 linked.
        /// </summary>
        public void RemoveCostCenterForNetworkPrinterById(Guid[] costCenterIds, Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes no service call. A service instance is still obtained
            // before the check.
            if (costCenterIds != null && costCenterIds.Length > 0) rms.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkPrinter"), networkPrinterId, costCenterIds);
        }

        public void SetCostCenterForNetworkPrinter(NetworkPrinter networkPrinter, CostCenter costCenter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            SetCostCenterForNetworkPrinterById(networkPrinter.Id, costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Although this link can hold many values, Set clears all of them and then forms one.
        /// Example: linked [C1, C2], Set with C3 leaves only [C3]. To keep the existing cost
        /// centers, a caller needs a form call without the clear step, which this class does not
        /// provide here.
        /// </summary>
        public void SetCostCenterForNetworkPrinterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearCostCenterForNetworkPrinterById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForNetworkPrinter"), parentId, new Guid[] { childId });
        }
        #endregion

        #region AssociatedCatalogItemForNetworkPrinter
        /// <summary>
        /// Gives the fixed asset catalog item linked to the printer, or null, through the Id form.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkPrinter(NetworkPrinter networkPrinter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            return this.GetAssociatedCatalogItemForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the "AssociatedCatalogItemForNetworkPrinter" association and keeps only the first
        /// FixedAssetCatalogItem.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForNetworkPrinterById(Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            FixedAssetCatalogItem[] resources = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "AssociatedCatalogItemForNetworkPrinter", typeof(NetworkPrinter), typeof(FixedAssetCatalogItem), nsName, token, useHttps);
            if (resources.Length > 0) {
                return resources[0];
            } else {
                return null;
            }
        }

        public void ClearAssociatedCatalogItemForNetworkPrinter(NetworkPrinter networkPrinter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            this.ClearAssociatedCatalogItemForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the first catalog item link, if there is one.
        /// </summary>
        public void ClearAssociatedCatalogItemForNetworkPrinterById(Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetCatalogItem target = this.GetAssociatedCatalogItemForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if (target != null) rms.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkPrinter"), networkPrinterId, new Guid[] { target.Id });
        }

        public void SetAssociatedCatalogItemForNetworkPrinter(NetworkPrinter networkPrinter, FixedAssetCatalogItem associatedCatalogItem, String nsName, ProxySecurityToken token, Boolean useHttps) {
            SetAssociatedCatalogItemForNetworkPrinterById(networkPrinter.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears and then forms the link, so at most one catalog item is linked after a successful
        /// call.
        /// </summary>
        public void SetAssociatedCatalogItemForNetworkPrinterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearAssociatedCatalogItemForNetworkPrinterById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForNetworkPrinter"), parentId, new Guid[] { childId });
        }
        #endregion

        #region StatusForNetworkPrinter
        /// <summary>
        /// Returns the printer's FixedAssetStatusResourceType through the single-valued pattern.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForNetworkPrinter(NetworkPrinter networkPrinter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            return this.GetStatusForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// An empty association gives null, which callers must treat as "no status".
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForNetworkPrinterById(Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            FixedAssetStatusResourceType[] resources = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "StatusForNetworkPrinter", typeof(NetworkPrinter), typeof(FixedAssetStatusResourceType), nsName, token, useHttps);
            if (resources.Length > 0) {
                return resources[0];
            } else {
                return null;
            }
        }

        public void ClearStatusForNetworkPrinter(NetworkPrinter networkPrinter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            this.ClearStatusForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Does nothing when no status is linked.
        /// </summary>
        public void ClearStatusForNetworkPrinterById(Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetStatusResourceType target = this.GetStatusForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if (target != null) rms.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkPrinter"), networkPrinterId, new Guid[] { target.Id });
        }

        public void SetStatusForNetworkPrinter(NetworkPrinter networkPrinter, FixedAssetStatusResourceType status, String nsName, ProxySecurityToken token, Boolean useHttps) {
            SetStatusForNetworkPrinterById(networkPrinter.Id, status.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the status: the old link is broken before childId is linked, so a failure
        /// between the two calls leaves the printer with no status.
        /// </summary>
        public void SetStatusForNetworkPrinterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearStatusForNetworkPrinterById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("StatusForNetworkPrinter"), parentId, new Guid[] { childId });
        }
        #endregion

        #region IsInstalledForNetworkPrinter
        /// <summary>
        /// Returns the InventoryRule linked under "IsInstalledForNetworkPrinter".
        /// </summary>
        public InventoryRule GetIsInstalledForNetworkPrinter(NetworkPrinter networkPrinter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            return this.GetIsInstalledForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// IsInstalled and IsApplicable both hold InventoryRule children. Only the association name
        /// passed here tells them apart, so swapping the strings would read the other link.
        /// </summary>
        public InventoryRule GetIsInstalledForNetworkPrinterById(Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "IsInstalledForNetworkPrinter", typeof(NetworkPrinter), typeof(InventoryRule), nsName, token, useHttps);
            if (resources.Length > 0) {
                return resources[0];
            } else {
                return null;
            }
        }

        public void ClearIsInstalledForNetworkPrinter(NetworkPrinter networkPrinter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            this.ClearIsInstalledForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Looks up and breaks the first IsInstalled rule only.
        /// </summary>
        public void ClearIsInstalledForNetworkPrinterById(Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule target = this.GetIsInstalledForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if (target != null) rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNetworkPrinter"), networkPrinterId, new Guid[] { target.Id });
        }

        public void SetIsInstalledForNetworkPrinter(NetworkPrinter networkPrinter, InventoryRule isInstalled, String nsName, ProxySecurityToken token, Boolean useHttps) {
            SetIsInstalledForNetworkPrinterById(networkPrinter.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the IsInstalled rule with childId by clearing and then forming.
        /// </summary>
        public void SetIsInstalledForNetworkPrinterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForNetworkPrinterById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNetworkPrinter"), parentId, new Guid[] { childId });
        }
        #endregion

        #region IsApplicableForNetworkPrinter
        /// <summary>
        /// Returns the InventoryRule linked under "IsApplicableForNetworkPrinter".
        /// </summary>
        public InventoryRule GetIsApplicableForNetworkPrinter(NetworkPrinter networkPrinter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            return this.GetIsApplicableForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same first-or-null lookup as IsInstalled, but with its own association name.
        /// </summary>
        public InventoryRule GetIsApplicableForNetworkPrinterById(Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "IsApplicableForNetworkPrinter", typeof(NetworkPrinter), typeof(InventoryRule), nsName, token, useHttps);
            if (resources.Length > 0) {
                return resources[0];
            } else {
                return null;
            }
        }

        public void ClearIsApplicableForNetworkPrinter(NetworkPrinter networkPrinter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            this.ClearIsApplicableForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the current IsApplicable rule if one is found. The IsInstalled link is not
        /// touched.
        /// </summary>
        public void ClearIsApplicableForNetworkPrinterById(Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule target = this.GetIsApplicableForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if (target != null) rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNetworkPrinter"), networkPrinterId, new Guid[] { target.Id });
        }

        public void SetIsApplicableForNetworkPrinter(NetworkPrinter networkPrinter, InventoryRule isApplicable, String nsName, ProxySecurityToken token, Boolean useHttps) {
            SetIsApplicableForNetworkPrinterById(networkPrinter.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears and then forms the IsApplicable link. The name string must stay equal to the one
        /// used in the Get and Clear methods.
        /// </summary>
        public void SetIsApplicableForNetworkPrinterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForNetworkPrinterById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNetworkPrinter"), parentId, new Guid[] { childId });
        }
        #endregion

        #region DefaultPackageRuleForNetworkPrinter
        /// <summary>
        /// Multi-valued: returns every default package rule linked to the printer.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForNetworkPrinter(NetworkPrinter networkPrinter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            return this.GetDefaultPackageRuleForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the full cast array from the "DefaultPackageRuleForNetworkPrinter" association,
        /// with no reduction to one item.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForNetworkPrinterById(Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "DefaultPackageRuleForNetworkPrinter", typeof(NetworkPrinter), typeof(InventoryRule), nsName, token, useHttps);
        }

        public void ClearDefaultPackageRuleForNetworkPrinter(NetworkPrinter networkPrinter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            this.ClearDefaultPackageRuleForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks all linked default package rules at once. It is skipped when the lookup gives
        /// null or an empty array.
        /// </summary>
        public void ClearDefaultPackageRuleForNetworkPrinterById(Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] target = this.GetDefaultPackageRuleForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if (target != null && target.Length > 0) rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNetworkPrinter"), networkPrinterId, ServiceHelper.BuildGuidsFromResources(target));
        }

        /// <summary>
        /// Turns the given rules into ids and removes only those links.
        /// </summary>
        public void RemoveDefaultPackageRuleForNetworkPrinter(InventoryRule[] defaultPackageRule, NetworkPrinter networkPrinter, String nsName, ProxySecurityToken token, Boolean useHttps) {
            RemoveDefaultPackageRuleForNetworkPrinterById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks exactly the supplied ids without checking whether they are currently linked.
        /// </summary>
        public void RemoveDefaultPackageRuleForNetworkPrinterById(Guid[] defaultPackageRuleIds, Guid networkPrinterId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0) rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNetworkPrinter"), networkPrinterId, defaultPackageRuleIds);
        }

        public void SetDefaultPackageRuleForNetworkPrinter(NetworkPrinter networkPrinter, InventoryRule defaultPackageRule, String nsName, ProxySecurityToken token, Boolean useHttps) {
            SetDefaultPackageRuleForNetworkPrinterById(networkPrinter.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Like the cost center Set, this wipes every existing default package rule and leaves
        /// childId as the only one.
        /// </summary>
        public void SetDefaultPackageRuleForNetworkPrinterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackageRuleForNetworkPrinterById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForNetworkPrinter"), parentId, new Guid[] { childId });
        }
        #endregion

        #region NetworkResourceService
        /// <summary>
        /// Fetches network resources by id. fetchDataWith is passed through to
        /// ServiceHelper.GetResourcesById to choose which data classes are loaded, and the result
        /// is cast to NetworkResource[].
        /// </summary>
        public NetworkResource[] GetNetworkResourceByIds(Guid[] ids, NetworkResourceDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps) {
            return (NetworkResource[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(NetworkResource), nsName, token, useHttps);
        }

        /// <summary>
        /// Fetches every resource of type NetworkResource. Like the by-id call, it takes no service
        /// object here and leaves the connection to ServiceHelper.
        /// </summary>
        public NetworkResource[] GetAllNetworkResources(NetworkResourceDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps) {
            return (NetworkResource[])ServiceHelper.GetAllResourcesOfType(typeof(NetworkResource), fetchDataWith, nsName, token, useHttps);
        }
        #endregion
        #endregion
    }
}
