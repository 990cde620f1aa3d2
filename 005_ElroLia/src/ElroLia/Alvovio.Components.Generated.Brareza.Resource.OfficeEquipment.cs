/*
 * Links and unlinks office equipment records to related resources through a remote resource model
 * service, one relation at a time. Each relation is addressed by a string name that is used twice.
 * The helper query uses it to fetch linked children, and EnumHelper turns it into the GUID passed
 * to BreakAssociation and FormAssociation. Single-valued relations follow a Get, Clear, Set chain:
 * Set calls Clear, which calls Get and unlinks whatever Get returned, and only then links the new
 * child. The cost center relation instead returns and clears whole arrays, and adds a Remove for
 * chosen ids. Object overloads forward only the Id of their arguments, and nsName, token and
 * useHttps pass unchanged into every service call.
 */
namespace ElroLia {
    using global::System;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService;
    
    
    public partial class ResourceService {
        
        /// <summary>
        /// Reads Id from the argument, so a null officeEquipment throws NullReferenceException
        /// before any service call is made.
        /// </summary>
        public void ClearDepartmentOwnersForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearDepartmentOwnersForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks the owner returned by GetDepartmentOwnersForOfficeEquipmentById. When that
        /// lookup yields null, the service handle is fetched but no BreakAssociation request is
        /// sent.
        /// </summary>
        public void ClearDepartmentOwnersForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            Department departmentOwners = GetDepartmentOwnersForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
            if ((departmentOwners != null)) {
                // The relation GUID is derived from the same name string that the lookup uses, so
                // the two must stay spelled alike. The one-element array carries only the id that
                // the lookup produced.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForOfficeEquipment"), officeEquipmentId, new Guid[] {
                            departmentOwners.Id});
            }
        }
        
        /// <summary>
        /// Both arguments are dereferenced for their Id, so a null in either one throws before the
        /// relation is touched.
        /// </summary>
        public void SetDepartmentOwnersForOfficeEquipment(OfficeEquipment officeEquipment, Department departmentOwners, string nsName, ProxySecurityToken token, bool useHttps) {
            SetDepartmentOwnersForOfficeEquipmentById(officeEquipment.Id, departmentOwners.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the owner link, with parentId as the equipment and childId as the department.
        /// The service is fetched here and fetched again inside the clear call.
        /// </summary>
        public void SetDepartmentOwnersForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first leaves childId as the only owner afterwards. If the old owner already
            // equals childId, it is unlinked and then linked again. If FormAssociation throws,
            // nothing in this method restores the link that was just broken.
            ClearDepartmentOwnersForOfficeEquipmentById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForOfficeEquipment"), parentId, new Guid[] {
                        childId});
        }
        
        public DepreciationSchedule GetCustomDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetCustomDepreciationForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns one linked schedule or null. The helper returns all children of the named
        /// relation as an object, which is cast to the array type, and only element 0 is kept. For
        /// example, with two linked schedules, the first in the returned order comes back and the
        /// second is ignored.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            // Type.GetType with a namespace-qualified name and no assembly part searches only the
            // calling assembly and the core library, and it returns null when the name does not
            // resolve. Renaming these classes or the namespace therefore changes what the helper
            // receives. The cast throws InvalidCastException if the result is not a
            // DepreciationSchedule array.
            DepreciationSchedule[] customDepreciation = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "CustomDepreciationForOfficeEquipment", Type.GetType("ElroLia.OfficeEquipment"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps)));
            // An empty array means no schedule is linked, and that case yields null rather than an
            // exception.
            if ((customDepreciation.Length > 0)) {
                return customDepreciation[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearCustomDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearCustomDepreciationForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Because Get keeps only element 0, this breaks that single link; any further children the
        /// relation holds stay linked.
        /// </summary>
        public void ClearCustomDepreciationForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule customDepreciation = GetCustomDepreciationForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
            // A null result means nothing is linked, so BreakAssociation is skipped.
            if ((customDepreciation != null)) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForOfficeEquipment"), officeEquipmentId, new Guid[] {
                            customDepreciation.Id});
            }
        }
        
        public void SetCustomDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps) {
            SetCustomDepreciationForOfficeEquipmentById(officeEquipment.Id, customDepreciation.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Follows the same clear-then-link order as the other setters, under the custom
        /// depreciation relation name. The custom and tax relations share the DepreciationSchedule
        /// child type but use separate relation names, so setting one leaves the other untouched.
        /// </summary>
        public void SetCustomDepreciationForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearCustomDepreciationForOfficeEquipmentById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForOfficeEquipment"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Forwards the Id. This department relation is distinct from the department owners
        /// relation handled above, and each is cleared and set on its own.
        /// </summary>
        public Department GetDepartmentForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetDepartmentForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Applies the same first-or-null rule under the DepartmentForOfficeEquipment name. When no
        /// department is linked, the caller gets null rather than an empty result.
        /// </summary>
        public Department GetDepartmentForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            Department[] department = ((Department[])(ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "DepartmentForOfficeEquipment", Type.GetType("ElroLia.OfficeEquipment"), Type.GetType("ElroLia.Department"), nsName, token, useHttps)));
            if ((department.Length > 0)) {
                return department[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearDepartmentForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearDepartmentForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Finds the current department through the getter above and breaks only that link, so it
        /// does nothing when no department is linked.
        /// </summary>
        public void ClearDepartmentForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            Department department = GetDepartmentForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
            if ((department != null)) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForOfficeEquipment"), officeEquipmentId, new Guid[] {
                            department.Id});
            }
        }
        
        public void SetDepartmentForOfficeEquipment(OfficeEquipment officeEquipment, Department department, string nsName, ProxySecurityToken token, bool useHttps) {
            SetDepartmentForOfficeEquipmentById(officeEquipment.Id, department.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Trace: equipment E is linked to department D1, and this is called with D2. Clear finds
        /// D1 and breaks it, then FormAssociation links D2, leaving E linked to D2 alone.
        /// </summary>
        public void SetDepartmentForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDepartmentForOfficeEquipmentById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForOfficeEquipment"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Forwards the Id to the by-id lookup below; a null officeEquipment throws here.
        /// </summary>
        public Location GetLocationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetLocationForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the first location linked under LocationForOfficeEquipment, or null when the
        /// cast array is empty.
        /// </summary>
        public Location GetLocationForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            Location[] location = ((Location[])(ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "LocationForOfficeEquipment", Type.GetType("ElroLia.OfficeEquipment"), Type.GetType("ElroLia.Location"), nsName, token, useHttps)));
            if ((location.Length > 0)) {
                return location[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearLocationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearLocationForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// The removal happens only when the lookup finds a location. The GUID and the lookup share
        /// one relation name, so renaming one without the other would break a link other than the
        /// one that was read.
        /// </summary>
        public void ClearLocationForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            Location location = GetLocationForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
            if ((location != null)) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForOfficeEquipment"), officeEquipmentId, new Guid[] {
                            location.Id});
            }
        }
        
        public void SetLocationForOfficeEquipment(OfficeEquipment officeEquipment, Location location, string nsName, ProxySecurityToken token, bool useHttps) {
            SetLocationForOfficeEquipmentById(officeEquipment.Id, location.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear runs before FormAssociation so that an earlier location does not stay linked
        /// beside childId.
        /// </summary>
        public void SetLocationForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearLocationForOfficeEquipmentById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForOfficeEquipment"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Forwards the Id to the tax depreciation lookup below.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetTaxDepreciationForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Queries the same DepreciationSchedule type as the custom getter, but under its own
        /// relation name, so the two lookups return independent results.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            DepreciationSchedule[] taxDepreciation = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "TaxDepreciationForOfficeEquipment", Type.GetType("ElroLia.OfficeEquipment"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps)));
            if ((taxDepreciation.Length > 0)) {
                return taxDepreciation[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearTaxDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearTaxDepreciationForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the tax schedule link returned by the getter above. Because the relation
        /// GUID differs, a custom schedule link is left in place even if it points at the same
        /// schedule.
        /// </summary>
        public void ClearTaxDepreciationForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule taxDepreciation = GetTaxDepreciationForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
            if ((taxDepreciation != null)) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForOfficeEquipment"), officeEquipmentId, new Guid[] {
                            taxDepreciation.Id});
            }
        }
        
        public void SetTaxDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps) {
            SetTaxDepreciationForOfficeEquipmentById(officeEquipment.Id, taxDepreciation.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the tax schedule link and then links childId under the same relation name.
        /// </summary>
        public void SetTaxDepreciationForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearTaxDepreciationForOfficeEquipmentById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForOfficeEquipment"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Unlike the single-valued getters, this returns every linked cost center rather than the
        /// first one.
        /// </summary>
        public CostCenter[] GetCostCenterForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetCostCenterForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the cast array directly, without picking an element and without mapping an empty
        /// result to null.
        /// </summary>
        public CostCenter[] GetCostCenterForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((CostCenter[])(ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "CostCenterForOfficeEquipment", Type.GetType("ElroLia.OfficeEquipment"), Type.GetType("ElroLia.CostCenter"), nsName, token, useHttps)));
        }
        
        public void ClearCostCenterForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearCostCenterForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks every cost center in one BreakAssociation call, using BuildGuidsFromResources to
        /// turn the fetched resources into their ids.
        /// </summary>
        public void ClearCostCenterForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            CostCenter[] costCenter = GetCostCenterForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
            // Checks for both null and empty results, so an item with no cost centers sends no
            // BreakAssociation request.
            if (((costCenter != null) 
                        && (costCenter.Length > 0))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForOfficeEquipment"), officeEquipmentId, ServiceHelper.BuildGuidsFromResources(costCenter));
            }
        }
        
        /// <summary>
        /// Unlinks only the cost centers passed in. Their ids are built from the array before the
        /// by-id overload runs, so a null officeEquipment throws only after that conversion.
        /// </summary>
        public void RemoveCostCenterForOfficeEquipment(CostCenter[] costCenter, OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            RemoveCostCenterForOfficeEquipmentById(ServiceHelper.BuildGuidsFromResources(costCenter), officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlike Clear, this does not query current links. The caller's ids go straight to
        /// BreakAssociation, and nothing here checks that they are actually linked.
        /// </summary>
        public void RemoveCostCenterForOfficeEquipmentById(Guid[] costCenterIds, Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array skips the service call, although the service handle has
            // already been fetched above.
            if (((costCenterIds != null) 
                        && (costCenterIds.Length > 0))) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForOfficeEquipment"), officeEquipmentId, costCenterIds);
            }
        }
        
        /// <summary>
        /// Dereferences both arguments for their ids, then delegates to the by-id setter.
        /// </summary>
        public void SetCostCenterForOfficeEquipment(OfficeEquipment officeEquipment, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps) {
            SetCostCenterForOfficeEquipmentById(officeEquipment.Id, costCenter.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the whole set instead of adding to it. Trace: with cost centers A and B linked,
        /// setting C breaks A and B in one call and then links C, leaving only C.
        /// </summary>
        public void SetCostCenterForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Because this is the multi-valued Clear, every existing cost center is unlinked, not
            // just the first one.
            ClearCostCenterForOfficeEquipmentById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForOfficeEquipment"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Forwards the Id to the catalog item lookup below.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetAssociatedCatalogItemForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Performs a first-or-null read of the catalog item relation; the cast fails if the helper
        /// returns any other array type.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            FixedAssetCatalogItem[] associatedCatalogItem = ((FixedAssetCatalogItem[])(ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "AssociatedCatalogItemForOfficeEquipment", Type.GetType("ElroLia.OfficeEquipment"), Type.GetType("ElroLia.FixedAssetCatalogItem"), nsName, token, useHttps)));
            if ((associatedCatalogItem.Length > 0)) {
                return associatedCatalogItem[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearAssociatedCatalogItemForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearAssociatedCatalogItemForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the catalog item link found by the getter, and does nothing when the getter
        /// returns null.
        /// </summary>
        public void ClearAssociatedCatalogItemForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetCatalogItem associatedCatalogItem = GetAssociatedCatalogItemForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
            if ((associatedCatalogItem != null)) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForOfficeEquipment"), officeEquipmentId, new Guid[] {
                            associatedCatalogItem.Id});
            }
        }
        
        public void SetAssociatedCatalogItemForOfficeEquipment(OfficeEquipment officeEquipment, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps) {
            SetAssociatedCatalogItemForOfficeEquipmentById(officeEquipment.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the previous catalog item and then links childId, so the relation ends up holding
        /// childId.
        /// </summary>
        public void SetAssociatedCatalogItemForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearAssociatedCatalogItemForOfficeEquipmentById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForOfficeEquipment"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Forwards the Id to the status lookup below.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetStatusForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the status resource through the StatusForOfficeEquipment relation and returns
        /// element 0, or null when none is linked.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            FixedAssetStatusResourceType[] status = ((FixedAssetStatusResourceType[])(ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "StatusForOfficeEquipment", Type.GetType("ElroLia.OfficeEquipment"), Type.GetType("ElroLia.FixedAssetStatusResourceType"), nsName, token, useHttps)));
            if ((status.Length > 0)) {
                return status[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearStatusForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearStatusForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the current status link when there is one; the request uses the same relation
        /// name as the lookup.
        /// </summary>
        public void ClearStatusForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetStatusResourceType status = GetStatusForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
            if ((status != null)) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForOfficeEquipment"), officeEquipmentId, new Guid[] {
                            status.Id});
            }
        }
        
        public void SetStatusForOfficeEquipment(OfficeEquipment officeEquipment, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps) {
            SetStatusForOfficeEquipmentById(officeEquipment.Id, status.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Trace: with status S1 linked, a call with S2 breaks S1 in Clear and then links S2, so at
        /// most one status stays linked through this path.
        /// </summary>
        public void SetStatusForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearStatusForOfficeEquipmentById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("StatusForOfficeEquipment"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Forwards the Id to the IsInstalled lookup below.
        /// </summary>
        public InventoryRule GetIsInstalledForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetIsInstalledForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns an InventoryRule linked under the IsInstalled relation name. The IsApplicable
        /// relation below uses the same child type under a different name, so the two links are
        /// kept apart.
        /// </summary>
        public InventoryRule GetIsInstalledForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            InventoryRule[] isInstalled = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "IsInstalledForOfficeEquipment", Type.GetType("ElroLia.OfficeEquipment"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
            if ((isInstalled.Length > 0)) {
                return isInstalled[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsInstalledForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearIsInstalledForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the IsInstalled link returned by the getter; an IsApplicable link to the
        /// same rule is unaffected.
        /// </summary>
        public void ClearIsInstalledForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isInstalled = GetIsInstalledForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
            if ((isInstalled != null)) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForOfficeEquipment"), officeEquipmentId, new Guid[] {
                            isInstalled.Id});
            }
        }
        
        public void SetIsInstalledForOfficeEquipment(OfficeEquipment officeEquipment, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
            SetIsInstalledForOfficeEquipmentById(officeEquipment.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears and then links childId under IsInstalledForOfficeEquipment, the name the getter
        /// also reads.
        /// </summary>
        public void SetIsInstalledForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsInstalledForOfficeEquipmentById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForOfficeEquipment"), parentId, new Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Forwards the Id to the IsApplicable lookup below.
        /// </summary>
        public InventoryRule GetIsApplicableForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetIsApplicableForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Applies the first-or-null rule under the IsApplicableForOfficeEquipment name; an empty
        /// cast array yields null.
        /// </summary>
        public InventoryRule GetIsApplicableForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            InventoryRule[] isApplicable = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "IsApplicableForOfficeEquipment", Type.GetType("ElroLia.OfficeEquipment"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
            if ((isApplicable.Length > 0)) {
                return isApplicable[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsApplicableForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearIsApplicableForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sends BreakAssociation only when the getter finds a linked rule, using that rule's id
        /// alone.
        /// </summary>
        public void ClearIsApplicableForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isApplicable = GetIsApplicableForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
            if ((isApplicable != null)) {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForOfficeEquipment"), officeEquipmentId, new Guid[] {
                            isApplicable.Id});
            }
        }
        
        /// <summary>
        /// Forwards both Ids to SetIsApplicableForOfficeEquipmentById, so a null argument throws
        /// before that call is made.
        /// </summary>
        public void SetIsApplicableForOfficeEquipment(OfficeEquipment officeEquipment, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
            SetIsApplicableForOfficeEquipmentById(officeEquipment.Id, isApplicable.Id, nsName, token, useHttps);
        }
    }
}
