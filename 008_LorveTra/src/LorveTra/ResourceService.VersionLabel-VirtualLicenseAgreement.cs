/*
 * Reads and changes named relations between resources held by a remote resource model service, and
 * fetches, saves and deletes VirtualLicenseAgreement resources. Each method gets a
 * ResourceModelService from ServiceHelper using nsName, token and useHttps, and EnumHelper turns a
 * relation or data class name into the GUID the service expects. Clear methods read the current
 * links through the matching getter and break them, and Set methods call the matching Clear before
 * forming one new link. Each overload taking a resource object only reads its Id and forwards to
 * the ById form. Saving creates the resource first when its Id is empty, then sends only the data
 * classes that are new or dirty.
 */
using System;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    public partial class ResourceService
    {
        #region IsApplicableForVersionLabel

        /// <summary>
        /// Calls the matching Clear method for parentId first and only then links childId, so the
        /// call replaces what was linked rather than adding to it. DebuggerStepThrough makes the
        /// debugger step over this method and the others marked the same way.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetIsApplicableForVersionLabelById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This service instance is used only for FormAssociation; the Clear call below gets
            // its own service from the same nsName, token and useHttps.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            this.ClearIsApplicableForVersionLabelById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVersionLabel"), parentId, new Guid[1] { childId });
        }
        #endregion

        #region ServiceDeskIncidentsForVersionLabel

        /// <summary>
        /// Reads versionLabel.Id before anything else, so a null versionLabel throws
        /// NullReferenceException and no service call is made.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public ServiceDeskIncident[] GetServiceDeskIncidentsForVersionLabel(VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskIncidentsForVersionLabelById(versionLabel.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// The helper looks up links under the relation name, with VersionLabel as the parent type
        /// and ServiceDeskIncident as the child type. The explicit cast succeeds only when the
        /// returned array's runtime type is ServiceDeskIncident[]; otherwise it throws
        /// InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public ServiceDeskIncident[] GetServiceDeskIncidentsForVersionLabelById(global::System.Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (LorveTra.ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(versionLabelId, "ServiceDeskIncidentsForVersionLabel", typeof(LorveTra.VersionLabel), typeof(LorveTra.ServiceDeskIncident), nsName, token, useHttps));
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ClearServiceDeskIncidentsForVersionLabel(VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskIncidentsForVersionLabelById(versionLabel.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Removes every ServiceDeskIncident link from the version label by reading the current
        /// links and breaking them all in a single BreakAssociation call.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ClearServiceDeskIncidentsForVersionLabelById(global::System.Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] relatedResources = this.GetServiceDeskIncidentsForVersionLabelById(versionLabelId, nsName, token, useHttps);
            // A null or empty result means there is nothing linked, so no BreakAssociation call is
            // sent.
            if ((((relatedResources != null) && (relatedResources.Length > 0))))
            {
                // BuildGuidsFromResources turns the fetched resources into the Guid[] of children
                // that BreakAssociation takes, all under the same relation GUID.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForVersionLabel"), versionLabelId, ServiceHelper.BuildGuidsFromResources(relatedResources));
            }
        }
        /// <summary>
        /// Converts the given incidents to their ids and forwards them, so only the listed links
        /// are broken and any other links stay.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void RemoveServiceDeskIncidentsForVersionLabel(ServiceDeskIncident[] serviceDeskIncidents, VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskIncidentsForVersionLabelById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), versionLabel.Id, nsName, token, useHttps);
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void RemoveServiceDeskIncidentsForVersionLabelById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is fetched before the argument check, so an empty or null id array still
            // obtains a service but sends no request.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Null or zero-length input is a no-op rather than an error, which lets callers pass
            // an empty selection.
            if (((serviceDeskIncidentsIds != null)
                        && (serviceDeskIncidentsIds.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForVersionLabel"), versionLabelId, serviceDeskIncidentsIds);
            }
        }
        /// <summary>
        /// Although this relation can hold several incidents, this overload takes a single incident
        /// and hands its Id to the ById form.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetServiceDeskIncidentsForVersionLabel(VersionLabel versionLabel, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskIncidentsForVersionLabelById(versionLabel.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the whole set with one incident. For example, with incidents A and B linked,
        /// setting C first breaks A and B through the Clear method and then links C, leaving C as
        /// the only linked incident.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetServiceDeskIncidentsForVersionLabelById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear has to run before FormAssociation; in the other order the newly formed
            // link would be read back and broken along with the old ones.
            this.ClearServiceDeskIncidentsForVersionLabelById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForVersionLabel"), parentId, new Guid[1] { childId });
        }
        #endregion

        #region IsUpgradableForVersionLabel

        /// <summary>
        /// Single-valued view of the IsUpgradable relation: one InventoryRule or null.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public InventoryRule GetIsUpgradableForVersionLabel(VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsUpgradableForVersionLabelById(versionLabel.Id, nsName, token, useHttps);
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public InventoryRule GetIsUpgradableForVersionLabelById(global::System.Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The lookup returns an array even though this relation is read as one rule.
            InventoryRule[] relatedResources = (LorveTra.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(versionLabelId, "IsUpgradableForVersionLabel", typeof(LorveTra.VersionLabel), typeof(LorveTra.InventoryRule), nsName, token, useHttps));
            // An empty array gives null. With several linked rules only the first element is
            // returned, so which one appears depends on the order the helper returns them in.
            if ((relatedResources.Length > 0))
            {
                return relatedResources[0];
            }
            return null;
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ClearIsUpgradableForVersionLabel(VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsUpgradableForVersionLabelById(versionLabel.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks at most one link, the one the getter returns. With two rules linked, the first
        /// one returned is unlinked and the second stays.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ClearIsUpgradableForVersionLabelById(global::System.Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule relatedResource = this.GetIsUpgradableForVersionLabelById(versionLabelId, nsName, token, useHttps);
            // A null from the getter means no rule is linked, so nothing is sent.
            if ((relatedResource != null))
            {
                // The single child id is wrapped in a one-element array because BreakAssociation
                // takes a Guid array.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForVersionLabel"), versionLabelId, new Guid[1] { relatedResource.Id });
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetIsUpgradableForVersionLabel(VersionLabel versionLabel, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsUpgradableForVersionLabelById(versionLabel.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the existing rule through ClearIsUpgradableForVersionLabelById, then links
        /// childId, so after a successful call the getter returns childId's rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetIsUpgradableForVersionLabelById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsUpgradableForVersionLabelById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForVersionLabel"), parentId, new Guid[1] { childId });
        }
        #endregion

        #region DefaultPackagePolicyForVersionLabel

        /// <summary>
        /// Unlike IsUpgradable, this relation returns every linked InventoryRule as an array.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public InventoryRule[] GetDefaultPackagePolicyForVersionLabel(VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackagePolicyForVersionLabelById(versionLabel.Id, nsName, token, useHttps);
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public InventoryRule[] GetDefaultPackagePolicyForVersionLabelById(global::System.Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (LorveTra.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(versionLabelId, "DefaultPackagePolicyForVersionLabel", typeof(LorveTra.VersionLabel), typeof(LorveTra.InventoryRule), nsName, token, useHttps));
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ClearDefaultPackagePolicyForVersionLabel(VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackagePolicyForVersionLabelById(versionLabel.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads every DefaultPackagePolicy link of the version label and breaks them in one
        /// request; does nothing when the read yields null or an empty array.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ClearDefaultPackagePolicyForVersionLabelById(global::System.Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] relatedResources = this.GetDefaultPackagePolicyForVersionLabelById(versionLabelId, nsName, token, useHttps);
            if ((((relatedResources != null) && (relatedResources.Length > 0))))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForVersionLabel"), versionLabelId, ServiceHelper.BuildGuidsFromResources(relatedResources));
            }
        }
        /// <summary>
        /// Passes the rules' ids to the ById form; BuildGuidsFromResources does the conversion
        /// before any service is contacted.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void RemoveDefaultPackagePolicyForVersionLabel(InventoryRule[] defaultPackagePolicy, VersionLabel versionLabel, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackagePolicyForVersionLabelById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), versionLabel.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the listed ids under the DefaultPackagePolicy relation GUID; null or empty
        /// input sends nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void RemoveDefaultPackagePolicyForVersionLabelById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid versionLabelId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (((defaultPackagePolicyIds != null)
                        && (defaultPackagePolicyIds.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForVersionLabel"), versionLabelId, defaultPackagePolicyIds);
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetDefaultPackagePolicyForVersionLabel(VersionLabel versionLabel, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackagePolicyForVersionLabelById(versionLabel.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Sets a single policy by clearing all current links and then linking childId. For
        /// example, three linked rules become one.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetDefaultPackagePolicyForVersionLabelById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackagePolicyForVersionLabelById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForVersionLabel"), parentId, new Guid[1] { childId });
        }
        #endregion

        #region Fetching and Saving VirtualLicenseAgreement

        /// <summary>
        /// fetchDataWith names the VirtualLicenseAgreement data classes to load with each resource.
        /// The ids and that list go to ServiceHelper.GetResourcesById, and the result is cast to
        /// VirtualLicenseAgreement[].
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public VirtualLicenseAgreement[] GetVirtualLicenseAgreementByIds(global::System.Guid[] ids, VirtualLicenseAgreementDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((VirtualLicenseAgreement[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(LorveTra.VirtualLicenseAgreement), nsName, token, useHttps)));
        }
        /// <summary>
        /// Loads every resource of the VirtualLicenseAgreement type with the data classes listed in
        /// fetchDataWith.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public VirtualLicenseAgreement[] GetAllVirtualLicenseAgreements(VirtualLicenseAgreementDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((VirtualLicenseAgreement[])(ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.VirtualLicenseAgreement), fetchDataWith, nsName, token, useHttps)));
        }
        /// <summary>
        /// Creates the resource when its Id is Guid.Empty, then sends its resource data and changed
        /// data classes in one SaveResource call, clears the dirty flags and returns the saved
        /// resource GUID. The passed object is changed in place: a new resource gets its Id and
        /// creation fields here.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public global::System.Guid SaveVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // isNew makes every non-null data class count as changed below, whether or not it was
            // marked dirty.
            bool isNew = false;
            // Guid.Empty is what marks an unsaved resource; any other Id is treated as existing
            // and goes straight to the update.
            if (virtualLicenseAgreement.Id.Equals(global::System.Guid.Empty))
            {
                isNew = true;
                // CreateResource sends only Name and Description; the data classes are written
                // afterwards by SaveResource.
                VirtualLicenseAgreement newResource = (VirtualLicenseAgreement)(object)ServiceHelper.CreateResource(virtualLicenseAgreement.Name, virtualLicenseAgreement.Description, typeof(LorveTra.VirtualLicenseAgreement), nsName, token, useHttps);
                // The server-assigned Id is written through SetProtectedInfo under "_id", which
                // has to happen before resourceData is built and before the Id is used by
                // RemoveDataClassFromResource below.
                virtualLicenseAgreement.SetProtectedInfo("_id", newResource.Id);
                // Owner namespace, creation date and creator are copied from the created resource
                // so the saved data matches what the server assigned.
                virtualLicenseAgreement.OwnerNSGUID = newResource.OwnerNSGUID;
                virtualLicenseAgreement.CreateDate = newResource.CreateDate;
                virtualLicenseAgreement.CreatedBy = newResource.CreatedBy;
            }
            // The resource data is built after the creation step so it carries the new Id and
            // creation fields.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(virtualLicenseAgreement);
            // classDataCollection gathers one DataClassData per data class to send;
            // classRowDataCollection holds the row list for the array-valued AssociatedDocuments
            // class.
            global::System.Collections.ArrayList classDataCollection = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList classRowDataCollection = new global::System.Collections.ArrayList();
            // classData is reused for each data class, and a fresh DataClassData is assigned
            // before each use.
            DataClassData classData;
            // A null data class is skipped entirely, so leaving one null never removes it from the
            // server.
            if ((virtualLicenseAgreement.AssociatedDocuments != null))
            {
                // An existing resource sends the class only when IsDirty reports a change; a new
                // resource sends it regardless.
                if ((isNew || virtualLicenseAgreement.IsDirty("AssociatedDocuments")))
                {
                    LorveTra.AssociatedDocuments[] dataClasses = virtualLicenseAgreement.AssociatedDocuments;
                    classData = new DataClassData();
                    classData.DataClassName = "AssociatedDocuments";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                    // Clearing the row list keeps rows from any earlier use out of this class.
                    classRowDataCollection.Clear();
                    foreach (LorveTra.AssociatedDocuments dataClass in dataClasses)
                    {
                        // Null entries in the array are dropped rather than sent as rows.
                        if ((dataClass != null))
                        {
                            classRowDataCollection.Add(dataClass.MyDataRow);
                        }
                    }
                    // The check uses the array length, not the number of rows kept. An empty array
                    // removes the class from the resource on the server, while an array holding
                    // only nulls has length 1 and takes the else branch with an empty row array.
                    if ((dataClasses.Length == 0))
                    {
                        // This removal is a separate service call made at once, before
                        // SaveResource runs.
                        service.RemoveDataClassFromResource(virtualLicenseAgreement.Id, classData.DataClassGUID);
                    }
                    else
                    {
                        // ArrayList.ToArray with the element type yields a typed
                        // DataClassRowData[] that the cast accepts.
                        classData.DataRows = ((DataClassRowData[])(classRowDataCollection.ToArray(typeof(DataClassRowData))));
                    }
                    // The class entry is added in both branches; in the removal branch its
                    // DataRows is never assigned here.
                    classDataCollection.Add(classData);
                }
            }
            // Comment is a single-row data class: when present and new or dirty it is sent as a
            // one-element row array built from its MyDataRow.
            if ((virtualLicenseAgreement.Comment != null))
            {
                if ((isNew || virtualLicenseAgreement.IsDirty("Comment")))
                {
                    LorveTra.Comment dataClass = virtualLicenseAgreement.Comment;
                    classData = new DataClassData();
                    classData.DataClassName = "Comment";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                    classData.DataRows = new DataClassRowData[1] { dataClass.MyDataRow };
                    classDataCollection.Add(classData);
                }
            }
            // ContractDetails follows the same single-row rule; a null ContractDetails sends
            // nothing for this class.
            if ((virtualLicenseAgreement.ContractDetails != null))
            {
                if ((isNew || virtualLicenseAgreement.IsDirty("ContractDetails")))
                {
                    LorveTra.ContractDetails dataClass = virtualLicenseAgreement.ContractDetails;
                    classData = new DataClassData();
                    classData.DataClassName = "ContractDetails";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
                    classData.DataRows = new DataClassRowData[1] { dataClass.MyDataRow };
                    classDataCollection.Add(classData);
                }
            }
            // InternalReference is sent only when non-null and either new or dirty, as one row.
            if ((virtualLicenseAgreement.InternalReference != null))
            {
                if ((isNew || virtualLicenseAgreement.IsDirty("InternalReference")))
                {
                    LorveTra.InternalReference dataClass = virtualLicenseAgreement.InternalReference;
                    classData = new DataClassData();
                    classData.DataClassName = "InternalReference";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
                    classData.DataRows = new DataClassRowData[1] { dataClass.MyDataRow };
                    classDataCollection.Add(classData);
                }
            }
            // StandardContractInformation is the last single-row class; the order of additions
            // sets the order of classes in ClassData.
            if ((virtualLicenseAgreement.StandardContractInformation != null))
            {
                if ((isNew || virtualLicenseAgreement.IsDirty("StandardContractInformation")))
                {
                    LorveTra.StandardContractInformation dataClass = virtualLicenseAgreement.StandardContractInformation;
                    classData = new DataClassData();
                    classData.DataClassName = "StandardContractInformation";
                    classData.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
                    classData.DataRows = new DataClassRowData[1] { dataClass.MyDataRow };
                    classDataCollection.Add(classData);
                }
            }
            // Only the selected classes are attached. For an existing resource with only Comment
            // dirty, ClassData holds one entry.
            resourceData.ClassData = ((DataClassData[])(classDataCollection.ToArray(typeof(DataClassData))));
            // Any failure from SaveResource is rethrown as a general Exception whose message names
            // the resource type and Id, with the original exception kept as InnerException.
            try
            {
                service.SaveResource(resourceData);
            }
            catch (global::System.Exception ex)
            {
                throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "VirtualLicenseAgreement", virtualLicenseAgreement.Id), ex);
            }
            // Dirty flags are cleared only after SaveResource succeeds; when it throws, control
            // leaves above and the flags stay set, so a retry sends the same classes again.
            virtualLicenseAgreement.ClearDirtyAttributes();
            if (isNew)
            {
                isNew = true;
                classData = new DataClassData();
            }
            // The returned GUID comes from resourceData, which was built from the object after any
            // creation step above.
            return resourceData.ResourceGUID;
        }
        /// <summary>
        /// Forwards the agreement's Id; the object itself is not changed.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeleteVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.DeleteVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Sends a single DeleteResource request for the id; relations are not cleared in this
        /// method first.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeleteVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(virtualLicenseAgreementId);
        }
        #endregion

        #region SoftwareLicensesForVirtualLicenseAgreement

        /// <summary>
        /// Returns every SoftwareLicense linked to the agreement through the
        /// SoftwareLicensesForVirtualLicenseAgreement relation.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public SoftwareLicense[] GetSoftwareLicensesForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetSoftwareLicensesForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// The parent and child types given to the helper decide which resources are read back and
        /// how they are typed before the cast.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public SoftwareLicense[] GetSoftwareLicensesForVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (LorveTra.SoftwareLicense[])(ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "SoftwareLicensesForVirtualLicenseAgreement", typeof(LorveTra.VirtualLicenseAgreement), typeof(LorveTra.SoftwareLicense), nsName, token, useHttps));
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ClearSoftwareLicensesForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearSoftwareLicensesForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks all current license links of the agreement in one call; an empty or null lookup
        /// result means no request is sent.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ClearSoftwareLicensesForVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            SoftwareLicense[] relatedResources = this.GetSoftwareLicensesForVirtualLicenseAgreementById(virtualLicenseAgreementId, nsName, token, useHttps);
            if ((((relatedResources != null) && (relatedResources.Length > 0))))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareLicensesForVirtualLicenseAgreement"), virtualLicenseAgreementId, ServiceHelper.BuildGuidsFromResources(relatedResources));
            }
        }
        /// <summary>
        /// Only the listed licenses are unlinked; licenses not in the array stay linked.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void RemoveSoftwareLicensesForVirtualLicenseAgreement(SoftwareLicense[] softwareLicenses, VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveSoftwareLicensesForVirtualLicenseAgreementById(ServiceHelper.BuildGuidsFromResources(softwareLicenses), virtualLicenseAgreement.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// A null or zero-length id array returns without contacting the service beyond getting it.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void RemoveSoftwareLicensesForVirtualLicenseAgreementById(global::System.Guid[] softwareLicensesIds, global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (((softwareLicensesIds != null)
                        && (softwareLicensesIds.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareLicensesForVirtualLicenseAgreement"), virtualLicenseAgreementId, softwareLicensesIds);
            }
        }
        /// <summary>
        /// Takes a single SoftwareLicense even though the relation holds many, and forwards both
        /// ids.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetSoftwareLicensesForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, SoftwareLicense softwareLicenses, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetSoftwareLicensesForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, softwareLicenses.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces all linked licenses with childId alone. For example, with licenses L1 and L2
        /// linked, the result is only childId's license.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetSoftwareLicensesForVirtualLicenseAgreementById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearSoftwareLicensesForVirtualLicenseAgreementById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareLicensesForVirtualLicenseAgreement"), parentId, new Guid[1] { childId });
        }
        #endregion

        #region LocationForVirtualLicenseAgreement

        /// <summary>
        /// Location is read as single-valued: the first linked Location or null.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public Location GetLocationForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetLocationForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public Location GetLocationForVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // If more than one Location is linked, only the first array element is returned below.
            Location[] relatedResources = (LorveTra.Location[])(ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "LocationForVirtualLicenseAgreement", typeof(LorveTra.VirtualLicenseAgreement), typeof(LorveTra.Location), nsName, token, useHttps));
            if ((relatedResources.Length > 0))
            {
                return relatedResources[0];
            }
            return null;
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ClearLocationForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearLocationForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the link to the Location the getter returns; a null from the getter means no
        /// request is made.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ClearLocationForVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Location relatedResource = this.GetLocationForVirtualLicenseAgreementById(virtualLicenseAgreementId, nsName, token, useHttps);
            if ((relatedResource != null))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForVirtualLicenseAgreement"), virtualLicenseAgreementId, new Guid[1] { relatedResource.Id });
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetLocationForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, Location location, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetLocationForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, location.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the current Location before linking childId so the getter afterwards sees the new
        /// one.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetLocationForVirtualLicenseAgreementById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearLocationForVirtualLicenseAgreementById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForVirtualLicenseAgreement"), parentId, new Guid[1] { childId });
        }
        #endregion

        #region AssignedUserForVirtualLicenseAgreement

        /// <summary>
        /// Returns the one User assigned to the agreement, or null when none is linked.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public User GetAssignedUserForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetAssignedUserForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public User GetAssignedUserForVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The helper returns an array; an empty one leads to the null below.
            User[] relatedResources = (LorveTra.User[])(ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "AssignedUserForVirtualLicenseAgreement", typeof(LorveTra.VirtualLicenseAgreement), typeof(LorveTra.User), nsName, token, useHttps));
            if ((relatedResources.Length > 0))
            {
                return relatedResources[0];
            }
            return null;
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ClearAssignedUserForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearAssignedUserForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Looks up the assigned User, then breaks that single link under the AssignedUser relation
        /// GUID.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ClearAssignedUserForVirtualLicenseAgreementById(global::System.Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            User relatedResource = this.GetAssignedUserForVirtualLicenseAgreementById(virtualLicenseAgreementId, nsName, token, useHttps);
            if ((relatedResource != null))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForVirtualLicenseAgreement"), virtualLicenseAgreementId, new Guid[1] { relatedResource.Id });
            }
        }
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetAssignedUserForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, User assignedUser, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetAssignedUserForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, assignedUser.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reassigns the user by clearing the current one first. For example, reassigning from user
        /// U1 to U2 breaks U1's link and then links U2, leaving U2 as the only assigned user the
        /// getter reads.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetAssignedUserForVirtualLicenseAgreementById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearAssignedUserForVirtualLicenseAgreementById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForVirtualLicenseAgreement"), parentId, new Guid[1] { childId });
        }
        #endregion
    }
}
