namespace ElroLia
{
    using global::System;


    public partial class ResourceService
    {
        /// <summary>
        /// Returns the first Department linked to the UPS through "DepartmentForUPS", or null when
        /// there is none. If the server holds more than one, only the first is returned and the
        /// rest are ignored. The association name must match the one used to break and form this
        /// link below, or reads and writes will act on different links.
        /// </summary>
        public Department GetDepartmentForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Build and perform web service call.
            Department[] retVal = (Department[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "DepartmentForUPS", Type.GetType(("ElroLia.UPS")), Type.GetType(("ElroLia.Department")), nsName, token, useHttps);
            // An empty result means the UPS has no department linked, and the method returns null
            // rather than throwing.
            if ((retVal.Length > 0))
            {
                // Return the first one in the array.
                return retVal[0];
            }
            return null;
        }

        /// <summary>
        /// Dereferences uPS.Id, so a null UPS throws NullReferenceException before any service call
        /// is made.
        /// </summary>
        public void ClearDepartmentForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.ClearDepartmentForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the current link first and breaks only that one child id. When nothing is linked,
        /// no break call is sent, so clearing an unlinked UPS does nothing. This is one read and
        /// one write with no lock around them, so a link added between the two calls is not
        /// removed.
        /// </summary>
        public void ClearDepartmentForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Determine if an association exists between the specified objects.
            Department currentAssociation = this.GetDepartmentForUPSById(uPSId, nsName, token, useHttps);
            if ((currentAssociation != null))
            {
                // The association Guid comes from the same "DepartmentForUPS" name used by the
                // getter, so the id being broken is the one just read.
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForUPS"), uPSId, new Guid[] {
                            currentAssociation.Id});
            }
        }

        /// <summary>
        /// Both the UPS and the Department are dereferenced for their Id, so neither may be null.
        /// </summary>
        public void SetDepartmentForUPS(UPS uPS, Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.SetDepartmentForUPSById(uPS.Id, department.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set replaces the link rather than adding to it. The clear runs before the form, so
        /// afterwards the UPS has at most the one Department passed as childId. If FormAssociation
        /// fails, the old link has already been removed and the UPS is left with no department.
        /// </summary>
        public void SetDepartmentForUPSById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // First clear any existing Department item.
            this.ClearDepartmentForUPSById(parentId, nsName, token, useHttps);
            // Add the new association.
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForUPS"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Same pattern as the department link: a single-valued link read through its Id-based
        /// overload.
        /// </summary>
        public Location GetLocationForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            return this.GetLocationForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first Location linked through "LocationForUPS", or null when none is linked;
        /// any further items returned are ignored.
        /// </summary>
        public Location GetLocationForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Build and perform web service call.
            Location[] retVal = (Location[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "LocationForUPS", Type.GetType(("ElroLia.UPS")), Type.GetType(("ElroLia.Location")), nsName, token, useHttps);
            // An empty array maps to null, so callers must check for null rather than for an empty
            // result.
            if ((retVal.Length > 0))
            {
                // Return the first one in the array.
                return retVal[0];
            }
            return null;
        }

        public void ClearLocationForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.ClearLocationForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the one Location id the getter returned, and sends nothing when no location
        /// is linked.
        /// </summary>
        public void ClearLocationForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Determine if an association exists between the specified objects.
            Location currentAssociation = this.GetLocationForUPSById(uPSId, nsName, token, useHttps);
            if ((currentAssociation != null))
            {
                // Uses the same "LocationForUPS" name as the getter and the setter; the three must
                // stay in step.
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForUPS"), uPSId, new Guid[] {
                            currentAssociation.Id});
            }
        }

        public void SetLocationForUPS(UPS uPS, Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.SetLocationForUPSById(uPS.Id, location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears before forming so the UPS keeps a single Location. A failure in FormAssociation
        /// leaves the UPS with no location, because the clear has already run.
        /// </summary>
        public void SetLocationForUPSById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // First clear any existing Location item.
            this.ClearLocationForUPSById(parentId, nsName, token, useHttps);
            // Add the new association.
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForUPS"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// The link is named "TaxDepreciation" but its child type is DepreciationSchedule, so the
        /// resource type and the association name differ here.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            return this.GetTaxDepreciationForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first DepreciationSchedule linked through "TaxDepreciationForUPS", or null
        /// when none is linked.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Build and perform web service call.
            DepreciationSchedule[] retVal = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "TaxDepreciationForUPS", Type.GetType(("ElroLia.UPS")), Type.GetType(("ElroLia.DepreciationSchedule")), nsName, token, useHttps);
            // An empty array maps to null.
            if ((retVal.Length > 0))
            {
                // Return the first one in the array.
                return retVal[0];
            }
            return null;
        }

        public void ClearTaxDepreciationForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.ClearTaxDepreciationForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the single schedule id the getter returned. When no schedule is linked, no
        /// break call is made.
        /// </summary>
        public void ClearTaxDepreciationForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Determine if an association exists between the specified objects.
            DepreciationSchedule currentAssociation = this.GetTaxDepreciationForUPSById(uPSId, nsName, token, useHttps);
            if ((currentAssociation != null))
            {
                // The association name must match the one in the getter and the setter, otherwise
                // the clear removes nothing.
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForUPS"), uPSId, new Guid[] {
                            currentAssociation.Id});
            }
        }

        public void SetTaxDepreciationForUPS(UPS uPS, DepreciationSchedule taxDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.SetTaxDepreciationForUPSById(uPS.Id, taxDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces any linked schedule. After this call the UPS has at most the one
        /// DepreciationSchedule given by childId.
        /// </summary>
        public void SetTaxDepreciationForUPSById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // First clear any existing DepreciationSchedule item.
            this.ClearTaxDepreciationForUPSById(parentId, nsName, token, useHttps);
            // Add the new association.
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForUPS"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Cost centres are a many-valued link, so the whole array is returned and not just its
        /// first item.
        /// </summary>
        public CostCenter[] GetCostCenterForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            return this.GetCostCenterForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The array from the service is passed through unchanged. An empty array means no cost
        /// centre is linked.
        /// </summary>
        public CostCenter[] GetCostCenterForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Build and perform web service call.
            CostCenter[] retVal = (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "CostCenterForUPS", Type.GetType(("ElroLia.UPS")), Type.GetType(("ElroLia.CostCenter")), nsName, token, useHttps);
            return retVal;
        }

        public void ClearCostCenterForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.ClearCostCenterForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes every linked cost centre in a single BreakAssociation call built from the ids of
        /// all the resources returned.
        /// </summary>
        public void ClearCostCenterForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Determine if an association exists between the specified objects.
            CostCenter[] currentAssociation = this.GetCostCenterForUPSById(uPSId, nsName, token, useHttps);
            // Checks for both null and empty, so no break call is sent when nothing is linked.
            if (((currentAssociation != null) 
                        && (currentAssociation.Length > 0)))
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForUPS"), uPSId, ServiceHelper.BuildGuidsFromResources(currentAssociation));
            }
        }

        /// <summary>
        /// Dereferences uPS.Id, so a null UPS throws. Conversion of the costCenter array to ids
        /// happens before the null and empty check in the Id-based overload.
        /// </summary>
        public void RemoveCostCenterForUPS(CostCenter[] costCenter, UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.RemoveCostCenterForUPSById(ServiceHelper.BuildGuidsFromResources(costCenter), uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlike Clear, this removes only the given cost-centre ids and leaves any others linked.
        /// </summary>
        public void RemoveCostCenterForUPSById(Guid[] costCenterIds, Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list sends no request.
            if (((costCenterIds != null) 
                        && (costCenterIds.Length > 0)))
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForUPS"), uPSId, costCenterIds);
            }
        }

        /// <summary>
        /// Takes one cost centre even though the link can hold many.
        /// </summary>
        public void SetCostCenterForUPS(UPS uPS, CostCenter costCenter, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.SetCostCenterForUPSById(uPS.Id, costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Because Clear runs first, this drops every existing cost centre before linking the new
        /// one. For example, a UPS linked to cost centres A and B ends up linked to C alone after
        /// setting C. To add a cost centre without losing the others, form the association without
        /// the clear.
        /// </summary>
        public void SetCostCenterForUPSById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // First clear any existing CostCenter item.
            this.ClearCostCenterForUPSById(parentId, nsName, token, useHttps);
            // Add the new association.
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForUPS"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// The catalogue item is a single-valued link.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            return this.GetAssociatedCatalogItemForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first FixedAssetCatalogItem linked through "AssociatedCatalogItemForUPS", or
        /// null when none is linked.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Build and perform web service call.
            FixedAssetCatalogItem[] retVal = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "AssociatedCatalogItemForUPS", Type.GetType(("ElroLia.UPS")), Type.GetType(("ElroLia.FixedAssetCatalogItem")), nsName, token, useHttps);
            // An empty array maps to null.
            if ((retVal.Length > 0))
            {
                // Return the first one in the array.
                return retVal[0];
            }
            return null;
        }

        public void ClearAssociatedCatalogItemForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.ClearAssociatedCatalogItemForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the one catalogue item id that was read, and makes no call when none is
        /// linked.
        /// </summary>
        public void ClearAssociatedCatalogItemForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Determine if an association exists between the specified objects.
            FixedAssetCatalogItem currentAssociation = this.GetAssociatedCatalogItemForUPSById(uPSId, nsName, token, useHttps);
            if ((currentAssociation != null))
            {
                // The name must match the getter and the setter.
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForUPS"), uPSId, new Guid[] {
                            currentAssociation.Id});
            }
        }

        public void SetAssociatedCatalogItemForUPS(UPS uPS, FixedAssetCatalogItem associatedCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.SetAssociatedCatalogItemForUPSById(uPS.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears before forming, so the UPS keeps at most one catalogue item.
        /// </summary>
        public void SetAssociatedCatalogItemForUPSById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // First clear any existing FixedAssetCatalogItem item.
            this.ClearAssociatedCatalogItemForUPSById(parentId, nsName, token, useHttps);
            // Add the new association.
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForUPS"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Status is a single-valued link to a FixedAssetStatusResourceType.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            return this.GetStatusForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first status linked through "StatusForUPS", or null when none is linked.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Build and perform web service call.
            FixedAssetStatusResourceType[] retVal = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "StatusForUPS", Type.GetType(("ElroLia.UPS")), Type.GetType(("ElroLia.FixedAssetStatusResourceType")), nsName, token, useHttps);
            // An empty array maps to null.
            if ((retVal.Length > 0))
            {
                // Return the first one in the array.
                return retVal[0];
            }
            return null;
        }

        public void ClearStatusForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.ClearStatusForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the status id that was read, and makes no call when none is set.
        /// </summary>
        public void ClearStatusForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Determine if an association exists between the specified objects.
            FixedAssetStatusResourceType currentAssociation = this.GetStatusForUPSById(uPSId, nsName, token, useHttps);
            if ((currentAssociation != null))
            {
                // The name must match the getter and the setter.
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForUPS"), uPSId, new Guid[] {
                            currentAssociation.Id});
            }
        }

        public void SetStatusForUPS(UPS uPS, FixedAssetStatusResourceType status, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.SetStatusForUPSById(uPS.Id, status.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the status, so the UPS never has two statuses through this method.
        /// </summary>
        public void SetStatusForUPSById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // First clear any existing FixedAssetStatusResourceType item.
            this.ClearStatusForUPSById(parentId, nsName, token, useHttps);
            // Add the new association.
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("StatusForUPS"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// IsInstalled and IsApplicable both link to InventoryRule but under different association
        /// names, so they are separate links and clearing one leaves the other.
        /// </summary>
        public InventoryRule GetIsInstalledForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            return this.GetIsInstalledForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first rule linked through "IsInstalledForUPS", or null when none is linked.
        /// </summary>
        public InventoryRule GetIsInstalledForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Build and perform web service call.
            InventoryRule[] retVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "IsInstalledForUPS", Type.GetType(("ElroLia.UPS")), Type.GetType(("ElroLia.InventoryRule")), nsName, token, useHttps);
            // An empty array maps to null.
            if ((retVal.Length > 0))
            {
                // Return the first one in the array.
                return retVal[0];
            }
            return null;
        }

        public void ClearIsInstalledForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.ClearIsInstalledForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the one rule id that was read, and makes no call when none is linked.
        /// </summary>
        public void ClearIsInstalledForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Determine if an association exists between the specified objects.
            InventoryRule currentAssociation = this.GetIsInstalledForUPSById(uPSId, nsName, token, useHttps);
            if ((currentAssociation != null))
            {
                // Uses "IsInstalledForUPS", not "IsApplicableForUPS"; swapping the two would clear
                // the wrong link.
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForUPS"), uPSId, new Guid[] {
                            currentAssociation.Id});
            }
        }

        public void SetIsInstalledForUPS(UPS uPS, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.SetIsInstalledForUPSById(uPS.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears before forming, so the UPS keeps a single IsInstalled rule.
        /// </summary>
        public void SetIsInstalledForUPSById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // First clear any existing InventoryRule item.
            this.ClearIsInstalledForUPSById(parentId, nsName, token, useHttps);
            // Add the new association.
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForUPS"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Single-valued link, kept separate from IsInstalled even though the child type is the
        /// same.
        /// </summary>
        public InventoryRule GetIsApplicableForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            return this.GetIsApplicableForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first rule linked through "IsApplicableForUPS", or null when none is linked.
        /// </summary>
        public InventoryRule GetIsApplicableForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Build and perform web service call.
            InventoryRule[] retVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "IsApplicableForUPS", Type.GetType(("ElroLia.UPS")), Type.GetType(("ElroLia.InventoryRule")), nsName, token, useHttps);
            // An empty array maps to null.
            if ((retVal.Length > 0))
            {
                // Return the first one in the array.
                return retVal[0];
            }
            return null;
        }

        public void ClearIsApplicableForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.ClearIsApplicableForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the one rule id that was read, and makes no call when none is linked.
        /// </summary>
        public void ClearIsApplicableForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Determine if an association exists between the specified objects.
            InventoryRule currentAssociation = this.GetIsApplicableForUPSById(uPSId, nsName, token, useHttps);
            if ((currentAssociation != null))
            {
                // The name must match the getter and the setter of this link.
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUPS"), uPSId, new Guid[] {
                            currentAssociation.Id});
            }
        }

        public void SetIsApplicableForUPS(UPS uPS, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.SetIsApplicableForUPSById(uPS.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears before forming, so the UPS keeps a single IsApplicable rule.
        /// </summary>
        public void SetIsApplicableForUPSById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // First clear any existing InventoryRule item.
            this.ClearIsApplicableForUPSById(parentId, nsName, token, useHttps);
            // Add the new association.
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUPS"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Default package rules are many-valued, so the whole array is returned.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            return this.GetDefaultPackageRuleForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The array from the service is passed through unchanged. An empty array means no rule is
        /// linked.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Build and perform web service call.
            InventoryRule[] retVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "DefaultPackageRuleForUPS", Type.GetType(("ElroLia.UPS")), Type.GetType(("ElroLia.InventoryRule")), nsName, token, useHttps);
            return retVal;
        }

        public void ClearDefaultPackageRuleForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.ClearDefaultPackageRuleForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every linked default package rule in a single call.
        /// </summary>
        public void ClearDefaultPackageRuleForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Determine if an association exists between the specified objects.
            InventoryRule[] currentAssociation = this.GetDefaultPackageRuleForUPSById(uPSId, nsName, token, useHttps);
            // Checks for both null and empty, so nothing is sent when no rule is linked.
            if (((currentAssociation != null) 
                        && (currentAssociation.Length > 0)))
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForUPS"), uPSId, ServiceHelper.BuildGuidsFromResources(currentAssociation));
            }
        }

        /// <summary>
        /// A null UPS throws here when its Id is read.
        /// </summary>
        public void RemoveDefaultPackageRuleForUPS(InventoryRule[] defaultPackageRule, UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.RemoveDefaultPackageRuleForUPSById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes only the listed rule ids and keeps the others.
        /// </summary>
        public void RemoveDefaultPackageRuleForUPSById(Guid[] defaultPackageRuleIds, Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty list sends no request.
            if (((defaultPackageRuleIds != null) 
                        && (defaultPackageRuleIds.Length > 0)))
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForUPS"), uPSId, defaultPackageRuleIds);
            }
        }

        public void SetDefaultPackageRuleForUPS(UPS uPS, InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.SetDefaultPackageRuleForUPSById(uPS.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The clear removes all existing default package rules first, so after this call exactly
        /// this one remains linked.
        /// </summary>
        public void SetDefaultPackageRuleForUPSById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // First clear any existing InventoryRule item.
            this.ClearDefaultPackageRuleForUPSById(parentId, nsName, token, useHttps);
            // Add the new association.
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForUPS"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Network resources are many-valued, so the whole array is returned.
        /// </summary>
        public NetworkResource[] GetNetworkResourceForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            return this.GetNetworkResourceForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The array from the service is passed through unchanged.
        /// </summary>
        public NetworkResource[] GetNetworkResourceForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Build and perform web service call.
            NetworkResource[] retVal = (NetworkResource[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "NetworkResourceForUPS", Type.GetType(("ElroLia.UPS")), Type.GetType(("ElroLia.NetworkResource")), nsName, token, useHttps);
            return retVal;
        }

        public void ClearNetworkResourceForUPS(UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.ClearNetworkResourceForUPSById(uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks all linked network resources in a single call.
        /// </summary>
        public void ClearNetworkResourceForUPSById(Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // Determine if an association exists between the specified objects.
            NetworkResource[] currentAssociation = this.GetNetworkResourceForUPSById(uPSId, nsName, token, useHttps);
            // Checks for both null and empty, so no break call is made when nothing is linked.
            if (((currentAssociation != null) 
                        && (currentAssociation.Length > 0)))
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("NetworkResourceForUPS"), uPSId, ServiceHelper.BuildGuidsFromResources(currentAssociation));
            }
        }

        /// <summary>
        /// A null UPS throws here when its Id is read.
        /// </summary>
        public void RemoveNetworkResourceForUPS(NetworkResource[] networkResource, UPS uPS, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.RemoveNetworkResourceForUPSById(ServiceHelper.BuildGuidsFromResources(networkResource), uPS.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes only the listed network resource ids.
        /// </summary>
        public void RemoveNetworkResourceForUPSById(Guid[] networkResourceIds, Guid uPSId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty list sends no request.
            if (((networkResourceIds != null) 
                        && (networkResourceIds.Length > 0)))
            {
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("NetworkResourceForUPS"), uPSId, networkResourceIds);
            }
        }

        public void SetNetworkResourceForUPS(UPS uPS, NetworkResource networkResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Call the Id-based function instead so that logic isn't repeated.
            this.SetNetworkResourceForUPSById(uPS.Id, networkResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The clear drops all existing network resources first, so this leaves the given resource
        /// as the only one linked.
        /// </summary>
        public void SetNetworkResourceForUPSById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Get the service.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
            // First clear any existing NetworkResource item.
            this.ClearNetworkResourceForUPSById(parentId, nsName, token, useHttps);
            // Add the new association.
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("NetworkResourceForUPS"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Looks up users by id. fetchDataWith is passed through to choose which data classes are
        /// loaded for each user.
        /// </summary>
        public User[] GetUserByIds(Guid[] ids, UserDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Build and perform web service call.
            User[] retVal = (User[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType(("ElroLia.User")), nsName, token, useHttps);
            return retVal;
        }

        /// <summary>
        /// Returns every User resource. The result size grows with the number of users on the
        /// server.
        /// </summary>
        public User[] GetAllUsers(UserDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Build and perform web service call.
            User[] retVal = (User[])ServiceHelper.GetAllResourcesOfType(Type.GetType(("ElroLia.User")), fetchDataWith, nsName, token, useHttps);
            return retVal;
        }
    }
}
