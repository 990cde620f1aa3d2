/*
 * Provides typed read and write operations for the links of registry item type and version label
 * resources, plus save, delete and lookup for version labels. Each call opens a
 * ResourceModelService from the namespace name, token and HTTPS flag it is given. Reads pass an
 * association name and the parent and child types to ServiceHelper.GetAssociatedResourcesForParent
 * and cast the returned array to the child type. Writes go to BreakAssociation and
 * FormAssociation, keyed by the GUID that EnumHelper.GetGuidForEnum derives from the same name
 * string, so a read and its matching write must use identical names. Overloads that take resource
 * objects only read their Id values and forward to the ById forms.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Collections;
    using global::System.Xml.Serialization;
    using global::System.Web.Services.Protocols;
    using Alvovio.Workflow.Core;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using JalteZa.Components.Default.Security;

    public partial class ResourceService
    {

        /// <summary>
        /// Unlinks the one rule on this relation. It looks up the current rule and, only when one
        /// comes back, passes that rule's Id alone to BreakAssociation. With no rule linked, no
        /// write is sent.
        /// </summary>
        public void ClearIsApplicableForVARegistryItemTypeById(Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule tempModelInventoryRuleVar = this.GetIsApplicableForVARegistryItemTypeById(vARegistryItemTypeId, nsName, token, useHttps);
            if ((tempModelInventoryRuleVar != null))
            {
                rm.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVARegistryItemType"), vARegistryItemTypeId, new Guid[] {
                            tempModelInventoryRuleVar.Id});
            }
        }

        
        /// <summary>
        /// Both arguments are dereferenced for their Id before any service call, so a null object
        /// throws NullReferenceException here.
        /// </summary>
        public void SetIsApplicableForVARegistryItemType(VARegistryItemType vARegistryItemType, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForVARegistryItemTypeById(vARegistryItemType.Id, isApplicable.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Replaces the linked rule with childId using two separate service calls: the Clear step,
        /// then FormAssociation.
        /// </summary>
        public void SetIsApplicableForVARegistryItemTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first unlinks any rule that is already linked, so the relation does not
            // keep an old rule next to the new one. If FormAssociation then throws, the break sent
            // by this step stays in effect.
            this.ClearIsApplicableForVARegistryItemTypeById(parentId, nsName, token, useHttps);
            // The association GUID must come from the same name string that the Clear step uses,
            // or the break and the form would target different relations.
            rm.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVARegistryItemType"), parentId, new Guid[] {
                        childId});
        }

        
        /// <summary>
        /// Forwards only the Id; the rest of the object is ignored.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskIncidentsForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Returns every incident linked to the item type. The helper's result is cast to
        /// ServiceDeskIncident[], so an array built for another element type would throw
        /// InvalidCastException.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForVARegistryItemTypeById(Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(vARegistryItemTypeId, "ServiceDeskIncidentsForVARegistryItemType", typeof(VARegistryItemType), typeof(ServiceDeskIncident), nsName, token, useHttps)));
        }

        
        /// <summary>
        /// Object overload; only the Id is used.
        /// </summary>
        public void ClearServiceDeskIncidentsForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskIncidentsForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Unlinks all incidents from the item type in a single BreakAssociation call. The call
        /// carries the Ids of every incident that the read returns.
        /// </summary>
        public void ClearServiceDeskIncidentsForVARegistryItemTypeById(Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            // Reading the current links first is what supplies the child Ids; BreakAssociation is
            // never given an empty list from this method.
            ServiceDeskIncident[] tempModelIncidentArrayVar = this.GetServiceDeskIncidentsForVARegistryItemTypeById(vARegistryItemTypeId, nsName, token, useHttps);
            // A null array and a zero-length array both skip the write, so clearing a relation
            // with no links sends nothing.
            if (((tempModelIncidentArrayVar != null) 
                        && (tempModelIncidentArrayVar.Length > 0)))
            {
                // BuildGuidsFromResources turns the incident objects into the Guid array that
                // BreakAssociation expects.
                rm.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForVARegistryItemType"), vARegistryItemTypeId, ServiceHelper.BuildGuidsFromResources(tempModelIncidentArrayVar));
            }
        }

        
        /// <summary>
        /// Converts the given incidents to their Ids, then forwards; the item type contributes only
        /// its Id.
        /// </summary>
        public void RemoveServiceDeskIncidentsForVARegistryItemType(ServiceDeskIncident[] serviceDeskIncidents, VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskIncidentsForVARegistryItemTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), vARegistryItemType.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Unlinks only the listed incidents, with no read of the current links. Clear, by
        /// contrast, passes every linked incident.
        /// </summary>
        public void RemoveServiceDeskIncidentsForVARegistryItemTypeById(Guid[] serviceDeskIncidentsIds, Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            // Null or empty id lists make this a no-op rather than a call with nothing to break.
            if (((serviceDeskIncidentsIds != null) 
                        && (serviceDeskIncidentsIds.Length > 0)))
            {
                rm.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForVARegistryItemType"), vARegistryItemTypeId, serviceDeskIncidentsIds);
            }
        }

        
        /// <summary>
        /// The parameter is a single incident despite its plural name, and it becomes the only
        /// incident linked.
        /// </summary>
        public void SetServiceDeskIncidentsForVARegistryItemType(VARegistryItemType vARegistryItemType, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskIncidentsForVARegistryItemTypeById(vARegistryItemType.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Set on a many-valued relation replaces the whole set. For example, with three incidents
        /// linked, Clear breaks all three and FormAssociation then links childId, leaving one.
        /// Adding one incident without dropping the rest needs a different path than this method.
        /// </summary>
        public void SetServiceDeskIncidentsForVARegistryItemTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            // This is the step that removes the existing incidents; a failure in the following
            // FormAssociation leaves the item type with none linked.
            this.ClearServiceDeskIncidentsForVARegistryItemTypeById(parentId, nsName, token, useHttps);
            rm.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForVARegistryItemType"), parentId, new Guid[] {
                        childId});
        }

        
        /// <summary>
        /// Object overload for the single upgrade rule; forwards the Id.
        /// </summary>
        public InventoryRule GetIsUpgradableForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsUpgradableForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Treats the relation as single-valued by returning the first element of the association
        /// array, or null when it is empty.
        /// </summary>
        public InventoryRule GetIsUpgradableForVARegistryItemTypeById(Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The result is indexed without a null check, so a null array from the helper would
            // throw NullReferenceException at Length.
            InventoryRule[] tempModelInventoryRuleArrayVar = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(vARegistryItemTypeId, "IsUpgradableForVARegistryItemType", typeof(VARegistryItemType), typeof(InventoryRule), nsName, token, useHttps)));
            // For example, if two rules come back, element 0 is returned and the second is ignored
            // by this method and by Clear below.
            if ((tempModelInventoryRuleArrayVar.Length > 0))
            {
                return tempModelInventoryRuleArrayVar[0];
            }
            return null;
        }

        
        public void ClearIsUpgradableForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsUpgradableForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Unlinks only the rule that the getter reports, identified by its Id.
        /// </summary>
        public void ClearIsUpgradableForVARegistryItemTypeById(Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            // Because the getter returns just element 0, any further rule on this relation is not
            // broken by this call.
            InventoryRule tempModelInventoryRuleVar = this.GetIsUpgradableForVARegistryItemTypeById(vARegistryItemTypeId, nsName, token, useHttps);
            // A null result means nothing is linked, and no BreakAssociation is sent.
            if ((tempModelInventoryRuleVar != null))
            {
                rm.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForVARegistryItemType"), vARegistryItemTypeId, new Guid[] {
                            tempModelInventoryRuleVar.Id});
            }
        }

        
        /// <summary>
        /// Reads both Ids up front; a null argument throws before any service work starts.
        /// </summary>
        public void SetIsUpgradableForVARegistryItemType(VARegistryItemType vARegistryItemType, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsUpgradableForVARegistryItemTypeById(vARegistryItemType.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Replaces the upgrade rule: Clear drops the current one, then childId is linked.
        /// </summary>
        public void SetIsUpgradableForVARegistryItemTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear runs its own getter, so this method performs a read, possibly a break, and
            // then the form, in that order.
            this.ClearIsUpgradableForVARegistryItemTypeById(parentId, nsName, token, useHttps);
            rm.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForVARegistryItemType"), parentId, new Guid[] {
                        childId});
        }

        
        /// <summary>
        /// Many-valued counterpart: returns every default package policy rule, not only the first.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackagePolicyForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Casts to InventoryRule[]; unlike the single-valued getters, this returns the whole array
        /// unchanged, including an empty one.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForVARegistryItemTypeById(Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(vARegistryItemTypeId, "DefaultPackagePolicyForVARegistryItemType", typeof(VARegistryItemType), typeof(InventoryRule), nsName, token, useHttps)));
        }

        
        public void ClearDefaultPackagePolicyForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackagePolicyForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Breaks every linked policy rule at once, using the Ids gathered from the read.
        /// </summary>
        public void ClearDefaultPackagePolicyForVARegistryItemTypeById(Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] tempModelInventoryRuleArrayVar = this.GetDefaultPackagePolicyForVARegistryItemTypeById(vARegistryItemTypeId, nsName, token, useHttps);
            // A null or empty read ends the method without a write.
            if (((tempModelInventoryRuleArrayVar != null) 
                        && (tempModelInventoryRuleArrayVar.Length > 0)))
            {
                rm.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForVARegistryItemType"), vARegistryItemTypeId, ServiceHelper.BuildGuidsFromResources(tempModelInventoryRuleArrayVar));
            }
        }

        
        /// <summary>
        /// The caller's rule objects are reduced to Ids before forwarding; the item type supplies
        /// only its Id.
        /// </summary>
        public void RemoveDefaultPackagePolicyForVARegistryItemType(InventoryRule[] defaultPackagePolicy, VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackagePolicyForVARegistryItemTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), vARegistryItemType.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Removes just the listed rules, leaving any others on this relation in place as far as
        /// this code goes.
        /// </summary>
        public void RemoveDefaultPackagePolicyForVARegistryItemTypeById(Guid[] defaultPackagePolicyIds, Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            if (((defaultPackagePolicyIds != null) 
                        && (defaultPackagePolicyIds.Length > 0)))
            {
                rm.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForVARegistryItemType"), vARegistryItemTypeId, defaultPackagePolicyIds);
            }
        }

        
        /// <summary>
        /// Despite the array getter, this takes one rule, which ends up as the only policy linked.
        /// </summary>
        public void SetDefaultPackagePolicyForVARegistryItemType(VARegistryItemType vARegistryItemType, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackagePolicyForVARegistryItemTypeById(vARegistryItemType.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// For example, with policies A and B linked, setting C clears A and B, then links C alone.
        /// </summary>
        public void SetDefaultPackagePolicyForVARegistryItemTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            // Dropping this Clear would change the result from replacing the set to forming one
            // more link on top of it.
            this.ClearDefaultPackagePolicyForVARegistryItemTypeById(parentId, nsName, token, useHttps);
            rm.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForVARegistryItemType"), parentId, new Guid[] {
                        childId});
        }

        
        /// <summary>
        /// Fetches version labels by Id. fetchDataWith names the data classes the helper should
        /// load with them, and the result is cast to VersionLabel[].
        /// </summary>
        public VersionLabel[] GetVersionLabelByIds(Guid[] ids, VersionLabelDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((VersionLabel[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(VersionLabel), nsName, token, useHttps)));
        }

        
        /// <summary>
        /// Loads every VersionLabel resource through the helper, with the same data class selection
        /// as the Id-based fetch.
        /// </summary>
        public VersionLabel[] GetAllVersionLabels(VersionLabelDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((VersionLabel[])(ServiceHelper.GetAllResourcesOfType(typeof(VersionLabel), fetchDataWith, nsName, token, useHttps)));
        }

        
        /// <summary>
        /// Saves a version label and returns the GUID from the built ResourceData. A label without
        /// an Id is created first and then saved in the same call.
        /// </summary>
        public Guid SaveVersionLabel(VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            // Guid.Empty marks a label not yet created; any other Id goes straight to the save
            // step.
            if (versionLabel.Id.Equals(Guid.Empty))
            {
                // CreateResource receives only the name and description; the label's other
                // attributes reach the service through SaveResource below.
                VersionLabel newResource = ((VersionLabel)(ServiceHelper.CreateResource(versionLabel.Name, versionLabel.Description, typeof(VersionLabel), nsName, token, useHttps)));
                // The new Id is written through SetProtectedInfo under the "_id" key. From here
                // on, the label and the error message below carry the created resource's Id
                // instead of Guid.Empty.
                versionLabel.SetProtectedInfo("_id", newResource.Id);
                // Owner namespace, creation date and creator are copied from the created resource,
                // so the caller's object matches what the service recorded.
                versionLabel.OwnerNSGUID = newResource.OwnerNSGUID;
                versionLabel.CreateDate = newResource.CreateDate;
                versionLabel.CreatedBy = newResource.CreatedBy;
            }
            ResourceData data = ServiceHelper.CreateResourceDataFromResource(versionLabel);
            ArrayList resourcesForHistoricalManyToOne = new ArrayList();
            // Nothing is ever added to the list, so ClassData becomes a zero-length DataClassData
            // array, replacing whatever the ResourceData builder set there.
            data.ClassData = ((DataClassData[])(resourcesForHistoricalManyToOne.ToArray(typeof(DataClassData))));
            try
            {
                // Any failure here is rethrown below as a plain Exception with the original kept
                // as its inner exception.
                rm.SaveResource(data);
            }
            catch (Exception ex)
            {
                // The message names the type and Id. For example: "Error saving resource:
                // VersionLabel - " followed by the label's Guid.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "VersionLabel", versionLabel.Id), ex);
            }
            // Dirty flags are cleared only after SaveResource returns; when it throws, the label
            // keeps them.
            versionLabel.ClearDirtyAttributes();
            // The return value is read from the ResourceData built above, not from the label's own
            // Id property.
            return data.ResourceGUID;
        }

        
        /// <summary>
        /// Forwards the label's Id; a null label throws NullReferenceException before the service
        /// is reached.
        /// </summary>
        public void DeleteVersionLabel(VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.DeleteVersionLabelById(versionLabel.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Calls only DeleteResource; this method breaks none of the label's associations
        /// beforehand.
        /// </summary>
        public void DeleteVersionLabelById(Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            rm.DeleteResource(versionLabelId);
        }

        
        /// <summary>
        /// Object overload for the changes affecting a label; forwards the Id.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForVersionLabel(VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskChangesAffectingResourceForVersionLabelById(versionLabel.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Returns all linked changes, cast to ServiceDeskChange[].
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForVersionLabelById(Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(versionLabelId, "ServiceDeskChangesAffectingResourceForVersionLabel", typeof(VersionLabel), typeof(ServiceDeskChange), nsName, token, useHttps)));
        }

        
        public void ClearServiceDeskChangesAffectingResourceForVersionLabel(VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskChangesAffectingResourceForVersionLabelById(versionLabel.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Breaks every change link of the label in one call, after reading which changes are
        /// linked.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForVersionLabelById(Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] tempModelChangeArrayVar = this.GetServiceDeskChangesAffectingResourceForVersionLabelById(versionLabelId, nsName, token, useHttps);
            // Null or empty results leave the method without sending a break.
            if (((tempModelChangeArrayVar != null) 
                        && (tempModelChangeArrayVar.Length > 0)))
            {
                rm.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForVersionLabel"), versionLabelId, ServiceHelper.BuildGuidsFromResources(tempModelChangeArrayVar));
            }
        }

        
        /// <summary>
        /// Converts the given changes to Ids, then delegates to the Id-based removal.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForVersionLabel(ServiceDeskChange[] serviceDeskChangesAffectingResource, VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskChangesAffectingResourceForVersionLabelById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), versionLabel.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Breaks only the supplied change Ids. A null or empty list sends nothing.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForVersionLabelById(Guid[] serviceDeskChangesAffectingResourceIds, Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskChangesAffectingResourceIds != null) 
                        && (serviceDeskChangesAffectingResourceIds.Length > 0)))
            {
                rm.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForVersionLabel"), versionLabelId, serviceDeskChangesAffectingResourceIds);
            }
        }

        
        /// <summary>
        /// One change is passed, and it replaces every change currently linked.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForVersionLabel(VersionLabel versionLabel, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskChangesAffectingResourceForVersionLabelById(versionLabel.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Clear followed by FormAssociation. For example, with changes X and Y linked, setting Z
        /// leaves only Z.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForVersionLabelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskChangesAffectingResourceForVersionLabelById(parentId, nsName, token, useHttps);
            rm.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForVersionLabel"), parentId, new Guid[] {
                        childId});
        }

        
        /// <summary>
        /// Object overload for linked problems; forwards the Id.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForVersionLabel(VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskProblemsForVersionLabelById(versionLabel.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Returns all problems linked to the label, cast to ServiceDeskProblem[].
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForVersionLabelById(Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(versionLabelId, "ServiceDeskProblemsForVersionLabel", typeof(VersionLabel), typeof(ServiceDeskProblem), nsName, token, useHttps)));
        }

        
        public void ClearServiceDeskProblemsForVersionLabel(VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskProblemsForVersionLabelById(versionLabel.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Reads the linked problems and breaks them all with their Ids, skipping the call when
        /// none are found.
        /// </summary>
        public void ClearServiceDeskProblemsForVersionLabelById(Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] tempModelProblemArrayVar = this.GetServiceDeskProblemsForVersionLabelById(versionLabelId, nsName, token, useHttps);
            if (((tempModelProblemArrayVar != null) 
                        && (tempModelProblemArrayVar.Length > 0)))
            {
                rm.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForVersionLabel"), versionLabelId, ServiceHelper.BuildGuidsFromResources(tempModelProblemArrayVar));
            }
        }

        
        /// <summary>
        /// Reduces the caller's problems to Ids before forwarding.
        /// </summary>
        public void RemoveServiceDeskProblemsForVersionLabel(ServiceDeskProblem[] serviceDeskProblems, VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskProblemsForVersionLabelById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), versionLabel.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Breaks only the given problem Ids, without reading the current links.
        /// </summary>
        public void RemoveServiceDeskProblemsForVersionLabelById(Guid[] serviceDeskProblemsIds, Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0)))
            {
                rm.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForVersionLabel"), versionLabelId, serviceDeskProblemsIds);
            }
        }

        
        /// <summary>
        /// The single problem passed becomes the only one linked after the call.
        /// </summary>
        public void SetServiceDeskProblemsForVersionLabel(VersionLabel versionLabel, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskProblemsForVersionLabelById(versionLabel.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Replaces the label's whole problem set with childId by clearing first, then forming the
        /// link.
        /// </summary>
        public void SetServiceDeskProblemsForVersionLabelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskProblemsForVersionLabelById(parentId, nsName, token, useHttps);
            rm.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForVersionLabel"), parentId, new Guid[] {
                        childId});
        }

        
        /// <summary>
        /// Single-valued relation: at most one rule is reported, read through the Id-based getter.
        /// </summary>
        public InventoryRule GetIsInstalledForVersionLabel(VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForVersionLabelById(versionLabel.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Returns element 0 of the association array, or null when no rule is linked.
        /// </summary>
        public InventoryRule GetIsInstalledForVersionLabelById(Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] tempModelInventoryRuleArrayVar = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(versionLabelId, "IsInstalledForVersionLabel", typeof(VersionLabel), typeof(InventoryRule), nsName, token, useHttps)));
            // The array has no null check, so a null result from the helper would throw at Length.
            if ((tempModelInventoryRuleArrayVar.Length > 0))
            {
                return tempModelInventoryRuleArrayVar[0];
            }
            return null;
        }

        
        public void ClearIsInstalledForVersionLabel(VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForVersionLabelById(versionLabel.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Breaks only the rule that the getter returns; extra rules beyond element 0 are not
        /// touched.
        /// </summary>
        public void ClearIsInstalledForVersionLabelById(Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule tempModelInventoryRuleVar = this.GetIsInstalledForVersionLabelById(versionLabelId, nsName, token, useHttps);
            // No linked rule means no write.
            if ((tempModelInventoryRuleVar != null))
            {
                rm.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVersionLabel"), versionLabelId, new Guid[] {
                            tempModelInventoryRuleVar.Id});
            }
        }

        
        /// <summary>
        /// Both objects give only their Id; a null argument throws before the service is reached.
        /// </summary>
        public void SetIsInstalledForVersionLabel(VersionLabel versionLabel, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForVersionLabelById(versionLabel.Id, isInstalled.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Unlinks the current installed rule, then links childId; a failure in the form step
        /// leaves the rule unlinked.
        /// </summary>
        public void SetIsInstalledForVersionLabelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForVersionLabelById(parentId, nsName, token, useHttps);
            rm.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVersionLabel"), parentId, new Guid[] {
                        childId});
        }

        
        /// <summary>
        /// Object overload for the applicability rule of a label.
        /// </summary>
        public InventoryRule GetIsApplicableForVersionLabel(VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForVersionLabelById(versionLabel.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Same first-element-or-null rule as the other single-valued getters, under the
        /// IsApplicableForVersionLabel name.
        /// </summary>
        public InventoryRule GetIsApplicableForVersionLabelById(Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] tempModelInventoryRuleArrayVar = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(versionLabelId, "IsApplicableForVersionLabel", typeof(VersionLabel), typeof(InventoryRule), nsName, token, useHttps)));
            if ((tempModelInventoryRuleArrayVar.Length > 0))
            {
                return tempModelInventoryRuleArrayVar[0];
            }
            return null;
        }

        
        public void ClearIsApplicableForVersionLabel(VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForVersionLabelById(versionLabel.Id, nsName, token, useHttps);
        }

        
        /// <summary>
        /// Reads the current rule and breaks that one link only when the getter returns a rule.
        /// </summary>
        public void ClearIsApplicableForVersionLabelById(Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rm = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule tempModelInventoryRuleVar = this.GetIsApplicableForVersionLabelById(versionLabelId, nsName, token, useHttps);
            if ((tempModelInventoryRuleVar != null))
            {
                rm.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVersionLabel"), versionLabelId, new Guid[] {
                            tempModelInventoryRuleVar.Id});
            }
        }

        
        /// <summary>
        /// Forwards both Ids to the Id-based setter for this relation.
        /// </summary>
        public void SetIsApplicableForVersionLabel(VersionLabel versionLabel, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForVersionLabelById(versionLabel.Id, isApplicable.Id, nsName, token, useHttps);
        }
    }
}
