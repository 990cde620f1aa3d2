/*
 * Reads, creates, updates and deletes PasswordPolicy resources, and manages the named associations
 * that link a policy, as parent, to ServiceDeskChange, ServiceDeskProblem, ServiceDeskIncident and
 * InventoryRule children. Every public method takes a namespace name, a ProxySecurityToken and an
 * HTTPS flag, and passes them unchanged to ServiceHelper, which supplies the ResourceModelService
 * for that call. The overloads that take objects only read the Id and forward it to the matching
 * ById method, so the real work is in the ById variants. Association names are strings turned into
 * association GUIDs by EnumHelper.GetGuidForEnum, and each Set method runs Clear before
 * FormAssociation so that one child is left under that association. The methods shown declare no
 * fields, so no state is shared between calls beyond the passed objects.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;
using Alvovio.Workflow.Core.RequestDispatcherService7;
using JalteZa.Components.Default.Security;


//
//  PasswordPolicy
//

namespace LorveTra
{
	#region PasswordPolicy Service Methods

    public partial class ResourceService
    {
        /// <summary>
        /// Resolves the PasswordPolicy type from its namespace-qualified name with Type.GetType and
        /// lets ServiceHelper fetch the resources whose GUIDs are in ids. fetchDataWith is handed
        /// on as given. The untyped result is cast to PasswordPolicy[], so an array of any other
        /// runtime element type raises InvalidCastException here rather than inside ServiceHelper.
        /// </summary>
        public PasswordPolicy[] GetPasswordPolicyByIds(Guid[] ids, PasswordPolicyDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (PasswordPolicy[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.PasswordPolicy"), nsName, token, useHttps);
        }

        /// <summary>
        /// Same lookup as GetPasswordPolicyByIds, but with no id filter: ServiceHelper is asked for
        /// every resource of the PasswordPolicy type in the given namespace, with fetchDataWith
        /// passed through, and the result is cast to PasswordPolicy[].
        /// </summary>
        public PasswordPolicy[] GetAllPasswordPolicies(PasswordPolicyDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (PasswordPolicy[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.PasswordPolicy"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Saves in two phases: a policy whose Id is Guid.Empty is first created as a bare resource
        /// from its Name and Description, then the resource and its dirty data classes are written
        /// with SaveResource. The caller's object is changed in place, gaining the new Id and audit
        /// fields and having its dirty flags cleared, and the returned GUID comes from the
        /// ResourceData built from it.
        /// </summary>
        public Guid SavePasswordPolicy(PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // isNew records that the resource was created in this call. It forces the details to
            // be sent below even when they were never marked dirty, because a fresh resource has
            // no stored details yet.
            bool isNew = false;

            // Guid.Empty is the marker for an unsaved policy. Any other Id is treated as an
            // existing resource and goes straight to the update path without any check that it
            // exists.
            if (passwordPolicy.Id.Equals(Guid.Empty))
            {
                isNew = true;
                // CreateResource makes the server-side record and returns a separate
                // PasswordPolicy instance. Only its identity and audit fields are copied back onto
                // the caller's object below. Name and Description are the only values taken from
                // the caller at this step.
                PasswordPolicy newInst = (PasswordPolicy)ServiceHelper.CreateResource(passwordPolicy.Name, passwordPolicy.Description, Type.GetType("LorveTra.PasswordPolicy"), nsName, token, useHttps);
                // The Id is written through SetProtectedInfo under the key "_id". It must be set
                // before CreateResourceDataFromResource runs below, or the ResourceData would
                // still carry Guid.Empty and the save would not reach the resource just created.
                passwordPolicy.SetProtectedInfo("_id", newInst.Id);
                passwordPolicy.OwnerNSGUID = newInst.OwnerNSGUID;
                passwordPolicy.CreateDate = newInst.CreateDate;
                passwordPolicy.CreatedBy = newInst.CreatedBy;
            }

            // Collects one DataClassData entry per data class to be written. On an update with no
            // dirty details it stays empty, so ClassData becomes a zero-length array, not null.
            ArrayList dataClasses = new ArrayList();
            // Builds the payload from the policy as it stands now. For a new policy that includes
            // the Id, owner and creation fields copied in just above, so this call has to come
            // after that block.
            ResourceData resData = ServiceHelper.CreateResourceDataFromResource(passwordPolicy);
            // A null PasswordPolicyDetails is skipped even when isNew is true, so a new policy can
            // be saved with no details data class at all.
            if (passwordPolicy.PasswordPolicyDetails != null)
            {
                // Details are sent only when the policy is new or the "PasswordPolicyDetails"
                // attribute is dirty. For example, an existing policy whose details were loaded
                // but not changed produces a save with an empty ClassData.
                if (isNew || passwordPolicy.IsDirty("PasswordPolicyDetails"))
                {
                    PasswordPolicyDetails passwordPolicyDetails = passwordPolicy.PasswordPolicyDetails;
                    DataClassData passwordPolicyDetailsData = new DataClassData();
                    passwordPolicyDetailsData.DataClassName = "PasswordPolicyDetails";
                    // The data class GUID comes from the same string name used for DataClassName,
                    // through EnumHelper, so the two must name the same data class.
                    passwordPolicyDetailsData.DataClassGUID = EnumHelper.GetGuidForEnum("PasswordPolicyDetails");
                    // The details object contributes exactly one row, its MyDataRow. The data
                    // class is always sent with a single-row array.
                    passwordPolicyDetailsData.DataRows = new DataClassRowData[]{passwordPolicyDetails.MyDataRow};
                    dataClasses.Add(passwordPolicyDetailsData);
                }
            }
            // ArrayList.ToArray with typeof(DataClassData) gives a correctly typed array, so the
            // cast back to DataClassData[] succeeds, including when the list is empty.
            resData.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
            try
            {
                rms.SaveResource(resData);
            }
            catch (Exception ex)
            {
                // Wraps any failure in a new Exception whose message names the resource type and
                // the policy Id, keeping the original as InnerException. For a new policy the Id
                // shown is the one just created, so the bare resource from CreateResource remains
                // even though this save failed.
                throw new Exception(String.Format("Error saving resource: {0} - {1}", "PasswordPolicy", passwordPolicy.Id), ex);
            }

             // Dirty flags are cleared only after SaveResource returns. If the save throws,
             // control leaves before this step, the flags stay set, and a later call resends the
             // same details.
             passwordPolicy.ClearDirtyAttributes();

            // Returns the GUID held by the ResourceData built from the policy, not newInst.Id
            // directly. It is cast to Guid on return.
            return (Guid)resData.ResourceGUID;
        }

        /// <summary>
        /// Uses only the Id of the given policy. Nothing else on the object is read or changed, and
        /// the object is not marked as deleted.
        /// </summary>
        public void DeletePasswordPolicy(PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeletePasswordPolicyById(passwordPolicy.Id, nsName, token, useHttps);
        }
        public void DeletePasswordPolicyById(Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Deletes by GUID alone. No association is broken here first, so whatever
            // DeleteResource does with existing links decides what happens to them.
            rms.DeleteResource(passwordPolicyId);
        }

    }

    #endregion  PasswordPolicy Service Methods

	#region ServiceDeskChangesAffectingResourceForPasswordPolicy Collection Association Services

    public partial class ResourceService
    {
        //
        // These methods handle the association of children from parent (PasswordPolicy).
        //

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPasswordPolicy(PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards the policy's Id. A policy that has never been saved still has Guid.Empty,
            // and that value is passed on as the parent id.
            return GetServiceDeskChangesAffectingResourceForPasswordPolicyById(passwordPolicy.Id, nsName, token, useHttps);
        }
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPasswordPolicyById(Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Looks up children under the association named
            // "ServiceDeskChangesAffectingResourceForPasswordPolicy", with PasswordPolicy as the
            // parent type and ServiceDeskChange as the child type, and casts the result to
            // ServiceDeskChange[].
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(passwordPolicyId, "ServiceDeskChangesAffectingResourceForPasswordPolicy", Type.GetType("LorveTra.PasswordPolicy"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }

        public void ClearServiceDeskChangesAffectingResourceForPasswordPolicy(PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForPasswordPolicyById(passwordPolicy.Id, nsName, token, useHttps);
        }

        public void ClearServiceDeskChangesAffectingResourceForPasswordPolicyById(Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Clear works by reading first and then breaking: it fetches every current child
            // through the Get method above, then breaks the association for all of their GUIDs in
            // one BreakAssociation call.
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] childList = GetServiceDeskChangesAffectingResourceForPasswordPolicyById(passwordPolicyId, nsName, token, useHttps);
            // A null or empty child list means there is nothing to break, so no BreakAssociation
            // call is made and clearing an unlinked parent does nothing.
            if (childList != null && childList.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPasswordPolicy"), passwordPolicyId, ServiceHelper.BuildGuidsFromResources(childList));
            }
        }

		/// <summary>
		/// Turns the given ServiceDeskChange objects into GUIDs with BuildGuidsFromResources, then
		/// removes only those links from this policy. Other children stay linked.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForPasswordPolicy(ServiceDeskChange[] serviceDeskChangesAffectingResource, PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForPasswordPolicyById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), passwordPolicy.Id, nsName, token, useHttps);
		}

		public void RemoveServiceDeskChangesAffectingResourceForPasswordPolicyById(Guid[] serviceDeskChangesAffectingResourceIds, Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array skips the call, so removing nothing is a no-op. Ids that
            // are not currently linked are passed to BreakAssociation as given.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPasswordPolicy"), passwordPolicyId, serviceDeskChangesAffectingResourceIds);
            }
		}

        public void SetServiceDeskChangesAffectingResourceForPasswordPolicy(PasswordPolicy passwordPolicy, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForPasswordPolicyById(passwordPolicy.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces rather than adds: the existing children are cleared first, then only childId is
        /// linked. Example: with A and B linked, Set(C) breaks A and B in one call, then forms C,
        /// leaving C alone. If FormAssociation throws, the earlier break is not undone.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForPasswordPolicyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // This clear makes its own Get request and may make its own BreakAssociation call, so
            // one Set costs a read plus up to two writes.
            ClearServiceDeskChangesAffectingResourceForPasswordPolicyById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPasswordPolicy"), parentId, new Guid[]{childId});
        }
    }

    #endregion  ServiceDeskChangesAffectingResourceForPasswordPolicy Collection Association Services

	#region ServiceDeskProblemsForPasswordPolicy Collection Association Services

    public partial class ResourceService
    {
        //
        // These methods handle the association of children from parent (PasswordPolicy).
        //

        public ServiceDeskProblem[] GetServiceDeskProblemsForPasswordPolicy(PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForPasswordPolicyById(passwordPolicy.Id, nsName, token, useHttps);
        }
        public ServiceDeskProblem[] GetServiceDeskProblemsForPasswordPolicyById(Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Same lookup pattern as the change association, under
            // "ServiceDeskProblemsForPasswordPolicy" with ServiceDeskProblem as the child type.
            // The association name string must match the one passed to EnumHelper in the Clear,
            // Remove and Set methods below.
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(passwordPolicyId, "ServiceDeskProblemsForPasswordPolicy", Type.GetType("LorveTra.PasswordPolicy"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForPasswordPolicy(PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForPasswordPolicyById(passwordPolicy.Id, nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForPasswordPolicyById(Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads the full list of linked problems so that every one of them can be unlinked in
            // a single BreakAssociation call.
            ServiceDeskProblem[] childList = GetServiceDeskProblemsForPasswordPolicyById(passwordPolicyId, nsName, token, useHttps);
            if (childList != null && childList.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPasswordPolicy"), passwordPolicyId, ServiceHelper.BuildGuidsFromResources(childList));
            }
        }

		public void RemoveServiceDeskProblemsForPasswordPolicy(ServiceDeskProblem[] serviceDeskProblems, PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The objects are reduced to their GUIDs before the call, so only each problem's Id
			// matters here.
			RemoveServiceDeskProblemsForPasswordPolicyById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), passwordPolicy.Id, nsName, token, useHttps);
		}

		public void RemoveServiceDeskProblemsForPasswordPolicyById(Guid[] serviceDeskProblemsIds, Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array leads to no service call, the same no-op rule as the other
            // Remove methods.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPasswordPolicy"), passwordPolicyId, serviceDeskProblemsIds);
            }
		}

        public void SetServiceDeskProblemsForPasswordPolicy(PasswordPolicy passwordPolicy, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskProblemsForPasswordPolicyById(passwordPolicy.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears every linked problem, then links childId, so although the association holds a
        /// list, Set always leaves exactly one problem attached.
        /// </summary>
        public void SetServiceDeskProblemsForPasswordPolicyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskProblemsForPasswordPolicyById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPasswordPolicy"), parentId, new Guid[]{childId});
        }
    }

    #endregion  ServiceDeskProblemsForPasswordPolicy Collection Association Services

	#region IsInstalledForPasswordPolicy Association Services

    public partial class ResourceService
    {
        //
        // These methods handle the association of children from parent (PasswordPolicy).
        //

        public InventoryRule GetIsInstalledForPasswordPolicy(PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForPasswordPolicyById(passwordPolicy.Id, nsName, token, useHttps);
        }
        public InventoryRule GetIsInstalledForPasswordPolicyById(Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The lookup returns an array even though this association is handled as
            // single-valued. The first element is taken as the child, and null is returned when
            // the array is empty.
            InventoryRule[] children = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(passwordPolicyId, "IsInstalledForPasswordPolicy", Type.GetType("LorveTra.PasswordPolicy"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // If more than one InventoryRule is linked, only children[0] is returned and the rest
            // are ignored by this method.
            if (children.Length > 0)
                return children[0];
            return null;
        }

        public void ClearIsInstalledForPasswordPolicy(PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForPasswordPolicyById(passwordPolicy.Id, nsName, token, useHttps);
        }

        public void ClearIsInstalledForPasswordPolicyById(Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear relies on the single-child Get above, so it unlinks only the first child
            // found. Any further children linked under "IsInstalledForPasswordPolicy" stay in
            // place.
            InventoryRule child = GetIsInstalledForPasswordPolicyById(passwordPolicyId, nsName, token, useHttps);
            // A null child means no link exists, so no BreakAssociation call is made.
            if (child != null)
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPasswordPolicy"), passwordPolicyId, new Guid[]{child.Id});
        }

        public void SetIsInstalledForPasswordPolicy(PasswordPolicy passwordPolicy, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForPasswordPolicyById(passwordPolicy.Id, isInstalled.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the current rule and then links childId. When at most one rule is linked, the
        /// parent ends with just the new one. Example: rule R1 linked, Set(R2) breaks R1 and forms
        /// R2.
        /// </summary>
        public void SetIsInstalledForPasswordPolicyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsInstalledForPasswordPolicyById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPasswordPolicy"), parentId, new Guid[]{childId});
        }
    }

    #endregion  IsInstalledForPasswordPolicy Association Services

	#region IsApplicableForPasswordPolicy Association Services

    public partial class ResourceService
    {
        //
        // These methods handle the association of children from parent (PasswordPolicy).
        //

        public InventoryRule GetIsApplicableForPasswordPolicy(PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForPasswordPolicyById(passwordPolicy.Id, nsName, token, useHttps);
        }
        public InventoryRule GetIsApplicableForPasswordPolicyById(Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Same single-child pattern as IsInstalled, under "IsApplicableForPasswordPolicy". The
            // array from ServiceHelper is reduced to its first element, or to null when it is
            // empty.
            InventoryRule[] children = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(passwordPolicyId, "IsApplicableForPasswordPolicy", Type.GetType("LorveTra.PasswordPolicy"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (children.Length > 0)
                return children[0];
            return null;
        }

        public void ClearIsApplicableForPasswordPolicy(PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForPasswordPolicyById(passwordPolicy.Id, nsName, token, useHttps);
        }

        public void ClearIsApplicableForPasswordPolicyById(Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the rule returned by the Get method above is unlinked, so the one-call break
            // covers a single GUID.
            InventoryRule child = GetIsApplicableForPasswordPolicyById(passwordPolicyId, nsName, token, useHttps);
            if (child != null)
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPasswordPolicy"), passwordPolicyId, new Guid[]{child.Id});
        }

        public void SetIsApplicableForPasswordPolicy(PasswordPolicy passwordPolicy, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForPasswordPolicyById(passwordPolicy.Id, isApplicable.Id, nsName, token, useHttps);
        }
        public void SetIsApplicableForPasswordPolicyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear before FormAssociation keeps this association to one InventoryRule after the
            // call, as long as no more than one was linked before.
            ClearIsApplicableForPasswordPolicyById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPasswordPolicy"), parentId, new Guid[]{childId});
        }
    }

    #endregion  IsApplicableForPasswordPolicy Association Services

	#region ServiceDeskIncidentsForPasswordPolicy Collection Association Services

    public partial class ResourceService
    {
        //
        // These methods handle the association of children from parent (PasswordPolicy).
        //

        public ServiceDeskIncident[] GetServiceDeskIncidentsForPasswordPolicy(PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForPasswordPolicyById(passwordPolicy.Id, nsName, token, useHttps);
        }
        public ServiceDeskIncident[] GetServiceDeskIncidentsForPasswordPolicyById(Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Collection lookup under "ServiceDeskIncidentsForPasswordPolicy" with
            // ServiceDeskIncident as the child type. The cast result is returned as is, with no
            // null or length handling.
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(passwordPolicyId, "ServiceDeskIncidentsForPasswordPolicy", Type.GetType("LorveTra.PasswordPolicy"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }

        public void ClearServiceDeskIncidentsForPasswordPolicy(PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForPasswordPolicyById(passwordPolicy.Id, nsName, token, useHttps);
        }

        public void ClearServiceDeskIncidentsForPasswordPolicyById(Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Fetches all linked incidents so that every one of them can be unlinked in one
            // BreakAssociation call.
            ServiceDeskIncident[] childList = GetServiceDeskIncidentsForPasswordPolicyById(passwordPolicyId, nsName, token, useHttps);
            if (childList != null && childList.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPasswordPolicy"), passwordPolicyId, ServiceHelper.BuildGuidsFromResources(childList));
            }
        }

		public void RemoveServiceDeskIncidentsForPasswordPolicy(ServiceDeskIncident[] serviceDeskIncidents, PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Converts the incident objects to GUIDs and removes only those links. The policy
			// object contributes nothing but its Id.
			RemoveServiceDeskIncidentsForPasswordPolicyById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), passwordPolicy.Id, nsName, token, useHttps);
		}

		public void RemoveServiceDeskIncidentsForPasswordPolicyById(Guid[] serviceDeskIncidentsIds, Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty array skips BreakAssociation entirely.
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPasswordPolicy"), passwordPolicyId, serviceDeskIncidentsIds);
            }
		}

        public void SetServiceDeskIncidentsForPasswordPolicy(PasswordPolicy passwordPolicy, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskIncidentsForPasswordPolicyById(passwordPolicy.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Like the other collection Set methods, this one replaces the whole list with the single
        /// childId instead of appending to it.
        /// </summary>
        public void SetServiceDeskIncidentsForPasswordPolicyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskIncidentsForPasswordPolicyById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPasswordPolicy"), parentId, new Guid[]{childId});
        }
    }

    #endregion  ServiceDeskIncidentsForPasswordPolicy Collection Association Services

	#region IsUpgradableForPasswordPolicy Association Services

    public partial class ResourceService
    {
        //
        // These methods handle the association of children from parent (PasswordPolicy).
        //

        public InventoryRule GetIsUpgradableForPasswordPolicy(PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForPasswordPolicyById(passwordPolicy.Id, nsName, token, useHttps);
        }
        public InventoryRule GetIsUpgradableForPasswordPolicyById(Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Single-child lookup under "IsUpgradableForPasswordPolicy". The first element of the
            // array is returned, or null when the array is empty.
            InventoryRule[] children = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(passwordPolicyId, "IsUpgradableForPasswordPolicy", Type.GetType("LorveTra.PasswordPolicy"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (children.Length > 0)
                return children[0];
            return null;
        }

        public void ClearIsUpgradableForPasswordPolicy(PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForPasswordPolicyById(passwordPolicy.Id, nsName, token, useHttps);
        }

        public void ClearIsUpgradableForPasswordPolicyById(Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Breaks only the first linked rule that the Get method above returns.
            InventoryRule child = GetIsUpgradableForPasswordPolicyById(passwordPolicyId, nsName, token, useHttps);
            if (child != null)
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPasswordPolicy"), passwordPolicyId, new Guid[]{child.Id});
        }

        public void SetIsUpgradableForPasswordPolicy(PasswordPolicy passwordPolicy, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsUpgradableForPasswordPolicyById(passwordPolicy.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        public void SetIsUpgradableForPasswordPolicyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear runs first, so after FormAssociation the parent has childId as its only
            // upgradable rule when at most one was linked before.
            ClearIsUpgradableForPasswordPolicyById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPasswordPolicy"), parentId, new Guid[]{childId});
        }
    }

    #endregion  IsUpgradableForPasswordPolicy Association Services

	#region DefaultPackagePolicyForPasswordPolicy Collection Association Services

    public partial class ResourceService
    {
        //
        // These methods handle the association of children from parent (PasswordPolicy).
        //

        public InventoryRule[] GetDefaultPackagePolicyForPasswordPolicy(PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForPasswordPolicyById(passwordPolicy.Id, nsName, token, useHttps);
        }
        public InventoryRule[] GetDefaultPackagePolicyForPasswordPolicyById(Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Unlike the single-valued InventoryRule associations above,
            // "DefaultPackagePolicyForPasswordPolicy" returns the whole array of linked rules.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(passwordPolicyId, "DefaultPackagePolicyForPasswordPolicy", Type.GetType("LorveTra.PasswordPolicy"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }

        public void ClearDefaultPackagePolicyForPasswordPolicy(PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForPasswordPolicyById(passwordPolicy.Id, nsName, token, useHttps);
        }

        public void ClearDefaultPackagePolicyForPasswordPolicyById(Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Gathers every linked rule so that all of them can be unlinked in one
            // BreakAssociation call.
            InventoryRule[] childList = GetDefaultPackagePolicyForPasswordPolicyById(passwordPolicyId, nsName, token, useHttps);
            if (childList != null && childList.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPasswordPolicy"), passwordPolicyId, ServiceHelper.BuildGuidsFromResources(childList));
            }
        }

		public void RemoveDefaultPackagePolicyForPasswordPolicy(InventoryRule[] defaultPackagePolicy, PasswordPolicy passwordPolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Builds the GUID list from the given rules and delegates. Only those rules are
			// unlinked from the policy.
			RemoveDefaultPackagePolicyForPasswordPolicyById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), passwordPolicy.Id, nsName, token, useHttps);
		}

		public void RemoveDefaultPackagePolicyForPasswordPolicyById(Guid[] defaultPackagePolicyIds, Guid passwordPolicyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Nothing is sent when the id array is null or empty.
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPasswordPolicy"), passwordPolicyId, defaultPackagePolicyIds);
            }
		}

        public void SetDefaultPackagePolicyForPasswordPolicy(PasswordPolicy passwordPolicy, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackagePolicyForPasswordPolicyById(passwordPolicy.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Even though this association holds a list, Set clears it and links only childId.
        /// Example: rules R1, R2 and R3 linked, Set(R4) leaves R4 alone.
        /// </summary>
        public void SetDefaultPackagePolicyForPasswordPolicyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDefaultPackagePolicyForPasswordPolicyById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPasswordPolicy"), parentId, new Guid[]{childId});
        }
    }

    #endregion  DefaultPackagePolicyForPasswordPolicy Collection Association Services
}
