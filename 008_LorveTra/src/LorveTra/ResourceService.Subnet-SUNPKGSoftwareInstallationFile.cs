/*
 * Reads, links and unlinks resources related to a Subnet or a SUNPKGSoftwareInstallationFile
 * through a remote resource-model service, and fetches, saves and deletes installation-file
 * resources. Every method takes nsName, token and useHttps only to obtain a service client from
 * ServiceHelper.GetService, and the methods keep no state of their own between calls. Each
 * relation is named by a string, turned into a GUID by EnumHelper.GetGuidForEnum for
 * FormAssociation and BreakAssociation, and read back through
 * ServiceHelper.GetAssociatedResourcesForParent with the parent and child types. Single-valued
 * relations return the first linked resource or null, while multi-valued relations return the
 * whole array. Every Set clears the relation before forming the new link, and the object overloads
 * forward only the object's Id to their ById forms.
 */
namespace LorveTra
{
    public partial class ResourceService
    {
        #region ServiceDeskProblemsForSubnet
        //associate
        public void SetServiceDeskProblemsForSubnetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            // This client is used only for the FormAssociation call below; the clear step that
            // runs first is given the same nsName, token and useHttps and gets its own client from
            // them.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear step runs before the new link is formed, so if FormAssociation then
            // throws, whatever the clear step removed stays removed and the subnet is left without
            // the new child as well.
            this.ClearServiceDeskProblemsForSubnetById(parentId, nsName, token, useHttps);
            // The relation is passed as a GUID looked up from its name, and the single child
            // travels as a one-element array because FormAssociation takes a list of child Ids.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSubnet"), parentId, new global::System.Guid[]{childId});
				
		}
        #endregion
        #region IsInstalledForSubnet
        //get
        public InventoryRule GetIsInstalledForSubnet(Subnet subnet, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            //return the first associated resource or null
            return this.GetIsInstalledForSubnetById(subnet.Id, nsName, token, useHttps);
        }
        //get by id
        public InventoryRule GetIsInstalledForSubnetById(global::System.Guid subnetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            //get the single resource
            InventoryRule[] results = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(subnetId, "IsInstalledForSubnet", global::System.Type.GetType("LorveTra.Subnet"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // Only the length is checked: an empty array yields null, and when two or more rules
            // are linked the first element in the order the helper returns wins, so a result of
            // length 2 returns results[0] and ignores results[1].
            if (results.Length > 0)
            {
                return results[0];
            }
            return null;
        }
        //remove
        public void ClearIsInstalledForSubnet(Subnet subnet, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			//remove the association
			this.ClearIsInstalledForSubnetById(subnet.Id, nsName, token, useHttps);
		}
        //remove by id
        public void ClearIsInstalledForSubnetById(global::System.Guid subnetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            //remove the association
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear reuses the getter to learn which rule to unlink, which costs one extra lookup
            // round trip and means only the rule the getter returns, the first one, is unlinked.
            InventoryRule current = GetIsInstalledForSubnetById(subnetId, nsName, token, useHttps);
            // A subnet with no IsInstalled rule makes this a no-op, so clearing an already empty
            // relation sends no BreakAssociation call.
            if (current != null)
            {
                // The subnet is the parent and the current rule's Id the only child in the break
                // request.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSubnet"), subnetId, new global::System.Guid[] { current.Id });
            }
        }
        //associate
        public void SetIsInstalledForSubnet(Subnet subnet, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only the two Ids are read, so a null subnet or isInstalled throws a
            // NullReferenceException before any service call is made.
            this.SetIsInstalledForSubnetById(subnet.Id, isInstalled.Id, nsName, token, useHttps);
        }
        //associate by id
        public void SetIsInstalledForSubnetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            //remove the associations
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first removes the rule the getter currently returns, so the FormAssociation
            // that follows replaces that rule with childId instead of linking it next to it.
            this.ClearIsInstalledForSubnetById(parentId, nsName, token, useHttps);
            // childId is not compared with the current rule, so setting the same rule again breaks
            // its link and then forms it anew.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSubnet"), parentId, new global::System.Guid[]{childId});
				
		}
        #endregion
        #region IsApplicableForSubnet
        //get
        public InventoryRule GetIsApplicableForSubnet(Subnet subnet, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            //return the first associated resource or null
            return this.GetIsApplicableForSubnetById(subnet.Id, nsName, token, useHttps);
        }
        //get by id
        public InventoryRule GetIsApplicableForSubnetById(global::System.Guid subnetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            //get the single resource
            InventoryRule[] results = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(subnetId, "IsApplicableForSubnet", global::System.Type.GetType("LorveTra.Subnet"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // Same first-or-null pick as the IsInstalled getter, here on the IsApplicableForSubnet
            // relation; the cast to InventoryRule[] throws InvalidCastException unless the helper
            // returned an array of exactly that element type or a derived one.
            if (results.Length > 0)
            {
                return results[0];
            }
            return null;
        }
        //remove
        public void ClearIsApplicableForSubnet(Subnet subnet, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			//remove the association
			this.ClearIsApplicableForSubnetById(subnet.Id, nsName, token, useHttps);
		}
        //remove by id
        public void ClearIsApplicableForSubnetById(global::System.Guid subnetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            //remove the association
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The lookup decides what to unlink, so Clear depends on the getter's first-element
            // rule and unlinks at most one rule per call.
            InventoryRule current = GetIsApplicableForSubnetById(subnetId, nsName, token, useHttps);
            if (current != null)
            {
                // The break names only the current rule, so an IsApplicable rule that the getter
                // does not return stays linked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSubnet"), subnetId, new global::System.Guid[] { current.Id });
            }
        }
        //associate
        public void SetIsApplicableForSubnet(Subnet subnet, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null isApplicable argument throws here while reading its Id, before the subnet's
            // current rule is cleared.
            this.SetIsApplicableForSubnetById(subnet.Id, isApplicable.Id, nsName, token, useHttps);
        }
        //associate by id
        public void SetIsApplicableForSubnetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            //remove the associations
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear must finish before FormAssociation; swapping the two calls would make the
            // getter inside Clear find and unlink a rule, possibly the one just formed.
            this.ClearIsApplicableForSubnetById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSubnet"), parentId, new global::System.Guid[]{childId});
				
		}
        #endregion
        #region ServiceDeskIncidentsForSubnet
        //get
        public LorveTra.ServiceDeskIncident[] GetServiceDeskIncidentsForSubnet(LorveTra.Subnet subnet, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This is a multi-valued relation: the full incident array is returned as the helper
            // produced it, with no first-element pick.
            return GetServiceDeskIncidentsForSubnetById(subnet.Id, nsName, token, useHttps);
        }
        //get by id
        public LorveTra.ServiceDeskIncident[] GetServiceDeskIncidentsForSubnetById(global::System.Guid subnetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Subnet is the parent type and ServiceDeskIncident the child type; both are resolved
            // by name with Type.GetType, which returns null when the name cannot be found in the
            // calling assembly or the core library.
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(subnetId, "ServiceDeskIncidentsForSubnet", global::System.Type.GetType("LorveTra.Subnet"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }
        //remove all
        public void ClearServiceDeskIncidentsForSubnet(LorveTra.Subnet subnet, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {   
            //remove the associations
            this.ClearServiceDeskIncidentsForSubnetById(subnet.Id, nsName, token, useHttps);
		}
        //remove all by id
        public void ClearServiceDeskIncidentsForSubnetById(global::System.Guid subnetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            //remove the associations
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Every incident currently linked is read first so that all of their Ids can be sent
            // in a single BreakAssociation call.
            ServiceDeskIncident[] current = GetServiceDeskIncidentsForSubnetById(subnetId, nsName, token, useHttps);
            // Both a null and an empty result skip the service call, so a subnet with no incidents
            // is left untouched.
            if (current != null && current.Length > 0)
            {
                // BuildGuidsFromResources turns the fetched incidents into their Ids; three linked
                // incidents give one break request carrying three GUIDs.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSubnet"), subnetId, ServiceHelper.BuildGuidsFromResources(current));
            }
        }
        //remove
        public void RemoveServiceDeskIncidentsForSubnet(LorveTra.ServiceDeskIncident[] serviceDeskIncidents, LorveTra.Subnet subnet, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The caller's incidents are reduced to their Ids before the ById form runs, so only
            // those Ids matter and the objects need not be fresh.
            this.RemoveServiceDeskIncidentsForSubnetById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), subnet.Id, nsName, token, useHttps);
        }
        //remove by id
        public void RemoveServiceDeskIncidentsForSubnetById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid subnetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Unlike Clear, this method does not read the current links; it sends exactly the Ids
            // it was given, without checking that they are linked to the subnet.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            //remove the association for any specified resources
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                // An array holding two incident Ids unlinks both in one request, while a null or
                // empty array makes removal a no-op.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSubnet"), subnetId, serviceDeskIncidentsIds);
            }
        }
        //associate
        public void SetServiceDeskIncidentsForSubnet(LorveTra.Subnet subnet, LorveTra.ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A single incident is passed, and its Id becomes the only child of the new link.
            this.SetServiceDeskIncidentsForSubnetById(subnet.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        //associate by id
        public void SetServiceDeskIncidentsForSubnetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            //remove the associations
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear removes every incident link before the new one is formed, so Set replaces the
            // whole list with one entry: a subnet linked to incidents A and B ends up linked only
            // to C after C is set.
            this.ClearServiceDeskIncidentsForSubnetById(parentId, nsName, token, useHttps);
            // After this call the getter should see one incident, childId, unless another link is
            // formed between the clear and this call.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSubnet"), parentId, new global::System.Guid[]{childId});
				
		}
        #endregion
        #region IsUpgradableForSubnet
        //get
        public InventoryRule GetIsUpgradableForSubnet(Subnet subnet, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            //return the first associated resource or null
            return this.GetIsUpgradableForSubnetById(subnet.Id, nsName, token, useHttps);
        }
        //get by id
        public InventoryRule GetIsUpgradableForSubnetById(global::System.Guid subnetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            //get the single resource
            InventoryRule[] results = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(subnetId, "IsUpgradableForSubnet", global::System.Type.GetType("LorveTra.Subnet"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // The IsUpgradable getter applies the same first-or-null rule, so callers must handle
            // a null return whenever no rule is linked.
            if (results.Length > 0)
            {
                return results[0];
            }
            return null;
        }
        //remove
        public void ClearIsUpgradableForSubnet(Subnet subnet, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			//remove the association
			this.ClearIsUpgradableForSubnetById(subnet.Id, nsName, token, useHttps);
		}
        //remove by id
        public void ClearIsUpgradableForSubnetById(global::System.Guid subnetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            //remove the association
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current rule is found through the getter above, which means one lookup call runs
            // before any break.
            InventoryRule current = GetIsUpgradableForSubnetById(subnetId, nsName, token, useHttps);
            // No linked rule means no break request is sent.
            if (current != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSubnet"), subnetId, new global::System.Guid[] { current.Id });
            }
        }
        //associate
        public void SetIsUpgradableForSubnet(Subnet subnet, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both Ids are read here, so a null subnet or isUpgradable fails before the service is
            // reached.
            this.SetIsUpgradableForSubnetById(subnet.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        //associate by id
        public void SetIsUpgradableForSubnetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            //remove the associations
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The old rule is unlinked first so the relation holds only the new one; a failure in
            // FormAssociation afterwards leaves the subnet with no IsUpgradable rule.
            this.ClearIsUpgradableForSubnetById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSubnet"), parentId, new global::System.Guid[]{childId});
				
		}
        #endregion
        #region DefaultPackagePolicyForSubnet
        //get
        public LorveTra.InventoryRule[] GetDefaultPackagePolicyForSubnet(LorveTra.Subnet subnet, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Although each child is an InventoryRule, this relation is multi-valued, so an array
            // is returned rather than a single rule or null.
            return GetDefaultPackagePolicyForSubnetById(subnet.Id, nsName, token, useHttps);
        }
        //get by id
        public LorveTra.InventoryRule[] GetDefaultPackagePolicyForSubnetById(global::System.Guid subnetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The relation name, parent type and child type passed here must match what the
            // service stores for the relation, or the cast and lookup give no useful result.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(subnetId, "DefaultPackagePolicyForSubnet", global::System.Type.GetType("LorveTra.Subnet"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }
        //remove all
        public void ClearDefaultPackagePolicyForSubnet(LorveTra.Subnet subnet, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {   
            //remove the associations
            this.ClearDefaultPackagePolicyForSubnetById(subnet.Id, nsName, token, useHttps);
		}
        //remove all by id
        public void ClearDefaultPackagePolicyForSubnetById(global::System.Guid subnetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            //remove the associations
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current policies are read so that the break call can name them all at once.
            InventoryRule[] current = GetDefaultPackagePolicyForSubnetById(subnetId, nsName, token, useHttps);
            // With no linked policies nothing is sent to the service.
            if (current != null && current.Length > 0)
            {
                // One BreakAssociation call carries the Id of every currently linked policy.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSubnet"), subnetId, ServiceHelper.BuildGuidsFromResources(current));
            }
        }
        //remove
        public void RemoveDefaultPackagePolicyForSubnet(LorveTra.InventoryRule[] defaultPackagePolicy, LorveTra.Subnet subnet, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // BuildGuidsFromResources receives the caller's array as given before the ById form
            // runs its null and empty checks.
            this.RemoveDefaultPackagePolicyForSubnetById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), subnet.Id, nsName, token, useHttps);
        }
        //remove by id
        public void RemoveDefaultPackagePolicyForSubnetById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid subnetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The client is created even when the Id array turns out to be null or empty and no
            // call follows.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            //remove the association for any specified resources
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                // Only the listed policy Ids are unlinked; any other policies linked to the subnet
                // stay in place.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSubnet"), subnetId, defaultPackagePolicyIds);
            }
        }
        //associate
        public void SetDefaultPackagePolicyForSubnet(LorveTra.Subnet subnet, LorveTra.InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A single policy is passed, and it becomes the subnet's only default package policy
            // once Set completes.
            this.SetDefaultPackagePolicyForSubnetById(subnet.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        //associate by id
        public void SetDefaultPackagePolicyForSubnetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            //remove the associations
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing every linked policy first means Set replaces the whole list: a subnet with
            // policies P1 and P2 keeps only P3 after P3 is set.
            this.ClearDefaultPackagePolicyForSubnetById(parentId, nsName, token, useHttps);
            // The new link is formed after the clear, so there is a moment when the subnet has no
            // default package policy at all.
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSubnet"), parentId, new global::System.Guid[]{childId});
				
		}
        #endregion
        /// <summary>
        /// Fetches installation-file resources for the given Ids; fetchDataWith lists which data
        /// classes the helper should load with them, and its result is cast to the typed array.
        /// </summary>
        public LorveTra.SUNPKGSoftwareInstallationFile[] GetSUNPKGSoftwareInstallationFileByIds(global::System.Guid[] ids, LorveTra.SUNPKGSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (SUNPKGSoftwareInstallationFile[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.SUNPKGSoftwareInstallationFile"), nsName, token, useHttps);
        }
        /// <summary>
        /// Returns every resource of the installation-file type known to the service, with the data
        /// classes named in fetchDataWith.
        /// </summary>
        public LorveTra.SUNPKGSoftwareInstallationFile[] GetAllSUNPKGSoftwareInstallationFiles(LorveTra.SUNPKGSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (SUNPKGSoftwareInstallationFile[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.SUNPKGSoftwareInstallationFile"), fetchDataWith, nsName, token, useHttps);
        }
        /// <summary>
        /// Creates the resource first when its Id is Guid.Empty, then saves its fields through
        /// SaveResource and returns the saved resource's GUID.
        /// </summary>
        public global::System.Guid SaveSUNPKGSoftwareInstallationFile(LorveTra.SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {                
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);       
            // isNew records whether the create branch ran; it is the only value carried from the
            // create step to the code after the save.
            bool isNew = false;
            //create if it doesn't exist
            if (sUNPKGSoftwareInstallationFile.Id.Equals(global::System.Guid.Empty))
            {                                
                // An Id equal to Guid.Empty marks a resource that has never been created, so a
                // call with an empty Id creates one on the service before saving.
                isNew = true;
                // Only Name, Description and the type are sent to create the resource; the other
                // fields reach the service through the SaveResource call below.
                SUNPKGSoftwareInstallationFile created = (SUNPKGSoftwareInstallationFile) ServiceHelper.CreateResource(sUNPKGSoftwareInstallationFile.Name, sUNPKGSoftwareInstallationFile.Description, global::System.Type.GetType("LorveTra.SUNPKGSoftwareInstallationFile"), nsName, token, useHttps);
                //set the protected info on the original sUNPKGSoftwareInstallationFile resource
                sUNPKGSoftwareInstallationFile.SetProtectedInfo("_id", created.Id);
                // Owner, creation date and creator come from the created resource so the caller's
                // object holds the values the service assigned.
                sUNPKGSoftwareInstallationFile.OwnerNSGUID = created.OwnerNSGUID;
                sUNPKGSoftwareInstallationFile.CreateDate = created.CreateDate;
                sUNPKGSoftwareInstallationFile.CreatedBy = created.CreatedBy;
            }
            // Built after the create branch, so for a new resource it carries the values just
            // copied from the created one.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(sUNPKGSoftwareInstallationFile);            
            global::System.Collections.ArrayList optionalData = new global::System.Collections.ArrayList();  
            global::System.Collections.ArrayList dirtyOptionalAttributes = new global::System.Collections.ArrayList();
            // optionalData is never filled before this line, so ClassData is always set to an
            // empty DataClassData array and no data-class data is sent with the save.
            resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])optionalData.ToArray(typeof (Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
            try
            {                
                // This is the call that stores the resource's fields; the create step above only
                // makes a resource with a name and description.
                service.SaveResource(resourceData);
            }
            catch(global::System.Exception ex)
            {
                // The new exception names the type and Id, for example "Error saving resource:
                // SUNPKGSoftwareInstallationFile - " followed by the Id, and keeps the service
                // error as its inner exception; since the throw leaves the method, dirty
                // attributes are cleared only after a successful save.
                throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "SUNPKGSoftwareInstallationFile", sUNPKGSoftwareInstallationFile.Id), ex);
            }
            //null out the dirty attribute array on the original sUNPKGSoftwareInstallationFile resource
            sUNPKGSoftwareInstallationFile.ClearDirtyAttributes();
            if(isNew)
            {
                bool isId = true;
                Alvovio.Workflow.Core.ResourceModelService7.DataClassData classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
            }
            // The GUID returned is the one held in resourceData, which was built from the resource
            // before the save, not a value read back from the service.
            return resourceData.ResourceGUID;
        }
        public void DeleteSUNPKGSoftwareInstallationFile(LorveTra.SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {                
            // Only the Id of the object is used; a null argument throws before any service call.
            this.DeleteSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        public void DeleteSUNPKGSoftwareInstallationFileById(global::System.Guid sUNPKGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {  
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);  
            // Only the resource itself is deleted; this method breaks none of its associations
            // first.
            service.DeleteResource(sUNPKGSoftwareInstallationFileId);
        }
        #region SoftwareInstallationTypeForSUNPKGSoftwareInstallationFile
        //get
        public SoftwareInstallationType GetSoftwareInstallationTypeForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            //return the first associated resource or null
            return this.GetSoftwareInstallationTypeForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        //get by id
        public SoftwareInstallationType GetSoftwareInstallationTypeForSUNPKGSoftwareInstallationFileById(global::System.Guid sUNPKGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            //get the single resource
            SoftwareInstallationType[] results = (SoftwareInstallationType[]) ServiceHelper.GetAssociatedResourcesForParent(sUNPKGSoftwareInstallationFileId, "SoftwareInstallationTypeForSUNPKGSoftwareInstallationFile", global::System.Type.GetType("LorveTra.SUNPKGSoftwareInstallationFile"), global::System.Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps);
            // An installation file with no installation type linked makes this getter return null;
            // with several linked, the first one in the returned array is used.
            if (results.Length > 0)
            {
                return results[0];
            }
            return null;
        }
        //remove
        public void ClearSoftwareInstallationTypeForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			//remove the association
			this.ClearSoftwareInstallationTypeForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
        //remove by id
        public void ClearSoftwareInstallationTypeForSUNPKGSoftwareInstallationFileById(global::System.Guid sUNPKGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            //remove the association
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current type is looked up first so that the break request names exactly that
            // type's Id.
            SoftwareInstallationType current = GetSoftwareInstallationTypeForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFileId, nsName, token, useHttps);
            if (current != null)
            {
                // The installation file is the parent and the current type the only child in this
                // break request.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForSUNPKGSoftwareInstallationFile"), sUNPKGSoftwareInstallationFileId, new global::System.Guid[] { current.Id });
            }
        }
        //associate
        public void SetSoftwareInstallationTypeForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only the Ids of both objects are passed on, so the objects themselves are not
            // changed by setting the link.
            this.SetSoftwareInstallationTypeForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
        }
        //associate by id
        public void SetSoftwareInstallationTypeForSUNPKGSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            //remove the associations
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps the getter's answer well defined: after FormAssociation the new
            // type is the one linked in place of the one Clear removed.
            this.ClearSoftwareInstallationTypeForSUNPKGSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // The type Id is sent as a one-element child array under the relation's GUID.
            service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForSUNPKGSoftwareInstallationFile"), parentId, new global::System.Guid[]{childId});
				
		}
        #endregion
        #region ServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFile
        //get
        public LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFile(LorveTra.SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The change array is returned as the ById form produced it, with no filtering.
            return GetServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        //get by id
        public LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFileById(global::System.Guid sUNPKGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Changes affecting the file are read with the installation file as the parent and
            // ServiceDeskChange as the child type.
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(sUNPKGSoftwareInstallationFileId, "ServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFile", global::System.Type.GetType("LorveTra.SUNPKGSoftwareInstallationFile"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }
        //remove all
        public void ClearServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFile(LorveTra.SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {   
            //remove the associations
            this.ClearServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
        //remove all by id
        public void ClearServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFileById(global::System.Guid sUNPKGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            //remove the associations
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // All linked changes are read so one break request can remove every one of them.
            ServiceDeskChange[] current = GetServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFileId, nsName, token, useHttps);
            // No linked changes means no break request is sent.
            if (current != null && current.Length > 0)
            {
                // One BreakAssociation call names every change currently linked to the file.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFile"), sUNPKGSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(current));
            }
        }
        //remove
        public void RemoveServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFile(LorveTra.ServiceDeskChange[] serviceDeskChangesAffectingResource, LorveTra.SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The caller's changes are converted to Ids, and only those Ids reach the ById form.
            this.RemoveServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        //remove by id
        public void RemoveServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFileById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid sUNPKGSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The given Ids are not checked against the current links before the break request is
            // sent.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            //remove the association for any specified resources
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                // Only the listed changes are unlinked, so changes not named in the array stay
                // associated with the file.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFile"), sUNPKGSoftwareInstallationFileId, serviceDeskChangesAffectingResourceIds);
            }
        }
        //associate
        public void SetServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFile(LorveTra.SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, LorveTra.ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A single change is passed, and after Set it is the only change linked to the file.
            this.SetServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        //associate by id
        public void SetServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            //remove the associations
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Every change link is cleared before the new one is formed, so setting change C on a
            // file linked to A and B leaves only C.
            this.ClearServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            // The new change is linked last, after the clear, as a one-element child array under
            // the relation's GUID.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSUNPKGSoftwareInstallationFile"), parentId, new global::System.Guid[]{childId});
				
		}
        #endregion
        #region ServiceDeskProblemsForSUNPKGSoftwareInstallationFile
        //get
        public LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForSUNPKGSoftwareInstallationFile(LorveTra.SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Forwards only the file's Id to the ById form, so a null installation file throws
            // here before any lookup runs.
            return GetServiceDeskProblemsForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }
        #endregion
    }
}
