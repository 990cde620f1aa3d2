/*
 * Reads and rewrites the links between a scanner and the resources tied to it (owning user,
 * assets, depreciation schedules, departments, location, cost centers, catalog item, status), each
 * link kind named by a relation string. Every relation has a pair of methods: one that takes the
 * resource objects and only unwraps their Id, and a ById form that does the work against a
 * ResourceModelService client built from nsName, token and useHttps. Reads go through
 * ServiceHelper.GetAssociatedResourcesForParent and are cast to the child array type. Set methods
 * call the matching Clear first and then FormAssociation, so the relation is replaced rather than
 * added to. Clear reuses the Get method to learn which child ids to pass to BreakAssociation.
 */
namespace ElroLia
{
    using global::System;
    using Alvovio.Workflow.Core.ResourceModelService;
    
    // class ResourceService
    public partial class ResourceService
    {
        // Get User for Scanner.UserOwnersForScanner
        public User GetUserOwnersForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The relation name, parent type and child type are passed together; the array cast
            // throws InvalidCastException if the helper returns a different array type, and the
            // Length test below needs a non-null array.
            User[] associatedResources = ((User[])(ServiceHelper.GetAssociatedResourcesForParent(scannerId, "UserOwnersForScanner", typeof(Scanner), typeof(User), nsName, token, useHttps)));
            // Single-valued read: an empty array maps to null, otherwise the first element wins.
            // If the service held two linked users, only index 0 is seen here, and so only that
            // one is broken by the Clear method.
            if ((associatedResources.Length > 0))
            {
                return associatedResources[0];
            }
            else
            {
                // A null return is what the Clear method tests to skip the BreakAssociation call
                // when nothing is linked.
                return null;
            }
        }
        
