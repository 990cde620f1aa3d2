/*
 * Manages the links between a Rack resource and related resources held by a remote resource model
 * service, with one relation key string for each kind of link. Each relation has overloads that
 * take resource objects, turn them into ids and forward to a ById method where the work happens.
 * Reads go through ServiceHelper.GetAssociatedResourcesForParent with the relation key and the
 * Rack and child types. Writes get a ResourceModelService from ServiceHelper.GetService and call
 * BreakAssociation or FormAssociation with the Guid that EnumHelper.GetGuidForEnum returns for the
 * same key. Every Set clears the relation before forming the new link, and Clear methods read the
 * current links first so they know which ids to break. Most relations are read as single-valued
 * (first result or null); assets and cost centers are handled as arrays and have an extra Remove
 * pair.
 */
namespace ElroLia {
    using global::System;
    using JalteZa.Core;
    using Alvovio.Workflow.Core;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System.Xml.Serialization;
    using global::System.Runtime.CompilerServices;
    
    
    #pragma warning disable 1591

    public partial class ResourceService {

        /// <summary>
        /// Replaces the rack's user-owner link with childId. ClearUserOwnersForRackById removes
        /// whatever is linked now, and FormAssociation then links the one child under the Guid for
        /// the UserOwnersForRack key. The service proxy is fetched before the clear runs and is
        /// used only for the final FormAssociation call.
        /// </summary>
        public void SetUserOwnersForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName,token, useHttps);
            // Clearing first is what makes this a replace rather than an add. The clear has
            // already taken effect by the time FormAssociation runs, so if that second call
            // throws, the relation is left empty.
            this.ClearUserOwnersForRackById(parentId, nsName, token, useHttps);
            // The key string is turned into the association Guid by EnumHelper.GetGuidForEnum. It
            // must match the key the clearing code uses, or the two calls would act on different
            // relations.
            service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForRack"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Only rack.Id is read, so a null rack throws NullReferenceException before any service
        /// call is made.
        /// </summary>
        public Asset[] GetAssociatedAssetsForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetAssociatedAssetsForRackById(rack.Id, nsName, token,useHttps);
        }

        /// <summary>
        /// The relation name and the two type names must match the registered association and the
        /// ElroLia types. If Type.GetType cannot resolve a name, it returns null, and the helper
        /// receives null for that type.
        /// </summary>
        public Asset[] GetAssociatedAssetsForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            // The string key selects the relation on the service side. The cast needs the helper's
            // result to be an Asset[] at run time, or it throws InvalidCastException. The array is
            // returned unchanged, with no first-element selection, so callers get every linked
            // asset.
            return ((Asset[])(ServiceHelper.GetAssociatedResourcesForParent(rackId, "AssociatedAssetsForRack", global::System.Type.GetType("ElroLia.Rack"), global::System.Type.GetType("ElroLia.Asset"), nsName, token,useHttps)));
        }

        /// <summary>
        /// Forwards rack.Id; the read and unlink happen in ClearAssociatedAssetsForRackById.
        /// </summary>
        public void ClearAssociatedAssetsForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearAssociatedAssetsForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks every asset currently associated with the rack in one BreakAssociation call.
        /// Example: if the rack is linked to assets A and B, the read returns [A, B],
        /// BuildGuidsFromResources turns them into their two ids, and both links are broken
        /// together.
        /// </summary>
        public void ClearAssociatedAssetsForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            // The service is obtained before the read, so GetService runs even when nothing turns
            // out to be linked and no write follows.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Asset[] associatedResources = this.GetAssociatedAssetsForRackById(rackId, nsName, token, useHttps);
            // A null or empty read skips BreakAssociation, so clearing a rack that has no assets
            // makes no write call.
            if (((associatedResources != null) 
                        && (associatedResources.Length > 0))) {
                // The same key string is used here and in the read just above, so the ids being
                // broken are the ones that relation returned.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForRack"), rackId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
        }

        /// <summary>
        /// Turns the given assets into ids with BuildGuidsFromResources and forwards them. Assets
        /// that are not in the array keep their link.
        /// </summary>
        public void RemoveAssociatedAssetsForRack(Asset[] associatedAssets, Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            this.RemoveAssociatedAssetsForRackById(ServiceHelper.BuildGuidsFromResources(associatedAssets), rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlike the Clear method, this does not read the current links and breaks exactly the ids
        /// passed in. Example: with assets A and B linked, passing [A] leaves B linked, and passing
        /// an id that is not linked is sent to the service as is.
        /// </summary>
        public void RemoveAssociatedAssetsForRackById(global::System.Guid[] associatedAssetsIds, global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Null or empty ids make this a no-op apart from fetching the service.
            if (((associatedAssetsIds != null) 
                        && (associatedAssetsIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForRack"), rackId, associatedAssetsIds);
            }
        }

        /// <summary>
        /// Although the relation holds an array of assets, this takes a single asset and goes
        /// through the ById Set, which replaces the whole array.
        /// </summary>
        public void SetAssociatedAssetsForRack(Rack rack, Asset associatedAssets, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetAssociatedAssetsForRackById(rack.Id, associatedAssets.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// ClearAssociatedAssetsForRackById breaks every current asset link, so after this the rack
        /// holds only childId. Example: a rack linked to A and B, Set with C, ends with [C], not
        /// [A, B, C].
        /// </summary>
        public void SetAssociatedAssetsForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName,token, useHttps);
            this.ClearAssociatedAssetsForRackById(parentId, nsName, token, useHttps);
            // This key string is shared by the Get, Clear and Remove methods for assets. Changing
            // one without the others would make them work on different relations.
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForRack"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Only rack.Id is read; a null rack throws before the service is contacted.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetBookDepreciationForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Book, custom and tax depreciation all return DepreciationSchedule. Only the relation key
        /// string tells them apart, so each method must keep its own key.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            DepreciationSchedule[] results = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(rackId, "BookDepreciationForRack", global::System.Type.GetType("ElroLia.Rack"), global::System.Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps)));
            // Treats the relation as single-valued. An empty array yields null, and when several
            // schedules are linked, the first one the helper returns is used.
            if ((results.Length > 0)) {
                return results[0];
            }
            return null;
        }

        /// <summary>
        /// Forwards rack.Id to the ById clear.
        /// </summary>
        public void ClearBookDepreciationForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearBookDepreciationForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the current schedule through the Get above and breaks only that one link. If more
        /// than one schedule were linked, only the first returned would be removed.
        /// </summary>
        public void ClearBookDepreciationForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule associatedResource = this.GetBookDepreciationForRackById(rackId, nsName, token, useHttps);
            // A null from the Get means nothing is linked, so no BreakAssociation call is made.
            if ((associatedResource != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForRack"), rackId, new global::System.Guid[] {
                            associatedResource.Id});
            }
        }

        /// <summary>
        /// Only rack.Id and bookDepreciation.Id are read; a null for either throws before any
        /// service call.
        /// </summary>
        public void SetBookDepreciationForRack(Rack rack, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetBookDepreciationForRackById(rack.Id, bookDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The previous book schedule, if any, is unlinked before childId is linked, so repeated
        /// Sets do not pile up links under this key.
        /// </summary>
        public void SetBookDepreciationForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName,token, useHttps);
            this.ClearBookDepreciationForRackById(parentId, nsName, token, useHttps);
            // The key matches the one in the Get and Clear above, so a later Get returns the
            // schedule linked here.
            service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForRack"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// DepartmentOwners and Department (further down) both return Department but use separate
        /// relation keys, so they are independent links.
        /// </summary>
        public Department GetDepartmentOwnersForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetDepartmentOwnersForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first linked department, or null when the result array is empty.
        /// </summary>
        public Department GetDepartmentOwnersForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            Department[] results = ((Department[])(ServiceHelper.GetAssociatedResourcesForParent(rackId, "DepartmentOwnersForRack", global::System.Type.GetType("ElroLia.Rack"), global::System.Type.GetType("ElroLia.Department"), nsName, token, useHttps)));
            if ((results.Length > 0)) {
                return results[0];
            }
            return null;
        }

        /// <summary>
        /// Forwards rack.Id to the ById clear.
        /// </summary>
        public void ClearDepartmentOwnersForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearDepartmentOwnersForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the current department owner and breaks that link. It does nothing when the Get
        /// returns null.
        /// </summary>
        public void ClearDepartmentOwnersForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Department associatedResource = this.GetDepartmentOwnersForRackById(rackId, nsName, token, useHttps);
            if ((associatedResource != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForRack"), rackId, new global::System.Guid[] {
                            associatedResource.Id});
            }
        }

        /// <summary>
        /// Only the two Id values are read; the objects themselves are not sent.
        /// </summary>
        public void SetDepartmentOwnersForRack(Rack rack, Department departmentOwners, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetDepartmentOwnersForRackById(rack.Id, departmentOwners.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the current department-owner link, then links childId under the
        /// DepartmentOwnersForRack Guid.
        /// </summary>
        public void SetDepartmentOwnersForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName,token, useHttps);
            this.ClearDepartmentOwnersForRackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForRack"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Forwards rack.Id to the ById read.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetCustomDepreciationForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same shape as the book depreciation read but under the CustomDepreciationForRack key,
        /// with DepreciationSchedule again as the child type.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            DepreciationSchedule[] results = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(rackId, "CustomDepreciationForRack", global::System.Type.GetType("ElroLia.Rack"), global::System.Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps)));
            // Only the first result is used. An empty array gives null, which the Clear below
            // treats as nothing linked.
            if ((results.Length > 0)) {
                return results[0];
            }
            return null;
        }

        /// <summary>
        /// Forwards rack.Id to the ById clear.
        /// </summary>
        public void ClearCustomDepreciationForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearCustomDepreciationForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the custom-depreciation link. Book and tax links sit under other keys and
        /// are left alone.
        /// </summary>
        public void ClearCustomDepreciationForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule associatedResource = this.GetCustomDepreciationForRackById(rackId, nsName, token, useHttps);
            if ((associatedResource != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForRack"), rackId, new global::System.Guid[] {
                            associatedResource.Id});
            }
        }

        /// <summary>
        /// Only rack.Id and customDepreciation.Id are read.
        /// </summary>
        public void SetCustomDepreciationForRack(Rack rack, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetCustomDepreciationForRackById(rack.Id, customDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The clear runs first, so the rack ends with childId as its custom schedule and not
        /// alongside an older one.
        /// </summary>
        public void SetCustomDepreciationForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearCustomDepreciationForRackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForRack"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Forwards rack.Id. This is the plain department relation, separate from department
        /// owners.
        /// </summary>
        public Department GetDepartmentForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetDepartmentForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads under the DepartmentForRack key and returns the first department, or null for an
        /// empty array.
        /// </summary>
        public Department GetDepartmentForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            Department[] results = ((Department[])(ServiceHelper.GetAssociatedResourcesForParent(rackId, "DepartmentForRack", global::System.Type.GetType("ElroLia.Rack"), global::System.Type.GetType("ElroLia.Department"), nsName, token, useHttps)));
            if ((results.Length > 0)) {
                return results[0];
            }
            return null;
        }

        /// <summary>
        /// Forwards rack.Id to the ById clear.
        /// </summary>
        public void ClearDepartmentForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearDepartmentForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks the department the Get returns, and skips the write when it returns null.
        /// </summary>
        public void ClearDepartmentForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Department associatedResource = this.GetDepartmentForRackById(rackId, nsName, token, useHttps);
            if ((associatedResource != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForRack"), rackId, new global::System.Guid[] {
                            associatedResource.Id});
            }
        }

        /// <summary>
        /// Only rack.Id and department.Id are read.
        /// </summary>
        public void SetDepartmentForRack(Rack rack, Department department, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetDepartmentForRackById(rack.Id, department.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear then form under DepartmentForRack; the department-owner link is not touched.
        /// </summary>
        public void SetDepartmentForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName,token, useHttps);
            this.ClearDepartmentForRackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForRack"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Forwards rack.Id to the ById read.
        /// </summary>
        public Location GetLocationForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetLocationForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first linked location, or null when none is linked.
        /// </summary>
        public Location GetLocationForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            Location[] results = ((Location[])(ServiceHelper.GetAssociatedResourcesForParent(rackId, "LocationForRack", global::System.Type.GetType("ElroLia.Rack"), global::System.Type.GetType("ElroLia.Location"), nsName, token, useHttps)));
            if ((results.Length > 0)) {
                return results[0];
            }
            return null;
        }

        /// <summary>
        /// Forwards rack.Id to the ById clear.
        /// </summary>
        public void ClearLocationForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearLocationForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the link to the location the Get returns. With no location linked, only
        /// GetService and the read are called.
        /// </summary>
        public void ClearLocationForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Location associatedResource = this.GetLocationForRackById(rackId, nsName, token, useHttps);
            if ((associatedResource != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForRack"), rackId, new global::System.Guid[] {
                            associatedResource.Id});
            }
        }

        /// <summary>
        /// Only rack.Id and location.Id are read.
        /// </summary>
        public void SetLocationForRack(Rack rack, Location location, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetLocationForRackById(rack.Id, location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the rack's location: the current one is unlinked before childId is linked under
        /// LocationForRack.
        /// </summary>
        public void SetLocationForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName,token, useHttps);
            this.ClearLocationForRackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForRack"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Forwards rack.Id to the ById read.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetTaxDepreciationForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Tax depreciation reads DepreciationSchedule under its own TaxDepreciationForRack key,
        /// apart from book and custom.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            DepreciationSchedule[] results = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(rackId, "TaxDepreciationForRack", global::System.Type.GetType("ElroLia.Rack"), global::System.Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps)));
            // First result or null, the same single-valued rule as the other depreciation reads.
            if ((results.Length > 0)) {
                return results[0];
            }
            return null;
        }

        /// <summary>
        /// Forwards rack.Id to the ById clear.
        /// </summary>
        public void ClearTaxDepreciationForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearTaxDepreciationForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the tax-depreciation link found by the Get above.
        /// </summary>
        public void ClearTaxDepreciationForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule associatedResource = this.GetTaxDepreciationForRackById(rackId, nsName, token, useHttps);
            if ((associatedResource != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForRack"), rackId, new global::System.Guid[] {
                            associatedResource.Id});
            }
        }

        /// <summary>
        /// Only rack.Id and taxDepreciation.Id are read.
        /// </summary>
        public void SetTaxDepreciationForRack(Rack rack, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetTaxDepreciationForRackById(rack.Id, taxDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear then form, so the new schedule replaces the one the Get returned.
        /// </summary>
        public void SetTaxDepreciationForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearTaxDepreciationForRackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForRack"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Cost centers come back as an array, like assets, with no first-element selection.
        /// </summary>
        public CostCenter[] GetCostCenterForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetCostCenterForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the helper's result cast to CostCenter[]; an empty array passes through
        /// unchanged.
        /// </summary>
        public CostCenter[] GetCostCenterForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((CostCenter[])(ServiceHelper.GetAssociatedResourcesForParent(rackId, "CostCenterForRack", global::System.Type.GetType("ElroLia.Rack"), global::System.Type.GetType("ElroLia.CostCenter"), nsName, token, useHttps)));
        }

        /// <summary>
        /// Forwards rack.Id to the ById clear.
        /// </summary>
        public void ClearCostCenterForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearCostCenterForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks every current cost center in one BreakAssociation call, built from the ids of
        /// the array read through the Get.
        /// </summary>
        public void ClearCostCenterForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            CostCenter[] associatedResources = this.GetCostCenterForRackById(rackId, nsName, token, useHttps);
            // A null or empty read skips the write entirely.
            if (((associatedResources != null) 
                        && (associatedResources.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForRack"), rackId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }
        }

        /// <summary>
        /// Converts the given cost centers to ids and forwards them. Cost centers not passed in
        /// stay linked.
        /// </summary>
        public void RemoveCostCenterForRack(CostCenter[] costCenter, Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            this.RemoveCostCenterForRackById(ServiceHelper.BuildGuidsFromResources(costCenter), rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks exactly the ids given, without reading the current links first.
        /// </summary>
        public void RemoveCostCenterForRackById(global::System.Guid[] costCenterIds, global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Null or empty ids make this a no-op apart from fetching the service.
            if (((costCenterIds != null) 
                        && (costCenterIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForRack"), rackId, costCenterIds);
            }
        }

        /// <summary>
        /// Takes one cost center and goes through the ById Set, which replaces the whole array.
        /// </summary>
        public void SetCostCenterForRack(Rack rack, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetCostCenterForRackById(rack.Id, costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set on the cost-center array clears every current cost center first, so the rack is left
        /// with only childId. Example: linked to X and Y, Set with Z gives [Z].
        /// </summary>
        public void SetCostCenterForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName,token, useHttps);
            this.ClearCostCenterForRackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForRack"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Forwards rack.Id to the ById read.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetAssociatedCatalogItemForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads FixedAssetCatalogItem under the AssociatedCatalogItemForRack key and returns the
        /// first, or null.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            FixedAssetCatalogItem[] results = ((FixedAssetCatalogItem[])(ServiceHelper.GetAssociatedResourcesForParent(rackId, "AssociatedCatalogItemForRack", global::System.Type.GetType("ElroLia.Rack"), global::System.Type.GetType("ElroLia.FixedAssetCatalogItem"), nsName, token, useHttps)));
            if ((results.Length > 0)) {
                return results[0];
            }
            return null;
        }

        /// <summary>
        /// Forwards rack.Id to the ById clear.
        /// </summary>
        public void ClearAssociatedCatalogItemForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearAssociatedCatalogItemForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the link to the catalog item the Get returns; a null result means no write.
        /// </summary>
        public void ClearAssociatedCatalogItemForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetCatalogItem associatedResource = this.GetAssociatedCatalogItemForRackById(rackId, nsName, token, useHttps);
            if ((associatedResource != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForRack"), rackId, new global::System.Guid[] {
                            associatedResource.Id});
            }
        }

        /// <summary>
        /// Only rack.Id and associatedCatalogItem.Id are read.
        /// </summary>
        public void SetAssociatedCatalogItemForRack(Rack rack, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetAssociatedCatalogItemForRackById(rack.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the catalog item: the current one is unlinked, then childId is linked.
        /// </summary>
        public void SetAssociatedCatalogItemForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearAssociatedCatalogItemForRackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForRack"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Forwards rack.Id to the ById read.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetStatusForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Status is held as a link to a FixedAssetStatusResourceType, not as a field on the rack;
        /// the first linked one is returned, or null.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            FixedAssetStatusResourceType[] results = ((FixedAssetStatusResourceType[])(ServiceHelper.GetAssociatedResourcesForParent(rackId, "StatusForRack", global::System.Type.GetType("ElroLia.Rack"), global::System.Type.GetType("ElroLia.FixedAssetStatusResourceType"), nsName, token, useHttps)));
            if ((results.Length > 0)) {
                return results[0];
            }
            return null;
        }

        /// <summary>
        /// Forwards rack.Id to the ById clear.
        /// </summary>
        public void ClearStatusForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearStatusForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks the current status, and skips the write when the Get returns null.
        /// </summary>
        public void ClearStatusForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetStatusResourceType associatedResource = this.GetStatusForRackById(rackId, nsName, token, useHttps);
            if ((associatedResource != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForRack"), rackId, new global::System.Guid[] {
                            associatedResource.Id});
            }
        }

        /// <summary>
        /// Only rack.Id and status.Id are read.
        /// </summary>
        public void SetStatusForRack(Rack rack, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetStatusForRackById(rack.Id, status.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear then form, so changing status replaces the old link rather than adding a second
        /// one.
        /// </summary>
        public void SetStatusForRackById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName,token, useHttps);
            this.ClearStatusForRackById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("StatusForRack"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Forwards rack.Id to the ById read.
        /// </summary>
        public InventoryRule GetIsInstalledForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetIsInstalledForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The child type here is InventoryRule under the IsInstalledForRack key; the first result,
        /// or null for an empty array, is returned.
        /// </summary>
        public InventoryRule GetIsInstalledForRackById(global::System.Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            InventoryRule[] results = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(rackId, "IsInstalledForRack", global::System.Type.GetType("ElroLia.Rack"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
            if ((results.Length > 0)) {
                return results[0];
            }
            return null;
        }

        /// <summary>
        /// Forwards rack.Id to ClearIsInstalledForRackById, which is where the link is found and
        /// broken.
        /// </summary>
        public void ClearIsInstalledForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearIsInstalledForRackById(rack.Id, nsName, token, useHttps);
        }
    }

    #pragma warning restore 1591
}
