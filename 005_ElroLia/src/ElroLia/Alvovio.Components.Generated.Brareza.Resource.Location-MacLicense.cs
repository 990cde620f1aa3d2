/*
 * Reads and rewrites the links between a location and its related resources through a remote
 * resource-model service: installed and applicable inventory rules, default package rules, cost
 * center, subnets, manager and a parent location in the hierarchy. It also deletes locations and
 * loads MacLicense resources. Every operation takes a namespace name, security token and HTTPS
 * flag, and it gets a service from ServiceHelper.GetService or passes these values on to a method
 * that does. Each link is known by a string name that EnumHelper.GetGuidForEnum turns into the
 * association's Guid. Setters always clear the existing link before forming the new one.
 */
namespace ElroLia
{
    public partial class ResourceService
    {

        /// <summary>
        /// Removes the resource with this id in one call. No link held by the location is broken
        /// first.
        /// </summary>
        public void DeleteLocationById(global::System.Guid locationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Links of the location are not cleared here, so whatever the service does with them
            // decides what is left afterwards.
            service.DeleteResource(locationId);
        }

        /// <summary>
        /// Wrapper that takes an object. It reads location.Id, so a null location throws before any
        /// service call. Every object overload in this class follows the same pattern.
        /// </summary>
        public InventoryRule GetIsInstalledForLocation(Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForLocationById(location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads a link that holds one value. The service returns an array of linked rules, and
        /// this method returns only the first element, or null when the array is empty. For [R1,
        /// R2] it returns R1, and for [] it returns null.
        /// </summary>
        public InventoryRule GetIsInstalledForLocationById(global::System.Guid locationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The type names are not assembly-qualified, so Type.GetType only finds these types in
            // the calling assembly or the core library. The result is cast at run time to
            // InventoryRule[], which throws if the helper returns another array type.
            InventoryRule[] isInstalledList = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(locationId, "IsInstalledForLocation", global::System.Type.GetType("ElroLia.Location"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
            if ((isInstalledList.Length > 0))
            {
                return isInstalledList[0];
            }
            else
            {
                // Null means "no link". Clear relies on this to skip the break call.
                return null;
            }
        }

        public void ClearIsInstalledForLocation(Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForLocationById(location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Detaches the rule that the getter reports, which costs one extra lookup before the
        /// break. If nothing is linked, nothing is sent.
        /// </summary>
        public void ClearIsInstalledForLocationById(global::System.Guid locationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Goes through the public getter, so only the first linked rule is found and broken.
            InventoryRule isInstalled = this.GetIsInstalledForLocationById(locationId, nsName, token, useHttps);
            if ((isInstalled != null))
            {
                // The association Guid is looked up by name on every call. The child is passed as
                // a one-element Guid array because BreakAssociation takes a set of child ids.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForLocation"), locationId, new global::System.Guid[] {
                            isInstalled.Id});
            }
        }

        /// <summary>
        /// Reads isInstalled.Id, so a null rule throws here instead of clearing the link.
        /// </summary>
        public void SetIsInstalledForLocation(Location location, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForLocationById(location.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the link. parentId is the location and childId is the rule. The getter reports
        /// the new rule afterwards because the old one is broken first.
        /// </summary>
        public void SetIsInstalledForLocationById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Clearing must come before forming. If the order were reversed, the clear would find
            // the newly formed link and break it.
            this.ClearIsInstalledForLocationById(parentId, nsName, token, useHttps);
            // The service obtained above is used only for this call. The clear step fetches its
            // own service.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForLocation"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Same as the installed-rule methods, but for the "IsApplicableForLocation" association.
        /// </summary>
        public InventoryRule GetIsApplicableForLocation(Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForLocationById(location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first applicable rule, or null when the array is empty. Extra entries are
        /// ignored.
        /// </summary>
        public InventoryRule GetIsApplicableForLocationById(global::System.Guid locationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The same Location-to-InventoryRule type pair as the installed link. Only the
            // association name tells the two links apart.
            InventoryRule[] isApplicableList = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(locationId, "IsApplicableForLocation", global::System.Type.GetType("ElroLia.Location"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
            if ((isApplicableList.Length > 0))
            {
                return isApplicableList[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsApplicableForLocation(Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForLocationById(location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Looks up the current applicable rule and breaks only that link. An empty result means no
        /// call to BreakAssociation.
        /// </summary>
        public void ClearIsApplicableForLocationById(global::System.Guid locationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule isApplicable = this.GetIsApplicableForLocationById(locationId, nsName, token, useHttps);
            if ((isApplicable != null))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForLocation"), locationId, new global::System.Guid[] {
                            isApplicable.Id});
            }
        }

        /// <summary>
        /// Reads the Id of both objects, so either one being null throws before any remote work.
        /// </summary>
        public void SetIsApplicableForLocation(Location location, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForLocationById(location.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the applicable rule, then links childId, so one rule stays linked.
        /// </summary>
        public void SetIsApplicableForLocationById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            this.ClearIsApplicableForLocationById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForLocation"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Unlike the links above, this one holds many values, and the whole array is returned.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForLocation(Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackageRuleForLocationById(location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the array from the helper as it is, without taking its first element. An empty
        /// array means no default package rules.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForLocationById(global::System.Guid locationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(locationId, "DefaultPackageRuleForLocation", global::System.Type.GetType("ElroLia.Location"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
        }

        public void ClearDefaultPackageRuleForLocation(Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackageRuleForLocationById(location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Detaches every default package rule in one BreakAssociation call, not one call per rule.
        /// </summary>
        public void ClearDefaultPackageRuleForLocationById(global::System.Guid locationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The list is fetched through the getter, so the same association name and type pair
            // are used for the read and the break.
            InventoryRule[] defaultPackageRuleList = this.GetDefaultPackageRuleForLocationById(locationId, nsName, token, useHttps);
            // The break is skipped when the list is null or empty. For three linked rules, one
            // call sends three Guids.
            if ((!((defaultPackageRuleList == null)
                        || (defaultPackageRuleList.Length <= 0))))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForLocation"), locationId, ServiceHelper.BuildGuidsFromResources(defaultPackageRuleList));
            }
        }

        /// <summary>
        /// Removes only the given rules. Other linked rules stay in place. The objects are turned
        /// into Guids before the by-id overload is called.
        /// </summary>
        public void RemoveDefaultPackageRuleForLocation(InventoryRule[] defaultPackageRule, Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackageRuleForLocationById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks links to the given ids without first checking whether they are linked. The
        /// service is obtained even when the list turns out to be empty.
        /// </summary>
        public void RemoveDefaultPackageRuleForLocationById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid locationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or zero-length id array makes this a no-op.
            if ((!((defaultPackageRuleIds == null)
                        || (defaultPackageRuleIds.Length <= 0))))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForLocation"), locationId, defaultPackageRuleIds);
            }
        }

        /// <summary>
        /// Takes one rule, not an array, even though the link holds many values.
        /// </summary>
        public void SetDefaultPackageRuleForLocation(Location location, InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackageRuleForLocationById(location.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the whole set with one member. If rules A and B are linked and C is set, A and
        /// B are broken first, so the getter then returns [C].
        /// </summary>
        public void SetDefaultPackageRuleForLocationById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Call RemoveDefaultPackageRuleForLocationById and then form the link directly to add
            // a rule without dropping the others. This method always clears all of them.
            this.ClearDefaultPackageRuleForLocationById(parentId, nsName, token, useHttps);
            // Forms a link to exactly one child.
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForLocation"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Same read pattern for the location's cost center, which has a single value.
        /// </summary>
        public CostCenter GetCostCenterForLocation(Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetCostCenterForLocationById(location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first cost center linked through "CostCenterForLocation", or null when there
        /// is none.
        /// </summary>
        public CostCenter GetCostCenterForLocationById(global::System.Guid locationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The element type here is CostCenter. The cast and the type name passed to the helper
            // must match.
            CostCenter[] costCenterList = ((CostCenter[])(ServiceHelper.GetAssociatedResourcesForParent(locationId, "CostCenterForLocation", global::System.Type.GetType("ElroLia.Location"), global::System.Type.GetType("ElroLia.CostCenter"), nsName, token, useHttps)));
            if ((costCenterList.Length > 0))
            {
                return costCenterList[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearCostCenterForLocation(Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearCostCenterForLocationById(location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the link to the cost center the getter returns, if there is one.
        /// </summary>
        public void ClearCostCenterForLocationById(global::System.Guid locationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // A null result means nothing is linked and no break is sent.
            CostCenter costCenter = this.GetCostCenterForLocationById(locationId, nsName, token, useHttps);
            if ((costCenter != null))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForLocation"), locationId, new global::System.Guid[] {
                            costCenter.Id});
            }
        }

        /// <summary>
        /// Reads costCenter.Id, so a null cost center cannot be used to clear the link. Use
        /// ClearCostCenterForLocation for that.
        /// </summary>
        public void SetCostCenterForLocation(Location location, CostCenter costCenter, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetCostCenterForLocationById(location.Id, costCenter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the current cost center, then forms the new link, so the location keeps one cost
        /// center.
        /// </summary>
        public void SetCostCenterForLocationById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear and form are separate remote calls. If the form fails, the location is left
            // with no cost center.
            this.ClearCostCenterForLocationById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForLocation"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Subnets use the multi-valued pattern, like the default package rules.
        /// </summary>
        public Subnet[] GetSubnetForLocation(Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetSubnetForLocationById(location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every subnet linked to the location. An empty array means none.
        /// </summary>
        public Subnet[] GetSubnetForLocationById(global::System.Guid locationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Subnet is the child type. The location is the parent passed to the helper.
            return ((Subnet[])(ServiceHelper.GetAssociatedResourcesForParent(locationId, "SubnetForLocation", global::System.Type.GetType("ElroLia.Location"), global::System.Type.GetType("ElroLia.Subnet"), nsName, token, useHttps)));
        }

        public void ClearSubnetForLocation(Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearSubnetForLocationById(location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Detaches every linked subnet in a single call.
        /// </summary>
        public void ClearSubnetForLocationById(global::System.Guid locationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            Subnet[] subnetList = this.GetSubnetForLocationById(locationId, nsName, token, useHttps);
            // Skips the break when no subnets are linked.
            if ((!((subnetList == null)
                        || (subnetList.Length <= 0))))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SubnetForLocation"), locationId, ServiceHelper.BuildGuidsFromResources(subnetList));
            }
        }

        /// <summary>
        /// Turns the subnet objects into Guids with BuildGuidsFromResources, then removes only
        /// those links.
        /// </summary>
        public void RemoveSubnetForLocation(Subnet[] subnet, Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveSubnetForLocationById(ServiceHelper.BuildGuidsFromResources(subnet), location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sends the given subnet ids to BreakAssociation as they are. Subnets not in the list stay
        /// linked.
        /// </summary>
        public void RemoveSubnetForLocationById(global::System.Guid[] subnetIds, global::System.Guid locationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty array does nothing, but the service has already been obtained.
            if ((!((subnetIds == null)
                        || (subnetIds.Length <= 0))))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SubnetForLocation"), locationId, subnetIds);
            }
        }

        /// <summary>
        /// Despite the name, this replaces all subnets with the one given.
        /// </summary>
        public void SetSubnetForLocation(Location location, Subnet subnet, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetSubnetForLocationById(location.Id, subnet.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// For a location with subnets S1 and S2, setting S3 breaks S1 and S2 in one call, then
        /// links S3, so the getter returns [S3].
        /// </summary>
        public void SetSubnetForLocationById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Clearing comes first so the result holds exactly one subnet. To add a subnet while
            // keeping the others, this path cannot be used.
            this.ClearSubnetForLocationById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("SubnetForLocation"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Manager link, with a single value and a User child.
        /// </summary>
        public User GetManagerForLocation(Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetManagerForLocationById(location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first linked User, or null when there is none.
        /// </summary>
        public User GetManagerForLocationById(global::System.Guid locationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            User[] managerList = ((User[])(ServiceHelper.GetAssociatedResourcesForParent(locationId, "ManagerForLocation", global::System.Type.GetType("ElroLia.Location"), global::System.Type.GetType("ElroLia.User"), nsName, token, useHttps)));
            if ((managerList.Length > 0))
            {
                return managerList[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearManagerForLocation(Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearManagerForLocationById(location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the link to the current manager, if there is one.
        /// </summary>
        public void ClearManagerForLocationById(global::System.Guid locationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The getter's null result is what makes the break below optional.
            User manager = this.GetManagerForLocationById(locationId, nsName, token, useHttps);
            if ((manager != null))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ManagerForLocation"), locationId, new global::System.Guid[] {
                            manager.Id});
            }
        }

        public void SetManagerForLocation(Location location, User manager, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetManagerForLocationById(location.Id, manager.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the manager: the old link is cleared, then childId is linked as the only
        /// manager.
        /// </summary>
        public void SetManagerForLocationById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            this.ClearManagerForLocationById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ManagerForLocation"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Hierarchy link where both ends are Location resources.
        /// </summary>
        public Location GetHierarchyForLocation(Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetHierarchyForLocationById(location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first Location linked to this one through "HierarchyForLocation", or null.
        /// </summary>
        public Location GetHierarchyForLocationById(global::System.Guid locationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Parent and child types are both Location. The association name alone decides which
            // side this location is on.
            Location[] hierarchyList = ((Location[])(ServiceHelper.GetAssociatedResourcesForParent(locationId, "HierarchyForLocation", global::System.Type.GetType("ElroLia.Location"), global::System.Type.GetType("ElroLia.Location"), nsName, token, useHttps)));
            if ((hierarchyList.Length > 0))
            {
                return hierarchyList[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearHierarchyForLocation(Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearHierarchyForLocationById(location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the hierarchy link the getter reports, if there is one.
        /// </summary>
        public void ClearHierarchyForLocationById(global::System.Guid locationId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            Location hierarchy = this.GetHierarchyForLocationById(locationId, nsName, token, useHttps);
            if ((hierarchy != null))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("HierarchyForLocation"), locationId, new global::System.Guid[] {
                            hierarchy.Id});
            }
        }

        public void SetHierarchyForLocation(Location location, Location hierarchy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetHierarchyForLocationById(location.Id, hierarchy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// parentId is the location being changed and childId is the location it links to. Passing
        /// the same id for both is not checked here.
        /// </summary>
        public void SetHierarchyForLocationById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            this.ClearHierarchyForLocationById(parentId, nsName, token, useHttps);
            // Forms the new hierarchy link after the old one is cleared, so at most one is left.
            service.FormAssociation(EnumHelper.GetGuidForEnum("HierarchyForLocation"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Loads MacLicense resources for the given ids. fetchDataWith is passed on to the helper
        /// to choose which data classes come back with each one.
        /// </summary>
        public MacLicense[] GetMacLicenseByIds(global::System.Guid[] ids, MacLicenseDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The helper's result is cast to MacLicense[], which throws if it returns another
            // array type.
            return ((MacLicense[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.MacLicense"), nsName, token, useHttps)));
        }

        /// <summary>
        /// Loads every MacLicense in the namespace with the data classes asked for. No paging or
        /// filtering happens here.
        /// </summary>
        public MacLicense[] GetAllMacLicenses(MacLicenseDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The argument order differs from GetResourcesById: here the type comes first and the
            // data classes second.
            return ((MacLicense[])(ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.MacLicense"), fetchDataWith, nsName, token, useHttps)));
        }
    }
}