        // Clear User for Scanner.UserOwnersForScanner
        public void ClearUserOwnersForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only scanner.Id is used, so a null scanner throws NullReferenceException here before
            // any service call.
            this.ClearUserOwnersForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Two round trips when something is linked: one read through GetUserOwnersForScannerById,
        /// then one BreakAssociation for the id it found.
        /// </summary>
        public void ClearUserOwnersForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            // The current owner has to be fetched first because BreakAssociation needs the child
            // id and this method only receives the scanner id.
            User olduserOwners = this.GetUserOwnersForScannerById(scannerId, nsName, token, useHttps);
            if ((olduserOwners != null))
            {
                // The same relation string as the read is turned into a Guid; if the two strings
                // ever differ, Clear would look up one relation and break links in another.
                client.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForScanner"), scannerId, new global::System.Guid[1] { olduserOwners.Id});
            }
        }
        
        // Set User for Scanner.UserOwnersForScanner
        public void SetUserOwnersForScanner(Scanner scanner, User userOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects are reduced to their Id, so a null scanner or a null userOwners throws
            // before the service is contacted.
            this.SetUserOwnersForScannerById(scanner.Id, userOwners.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replace semantics: with owner A linked, setting B reads A, breaks A, then forms B.
        /// Setting A again breaks A and then re-forms it.
        /// </summary>
        public void SetUserOwnersForScannerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This client is only used for FormAssociation; the Clear call below builds its own
            // client from the same arguments.
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing must come before forming; reversed, the new link would be read back by the
            // Clear and broken again.
            this.ClearUserOwnersForScannerById(parentId, nsName, token, useHttps);
            // The child id is wrapped in a one-element array because FormAssociation takes a Guid
            // array.
            client.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForScanner"), parentId, new global::System.Guid[1] { childId});
        }
        
        // Get AssociatedAssets for Scanner.AssociatedAssetsForScanner
        public Asset[] GetAssociatedAssetsForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetAssociatedAssetsForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Multi-valued read: the whole cast array is returned unchanged, so callers get every
        /// linked asset or an empty array, not a single item.
        /// </summary>
        public Asset[] GetAssociatedAssetsForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return ((Asset[])(ServiceHelper.GetAssociatedResourcesForParent(scannerId, "AssociatedAssetsForScanner", typeof(Scanner), typeof(Asset), nsName, token, useHttps)));
        }
        
        // Clear AssociatedAssets for Scanner.AssociatedAssetsForScanner
        public void ClearAssociatedAssetsForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearAssociatedAssetsForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        public void ClearAssociatedAssetsForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            // All assets currently linked are read so that they can be broken in one call.
            Asset[] oldassociatedAssets = this.GetAssociatedAssetsForScannerById(scannerId, nsName, token, useHttps);
            // Both a null and an empty array skip the service call, so clearing a scanner with no
            // assets costs only the read.
            if (((oldassociatedAssets != null) 
                        && (oldassociatedAssets.Length > 0)))
            {
                // BuildGuidsFromResources turns the asset array into the id array; e.g. three
                // linked assets give one BreakAssociation call carrying three Guids.
                client.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForScanner"), scannerId, ServiceHelper.BuildGuidsFromResources(oldassociatedAssets));
            }
        }
        
        // Remove AssociatedAssets from Scanner.AssociatedAssetsForScanner
        public void RemoveAssociatedAssetsForScanner(Asset[] associatedAssets, Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Unlike Clear, this breaks only the assets passed in, not every asset linked to the
            // scanner.
            this.RemoveAssociatedAssetsForScannerById(ServiceHelper.BuildGuidsFromResources(associatedAssets), scanner.Id, nsName, token, useHttps);
        }
        
        public void RemoveAssociatedAssetsForScannerById(global::System.Guid[] associatedAssetsIds, global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The client is built before the null and length check, so it is created even when
            // nothing is removed.
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes the whole method a no-op apart from creating the
            // client.
            if (((associatedAssetsIds != null) 
                        && (associatedAssetsIds.Length > 0)))
            {
                // The caller's ids are passed as given; no check is made that they are currently
                // linked to this scanner.
                client.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForScanner"), scannerId, associatedAssetsIds);
            }
        }
        
        // Set AssociatedAssets for Scanner.AssociatedAssetsForScanner
        public void SetAssociatedAssetsForScanner(Scanner scanner, Asset associatedAssets, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Takes a single Asset, not an array, so this replaces the whole asset set with one
            // item.
            this.SetAssociatedAssetsForScannerById(scanner.Id, associatedAssets.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Because of the clear-then-form order, a scanner linked to assets A, B and C ends up
        /// linked only to childId, e.g. D; to add without dropping, form a link without calling
        /// this method.
        /// </summary>
        public void SetAssociatedAssetsForScannerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            // Breaks every asset link found by the multi-valued read, not just one.
            this.ClearAssociatedAssetsForScannerById(parentId, nsName, token, useHttps);
            // Only the single childId is linked after the clear, so the asset relation holds
            // exactly one entry when this returns.
            client.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForScanner"), parentId, new global::System.Guid[1] { childId});
        }
        
        // Get BookDepreciation for Scanner.BookDepreciationForScanner
        public DepreciationSchedule GetBookDepreciationForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetBookDepreciationForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same first-or-null pattern as the user read, here for the BookDepreciationForScanner
        /// relation.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The child type is DepreciationSchedule, which is also used by the custom and tax
            // relations; the relation string alone keeps the three apart.
            DepreciationSchedule[] associatedResources = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(scannerId, "BookDepreciationForScanner", typeof(Scanner), typeof(DepreciationSchedule), nsName, token, useHttps)));
            if ((associatedResources.Length > 0))
            {
                return associatedResources[0];
            }
            else
            {
                return null;
            }
        }
        
        // Clear BookDepreciation for Scanner.BookDepreciationForScanner
        public void ClearBookDepreciationForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearBookDepreciationForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// With no book schedule linked, the read returns null and no BreakAssociation call is
        /// made.
        /// </summary>
        public void ClearBookDepreciationForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule oldbookDepreciation = this.GetBookDepreciationForScannerById(scannerId, nsName, token, useHttps);
            if ((oldbookDepreciation != null))
            {
                // Breaks only the schedule returned by the read; any extra schedules beyond index
                // 0 stay linked.
                client.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForScanner"), scannerId, new global::System.Guid[1] { oldbookDepreciation.Id});
            }
        }
        
        // Set BookDepreciation for Scanner.BookDepreciationForScanner
        public void SetBookDepreciationForScanner(Scanner scanner, DepreciationSchedule bookDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetBookDepreciationForScannerById(scanner.Id, bookDepreciation.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// With schedule S1 linked, setting S2 breaks S1 and forms S2; S2 may be the same schedule
        /// used under the tax or custom relation, since the relations are independent.
        /// </summary>
        public void SetBookDepreciationForScannerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            // Must run before FormAssociation so the read inside it sees only the old link.
            this.ClearBookDepreciationForScannerById(parentId, nsName, token, useHttps);
            client.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForScanner"), parentId, new global::System.Guid[1] { childId});
        }
        
        // Get Department for Scanner.DepartmentOwnersForScanner
        public Department GetDepartmentOwnersForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetDepartmentOwnersForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same Department type as GetDepartmentForScannerById below; the two are kept apart only
        /// by the relation strings DepartmentOwnersForScanner and DepartmentForScanner.
        /// </summary>
        public Department GetDepartmentOwnersForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The cast and the Length check below rely on the helper giving back a non-null
            // Department array for this relation.
            Department[] associatedResources = ((Department[])(ServiceHelper.GetAssociatedResourcesForParent(scannerId, "DepartmentOwnersForScanner", typeof(Scanner), typeof(Department), nsName, token, useHttps)));
            if ((associatedResources.Length > 0))
            {
                return associatedResources[0];
            }
            else
            {
                return null;
            }
        }
        
        // Clear Department for Scanner.DepartmentOwnersForScanner
        public void ClearDepartmentOwnersForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearDepartmentOwnersForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears only the owning-department relation; the DepartmentForScanner link is untouched.
        /// </summary>
        public void ClearDepartmentOwnersForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            Department olddepartmentOwners = this.GetDepartmentOwnersForScannerById(scannerId, nsName, token, useHttps);
            if ((olddepartmentOwners != null))
            {
                // Passing one id in a new one-element array breaks just the link to that
                // department.
                client.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForScanner"), scannerId, new global::System.Guid[1] { olddepartmentOwners.Id});
            }
        }
        
        // Set Department for Scanner.DepartmentOwnersForScanner
        public void SetDepartmentOwnersForScanner(Scanner scanner, Department departmentOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetDepartmentOwnersForScannerById(scanner.Id, departmentOwners.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the owning department; the separate DepartmentForScanner relation is not
        /// affected by this call.
        /// </summary>
        public void SetDepartmentOwnersForScannerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            // The read inside Clear runs against the state before the new link exists, which is
            // why it precedes FormAssociation.
            this.ClearDepartmentOwnersForScannerById(parentId, nsName, token, useHttps);
            client.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForScanner"), parentId, new global::System.Guid[1] { childId});
        }
        
        // Get CustomDepreciation for Scanner.CustomDepreciationForScanner
        public DepreciationSchedule GetCustomDepreciationForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetCustomDepreciationForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// First-or-null read for the CustomDepreciationForScanner relation, using the same
        /// schedule type as book and tax depreciation.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            DepreciationSchedule[] associatedResources = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(scannerId, "CustomDepreciationForScanner", typeof(Scanner), typeof(DepreciationSchedule), nsName, token, useHttps)));
            if ((associatedResources.Length > 0))
            {
                return associatedResources[0];
            }
            else
            {
                return null;
            }
        }
        
        // Clear CustomDepreciation for Scanner.CustomDepreciationForScanner
        public void ClearCustomDepreciationForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearCustomDepreciationForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reading first supplies the schedule id that BreakAssociation needs, since only the
        /// scanner id is given.
        /// </summary>
        public void ClearCustomDepreciationForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule oldcustomDepreciation = this.GetCustomDepreciationForScannerById(scannerId, nsName, token, useHttps);
            if ((oldcustomDepreciation != null))
            {
                // If nothing is linked this line is skipped, so clearing an unlinked scanner has
                // no write.
                client.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForScanner"), scannerId, new global::System.Guid[1] { oldcustomDepreciation.Id});
            }
        }
        
        // Set CustomDepreciation for Scanner.CustomDepreciationForScanner
        public void SetCustomDepreciationForScanner(Scanner scanner, DepreciationSchedule customDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetCustomDepreciationForScannerById(scanner.Id, customDepreciation.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same clear-then-form replacement as the other single-valued setters, so the custom
        /// schedule relation keeps at most the new link afterwards.
        /// </summary>
        public void SetCustomDepreciationForScannerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first stops a second custom schedule from being linked next to the old one.
            this.ClearCustomDepreciationForScannerById(parentId, nsName, token, useHttps);
            client.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForScanner"), parentId, new global::System.Guid[1] { childId});
        }
        
        // Get Department for Scanner.DepartmentForScanner
        public Department GetDepartmentForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetDepartmentForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the DepartmentForScanner relation; shares the Department type with the owner
        /// relation but not its data.
        /// </summary>
        public Department GetDepartmentForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // An empty result array becomes a null return below, which callers and the Clear
            // method treat as no department.
            Department[] associatedResources = ((Department[])(ServiceHelper.GetAssociatedResourcesForParent(scannerId, "DepartmentForScanner", typeof(Scanner), typeof(Department), nsName, token, useHttps)));
            if ((associatedResources.Length > 0))
            {
                return associatedResources[0];
            }
            else
            {
                return null;
            }
        }
        
        // Clear Department for Scanner.DepartmentForScanner
        public void ClearDepartmentForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearDepartmentForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Only the first department from the read is broken; the owner-department relation is left
        /// alone.
        /// </summary>
        public void ClearDepartmentForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            Department olddepartment = this.GetDepartmentForScannerById(scannerId, nsName, token, useHttps);
            if ((olddepartment != null))
            {
                // The relation Guid is resolved from its name on each call rather than held in a
                // field.
                client.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForScanner"), scannerId, new global::System.Guid[1] { olddepartment.Id});
            }
        }
        
        // Set Department for Scanner.DepartmentForScanner
        public void SetDepartmentForScanner(Scanner scanner, Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetDepartmentForScannerById(scanner.Id, department.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replace semantics as elsewhere: old department broken via Clear, then the new id linked.
        /// </summary>
        public void SetDepartmentForScannerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDepartmentForScannerById(parentId, nsName, token, useHttps);
            // The new link is formed even when childId equals the one just broken, so re-setting
            // the same department ends in the same state through a break and a form.
            client.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForScanner"), parentId, new global::System.Guid[1] { childId});
        }
        
        // Get Location for Scanner.LocationForScanner
        public Location GetLocationForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetLocationForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// First-or-null read of the LocationForScanner relation.
        /// </summary>
        public Location GetLocationForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The element type passed must match the Location[] cast, or the cast throws
            // InvalidCastException.
            Location[] associatedResources = ((Location[])(ServiceHelper.GetAssociatedResourcesForParent(scannerId, "LocationForScanner", typeof(Scanner), typeof(Location), nsName, token, useHttps)));
            if ((associatedResources.Length > 0))
            {
                return associatedResources[0];
            }
            else
            {
                return null;
            }
        }
        
        // Clear Location for Scanner.LocationForScanner
        public void ClearLocationForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearLocationForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Read then break: location L linked gives one BreakAssociation carrying L's id; no
        /// location linked gives no write.
        /// </summary>
        public void ClearLocationForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            Location oldlocation = this.GetLocationForScannerById(scannerId, nsName, token, useHttps);
            if ((oldlocation != null))
            {
                // Breaks the single location found; the scanner has no location link afterwards if
                // only one was linked.
                client.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForScanner"), scannerId, new global::System.Guid[1] { oldlocation.Id});
            }
        }
        
        // Set Location for Scanner.LocationForScanner
        public void SetLocationForScanner(Scanner scanner, Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetLocationForScannerById(scanner.Id, location.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Setting location L2 over L1 first breaks L1 through the Clear call, then forms L2.
        /// </summary>
        public void SetLocationForScannerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearLocationForScannerById(parentId, nsName, token, useHttps);
            // The one-element array holds only childId, so exactly one location link is formed.
            client.FormAssociation(EnumHelper.GetGuidForEnum("LocationForScanner"), parentId, new global::System.Guid[1] { childId});
        }
        
        // Get TaxDepreciation for Scanner.TaxDepreciationForScanner
        public DepreciationSchedule GetTaxDepreciationForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetTaxDepreciationForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// First-or-null read of the TaxDepreciationForScanner relation.
        /// </summary>
        public DepreciationSchedule GetTaxDepreciationForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Shares DepreciationSchedule with the book and custom relations; only this relation
            // string selects tax links.
            DepreciationSchedule[] associatedResources = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(scannerId, "TaxDepreciationForScanner", typeof(Scanner), typeof(DepreciationSchedule), nsName, token, useHttps)));
            if ((associatedResources.Length > 0))
            {
                return associatedResources[0];
            }
            else
            {
                return null;
            }
        }
        
        // Clear TaxDepreciation for Scanner.TaxDepreciationForScanner
        public void ClearTaxDepreciationForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearTaxDepreciationForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Tax, book and custom schedule links are cleared independently; this touches only the tax
        /// relation.
        /// </summary>
        public void ClearTaxDepreciationForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule oldtaxDepreciation = this.GetTaxDepreciationForScannerById(scannerId, nsName, token, useHttps);
            if ((oldtaxDepreciation != null))
            {
                // Breaks only the tax schedule returned by the read.
                client.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForScanner"), scannerId, new global::System.Guid[1] { oldtaxDepreciation.Id});
            }
        }
        
        // Set TaxDepreciation for Scanner.TaxDepreciationForScanner
        public void SetTaxDepreciationForScanner(Scanner scanner, DepreciationSchedule taxDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetTaxDepreciationForScannerById(scanner.Id, taxDepreciation.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear then form, so the tax relation ends with just childId linked.
        /// </summary>
        public void SetTaxDepreciationForScannerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearTaxDepreciationForScannerById(parentId, nsName, token, useHttps);
            // Same relation string as the read and clear, so a later Get returns this childId if
            // it is the only link.
            client.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForScanner"), parentId, new global::System.Guid[1] { childId});
        }
        
        // Get CostCenters for Scanner.CostCenterForScanner
        public CostCenter[] GetCostCenterForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetCostCenterForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Multi-valued read: the full CostCenter array is returned, which may be empty.
        /// </summary>
        public CostCenter[] GetCostCenterForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // No first-element pick here, unlike the single-valued reads, so callers must handle
            // an array of any length.
            return ((CostCenter[])(ServiceHelper.GetAssociatedResourcesForParent(scannerId, "CostCenterForScanner", typeof(Scanner), typeof(CostCenter), nsName, token, useHttps)));
        }
        
        // Clear CostCenters for Scanner.CostCenterForScanner
        public void ClearCostCenterForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearCostCenterForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears every linked cost center in one BreakAssociation call.
        /// </summary>
        public void ClearCostCenterForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            // The read supplies the full set of cost-center ids; e.g. two linked gives a two-Guid
            // array below.
            CostCenter[] oldcostCenter = this.GetCostCenterForScannerById(scannerId, nsName, token, useHttps);
            // Null or empty results skip the break, so an unlinked scanner causes no write.
            if (((oldcostCenter != null) 
                        && (oldcostCenter.Length > 0)))
            {
                // The id array comes from BuildGuidsFromResources over the array just read.
                client.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForScanner"), scannerId, ServiceHelper.BuildGuidsFromResources(oldcostCenter));
            }
        }
        
        // Remove CostCenters from Scanner.CostCenterForScanner
        public void RemoveCostCenterForScanner(CostCenter[] costCenter, Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Converts the given cost centers to ids; only those are unlinked, others remain.
            this.RemoveCostCenterForScannerById(ServiceHelper.BuildGuidsFromResources(costCenter), scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Targeted removal by id, as opposed to ClearCostCenterForScannerById which drops all
        /// links.
        /// </summary>
        public void RemoveCostCenterForScannerById(global::System.Guid[] costCenterIds, global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes this a no-op beyond building the client.
            if (((costCenterIds != null) 
                        && (costCenterIds.Length > 0)))
            {
                // The ids are passed as supplied, without checking that each is currently linked
                // to the scanner.
                client.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForScanner"), scannerId, costCenterIds);
            }
        }
        
        // Set CostCenters for Scanner.CostCenterForScanner
        public void SetCostCenterForScanner(Scanner scanner, CostCenter costCenter, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Takes one CostCenter, so the scanner ends with only that cost center linked.
            this.SetCostCenterForScannerById(scanner.Id, costCenter.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// With cost centers X and Y linked, setting Z breaks both X and Y through Clear, then
        /// forms Z alone.
        /// </summary>
        public void SetCostCenterForScannerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing the whole set is what turns this setter into a replace rather than an add.
            this.ClearCostCenterForScannerById(parentId, nsName, token, useHttps);
            // Only the single childId is linked after the clear.
            client.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForScanner"), parentId, new global::System.Guid[1] { childId});
        }
        
        // Get AssociatedCatalogItem for Scanner.AssociatedCatalogItemForScanner
        public FixedAssetCatalogItem GetAssociatedCatalogItemForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetAssociatedCatalogItemForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// First-or-null read of the AssociatedCatalogItemForScanner relation.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The element type and the cast both use FixedAssetCatalogItem; a mismatch throws at
            // the cast.
            FixedAssetCatalogItem[] associatedResources = ((FixedAssetCatalogItem[])(ServiceHelper.GetAssociatedResourcesForParent(scannerId, "AssociatedCatalogItemForScanner", typeof(Scanner), typeof(FixedAssetCatalogItem), nsName, token, useHttps)));
            if ((associatedResources.Length > 0))
            {
                return associatedResources[0];
            }
            else
            {
                return null;
            }
        }
        
        // Clear AssociatedCatalogItem for Scanner.AssociatedCatalogItemForScanner
        public void ClearAssociatedCatalogItemForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearAssociatedCatalogItemForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Read then break, so only an existing catalog item causes a BreakAssociation call.
        /// </summary>
        public void ClearAssociatedCatalogItemForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            FixedAssetCatalogItem oldassociatedCatalogItem = this.GetAssociatedCatalogItemForScannerById(scannerId, nsName, token, useHttps);
            if ((oldassociatedCatalogItem != null))
            {
                // Breaks the single catalog item found at index 0 of the read.
                client.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForScanner"), scannerId, new global::System.Guid[1] { oldassociatedCatalogItem.Id});
            }
        }
        
        // Set AssociatedCatalogItem for Scanner.AssociatedCatalogItemForScanner
        public void SetAssociatedCatalogItemForScanner(Scanner scanner, FixedAssetCatalogItem associatedCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetAssociatedCatalogItemForScannerById(scanner.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the catalog item: the old link is broken via Clear, then childId is linked.
        /// </summary>
        public void SetAssociatedCatalogItemForScannerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            // Must precede FormAssociation so the new item is not picked up and broken by the read
            // inside Clear.
            this.ClearAssociatedCatalogItemForScannerById(parentId, nsName, token, useHttps);
            client.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForScanner"), parentId, new global::System.Guid[1] { childId});
        }
        
        // Get Status for Scanner.StatusForScanner
        public FixedAssetStatusResourceType GetStatusForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetStatusForScannerById(scanner.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// First-or-null read of the StatusForScanner relation, typed as
        /// FixedAssetStatusResourceType.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The relation string and the FixedAssetStatusResourceType element type travel
            // together; the array cast must agree with that type.
            FixedAssetStatusResourceType[] associatedResources = ((FixedAssetStatusResourceType[])(ServiceHelper.GetAssociatedResourcesForParent(scannerId, "StatusForScanner", typeof(Scanner), typeof(FixedAssetStatusResourceType), nsName, token, useHttps)));
            if ((associatedResources.Length > 0))
            {
                // With several statuses linked, only the first is returned.
                return associatedResources[0];
            }
            else
            {
                // Null means no status link exists for this scanner.
                return null;
            }
        }
        
        // Clear Status for Scanner.StatusForScanner
        public void ClearStatusForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only scanner.Id is passed on, so a null scanner throws NullReferenceException before
            // the ById method runs.
            this.ClearStatusForScannerById(scanner.Id, nsName, token, useHttps);
        }
    }
}
