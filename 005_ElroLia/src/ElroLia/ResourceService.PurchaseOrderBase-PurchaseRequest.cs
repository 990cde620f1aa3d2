/*
 * Gives callers create, read, update and delete operations for PurchaseOrderBase and
 * PurchaseRequest resources, plus link management between a PurchaseOrderBase and InventoryRule
 * resources. Methods that talk to the service directly first obtain a ResourceModelService from
 * ServiceHelper.GetService using the same nsName, token and useHttps arguments each public method
 * receives. The fetch methods resolve the resource type by name and hand the work to
 * ServiceHelper. Saving creates the resource on the server when it has no id yet, then sends one
 * DataClassData per data class that needs writing, and clears the object's dirty flags afterward.
 * The single-valued association setters call their Clear counterpart before FormAssociation, so a
 * new link replaces the one Get returns.
 */
namespace ElroLia {
    using global::System;
    using global::System.Web.Services;
    using global::System.ComponentModel;
    using global::System.Web.Services.Protocols;
    using global::System.Collections;
    
    public partial class ResourceService {
        
        /// <summary>
        /// Resolves the type from the string "ElroLia.PurchaseOrderBase" and passes ids and
        /// fetchDataWith to ServiceHelper unchanged. The cast to PurchaseOrderBase[] needs
        /// ServiceHelper to return an array of exactly that runtime type, or it throws
        /// InvalidCastException.
        /// </summary>
        public PurchaseOrderBase[] GetPurchaseOrderBaseByIds(Guid[] ids, PurchaseOrderBaseDataClasses[] fetchDataWith, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return (PurchaseOrderBase[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.PurchaseOrderBase"), nsName, token, useHttps);
        }

        /// <summary>
        /// Same lookup as the id-based fetch, but asks ServiceHelper for every resource of the
        /// PurchaseOrderBase type instead of a given id list.
        /// </summary>
        public PurchaseOrderBase[] GetAllPurchaseOrderBases(PurchaseOrderBaseDataClasses[] fetchDataWith, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return (PurchaseOrderBase[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.PurchaseOrderBase"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Writes a PurchaseOrderBase to the server in two phases. It creates the resource if
        /// needed, then builds a ResourceData whose ClassData holds only the data classes that must
        /// be written. It returns the resource GUID, which for a new object is the id the server
        /// assigned.
        /// </summary>
        public Guid SavePurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServices = ServiceHelper.GetService(nsName, token, useHttps);
            bool newResource = false;
            PurchaseOrderBase resource;
            Alvovio.Workflow.Core.ResourceModelService.ResourceData resourceData;
            ArrayList classes, dataRows;
            Alvovio.Workflow.Core.ResourceModelService.DataClassData dc;

            // Guid.Empty marks an object that was never stored. Creating it first gives it a real
            // id, which the later RemoveDataClassFromResource and SaveResource calls depend on.
            // The newResource flag also makes every non-null data class be sent, whatever its
            // dirty flags say.
            if (purchaseOrderBase.Id.Equals(Guid.Empty)) {
                newResource = true;
                resource = (PurchaseOrderBase)ServiceHelper.CreateResource(purchaseOrderBase.Name, purchaseOrderBase.Description, purchaseOrderBase.ParentFolderGUID, Type.GetType("ElroLia.PurchaseOrderBase"), nsName, token, useHttps);
                // Copies the server-assigned id and creation metadata back onto the caller's
                // object. After this the caller's instance is no longer new, so a later save of it
                // takes the update path.
                purchaseOrderBase.SetProtectedInfo("_id", resource.Id);
                purchaseOrderBase.OwnerNSGUID = resource.OwnerNSGUID;
                purchaseOrderBase.CreateDate = resource.CreateDate;
                purchaseOrderBase.CreatedBy = resource.CreatedBy;
            }

            // Must run after the id copy above so that resourceData carries the new id rather than
            // Guid.Empty.
            resourceData = ServiceHelper.CreateResourceDataFromResource(purchaseOrderBase);

            // Collects only the data classes being written. A class that is skipped below is
            // simply absent from ClassData for this save.
            classes = new ArrayList();

            // A null property is never sent. On an existing resource, a non-null class is sent
            // only when IsDirty reports it changed. For example, if only Audit was edited,
            // ClassData ends up with just the Audit entry.
            if (purchaseOrderBase.AssociatedDocuments != null && (newResource || purchaseOrderBase.IsDirty("AssociatedDocuments"))) {
                AssociatedDocuments[] arrayOfAssociatedDocumentss = purchaseOrderBase.AssociatedDocuments;
                dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dc.DataClassName = "AssociatedDocuments";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                dataRows = new ArrayList();
                dataRows.Clear();
                // Null entries are dropped. An array of three elements where one is null yields
                // two rows.
                foreach (AssociatedDocuments associatedDocuments in arrayOfAssociatedDocumentss) {
                    if (associatedDocuments != null) dataRows.Add(associatedDocuments.MyDataRow);
                }
                // An empty array deletes the data class from the stored resource right away,
                // through a separate call made before SaveResource. The dc is still added with
                // DataRows left unset. An array holding only nulls has a non-zero Length, so it
                // takes the else path and sends an empty row array instead of removing the class.
                if (arrayOfAssociatedDocumentss.Length == 0) {
                    resourceServices.RemoveDataClassFromResource(purchaseOrderBase.Id, dc.DataClassGUID);
                } else dc.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                classes.Add(dc);
            }

            // Same collect, filter and remove-on-empty steps as AssociatedDocuments, applied to
            // the Audit rows.
            if (purchaseOrderBase.Audit != null && (newResource || purchaseOrderBase.IsDirty("Audit"))) {
                Audit[] arrayOfAudits = purchaseOrderBase.Audit;
                dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dc.DataClassName = "Audit";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                dataRows = new ArrayList();
                dataRows.Clear();
                foreach (Audit audit in arrayOfAudits) {
                    if (audit != null) dataRows.Add(audit.MyDataRow);
                }
                if (arrayOfAudits.Length == 0) {
                    resourceServices.RemoveDataClassFromResource(purchaseOrderBase.Id, dc.DataClassGUID);
                } else dc.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                classes.Add(dc);
            }

            // Comment is a single object rather than an array, so it always goes out as exactly
            // one row and has no remove-on-empty case.
            if (purchaseOrderBase.Comment != null && (newResource || purchaseOrderBase.IsDirty("Comment"))) {
                Comment comment = purchaseOrderBase.Comment;
                dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dc.DataClassName = "Comment";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                dc.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { comment.MyDataRow };
                classes.Add(dc);
            }

            // ParentLines follows the array pattern: null rows are skipped, and an empty array
            // removes the class from the resource.
            if (purchaseOrderBase.ParentLines != null && (newResource || purchaseOrderBase.IsDirty("ParentLines"))) {
                ParentLines[] arrayOfParentLiness = purchaseOrderBase.ParentLines;
                dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dc.DataClassName = "ParentLines";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("ParentLines");
                dataRows = new ArrayList();
                dataRows.Clear();
                foreach (ParentLines parentLines in arrayOfParentLiness) {
                    if (parentLines != null) dataRows.Add(parentLines.MyDataRow);
                }
                if (arrayOfParentLiness.Length == 0) {
                    resourceServices.RemoveDataClassFromResource(purchaseOrderBase.Id, dc.DataClassGUID);
                } else dc.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                classes.Add(dc);
            }

            // Converts the untyped ArrayList into the typed array that ResourceData.ClassData
            // expects. If no class qualified, this is an empty array.
            resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])classes.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
            // Dirty flags are cleared only after SaveResource returns. If it throws, the flags
            // stay set and a retry resends the same classes. For a resource created in this call,
            // a retry takes the update path, because the id is already set, and sends only the
            // dirty classes.
            resourceServices.SaveResource(resourceData);
            purchaseOrderBase.ClearDirtyAttributes();
            return resourceData.ResourceGUID;
        }

        /// <summary>
        /// Needs a non-null object and uses only its Id.
        /// </summary>
        public void DeletePurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.DeletePurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes by id alone. No data classes or associations are touched here beyond whatever
        /// DeleteResource does on the server.
        /// </summary>
        public void DeletePurchaseOrderBaseById(Guid purchaseOrderBaseId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServices = ServiceHelper.GetService(nsName, token, useHttps);
            resourceServices.DeleteResource(purchaseOrderBaseId);
        }

        /// <summary>
        /// Needs a non-null purchaseOrderBase and uses only its Id.
        /// </summary>
        public InventoryRule GetIsInstalledForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsInstalledForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Looks up the "IsInstalledForPurchaseOrderBase" association from the PurchaseOrderBase
        /// parent to InventoryRule children. It treats the link as single-valued, returning the
        /// first element, or null when nothing is linked.
        /// </summary>
        public InventoryRule GetIsInstalledForPurchaseOrderBaseById(Guid purchaseOrderBaseId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderBaseId, "IsInstalledForPurchaseOrderBase", Type.GetType("ElroLia.PurchaseOrderBase"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            if (resources.Length > 0) {
                return resources[0];
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Needs a non-null purchaseOrderBase and uses only its Id.
        /// </summary>
        public void ClearIsInstalledForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsInstalledForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the link to the rule that the Get method returns. If the server held several
        /// rules under this association, every one but the first would stay linked.
        /// </summary>
        public void ClearIsInstalledForPurchaseOrderBaseById(Guid purchaseOrderBaseId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServices = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resource = this.GetIsInstalledForPurchaseOrderBaseById(purchaseOrderBaseId, nsName, token, useHttps);
            if (resource != null) {
                resourceServices.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPurchaseOrderBase"), purchaseOrderBaseId, new Guid[] {
                            resource.Id});
            }
        }

        /// <summary>
        /// Both objects must be non-null, since only their Id values are passed on.
        /// </summary>
        public void SetIsInstalledForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, InventoryRule isInstalled, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsInstalledForPurchaseOrderBaseById(purchaseOrderBase.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears before forming, so that calling Set twice with different rules leaves the second
        /// one as the rule Get returns. Clear opens its own service instance, and this method still
        /// uses the one it obtained for FormAssociation.
        /// </summary>
        public void SetIsInstalledForPurchaseOrderBaseById(Guid parentId, Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServices = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForPurchaseOrderBaseById(parentId, nsName, token, useHttps);
            resourceServices.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPurchaseOrderBase"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Needs a non-null purchaseOrderBase and uses only its Id.
        /// </summary>
        public InventoryRule GetIsApplicableForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsApplicableForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same single-valued lookup as IsInstalled, but over the
        /// "IsApplicableForPurchaseOrderBase" association. It returns the first InventoryRule or
        /// null.
        /// </summary>
        public InventoryRule GetIsApplicableForPurchaseOrderBaseById(Guid purchaseOrderBaseId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderBaseId, "IsApplicableForPurchaseOrderBase", Type.GetType("ElroLia.PurchaseOrderBase"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            if (resources.Length > 0) {
                return resources[0];
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Needs a non-null purchaseOrderBase and uses only its Id.
        /// </summary>
        public void ClearIsApplicableForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsApplicableForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the link to the one rule the Get method returns, and does nothing when none is
        /// linked.
        /// </summary>
        public void ClearIsApplicableForPurchaseOrderBaseById(Guid purchaseOrderBaseId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServices = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resource = this.GetIsApplicableForPurchaseOrderBaseById(purchaseOrderBaseId, nsName, token, useHttps);
            if (resource != null) {
                resourceServices.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPurchaseOrderBase"), purchaseOrderBaseId, new Guid[] {
                            resource.Id});
            }
        }

        /// <summary>
        /// Both objects must be non-null, since only their Id values are passed on.
        /// </summary>
        public void SetIsApplicableForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, InventoryRule isApplicable, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsApplicableForPurchaseOrderBaseById(purchaseOrderBase.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the current applicable rule, then links childId, so the new rule replaces the old
        /// one.
        /// </summary>
        public void SetIsApplicableForPurchaseOrderBaseById(Guid parentId, Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServices = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForPurchaseOrderBaseById(parentId, nsName, token, useHttps);
            resourceServices.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPurchaseOrderBase"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Needs a non-null purchaseOrderBase and uses only its Id.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetDefaultPackageRuleForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This association is multi-valued. It returns the whole array from ServiceHelper rather
        /// than only the first element.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForPurchaseOrderBaseById(Guid purchaseOrderBaseId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(purchaseOrderBaseId, "DefaultPackageRuleForPurchaseOrderBase", Type.GetType("ElroLia.PurchaseOrderBase"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
        }

        /// <summary>
        /// Needs a non-null purchaseOrderBase and uses only its Id.
        /// </summary>
        public void ClearDefaultPackageRuleForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearDefaultPackageRuleForPurchaseOrderBaseById(purchaseOrderBase.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Fetches every linked rule and breaks them all in one BreakAssociation call. A null or
        /// empty result skips the call, so clearing an unlinked order makes no request beyond the
        /// lookup.
        /// </summary>
        public void ClearDefaultPackageRuleForPurchaseOrderBaseById(Guid purchaseOrderBaseId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServices = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] resources = this.GetDefaultPackageRuleForPurchaseOrderBaseById(purchaseOrderBaseId, nsName, token, useHttps);
            if (!((resources == null)||(resources.Length <= 0))) {
                resourceServices.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPurchaseOrderBase"), purchaseOrderBaseId, ServiceHelper.BuildGuidsFromResources(resources));
            }
        }

        /// <summary>
        /// Converts the rule objects to their ids through ServiceHelper.BuildGuidsFromResources,
        /// then delegates to the id-based overload.
        /// </summary>
        public void RemoveDefaultPackageRuleForPurchaseOrderBase(InventoryRule[] defaultPackageRule, PurchaseOrderBase purchaseOrderBase, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveDefaultPackageRuleForPurchaseOrderBaseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), purchaseOrderBase.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks only the given rule ids and leaves any other linked rules in place. A null or
        /// empty id array makes no BreakAssociation call.
        /// </summary>
        public void RemoveDefaultPackageRuleForPurchaseOrderBaseById(Guid[] defaultPackageRuleIds, Guid purchaseOrderBaseId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServices = ServiceHelper.GetService(nsName, token, useHttps);
            if (!((defaultPackageRuleIds == null)||(defaultPackageRuleIds.Length <= 0))) {
                resourceServices.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPurchaseOrderBase"), purchaseOrderBaseId, defaultPackageRuleIds);
            }
        }

        /// <summary>
        /// Both objects must be non-null, since only their Id values are passed on.
        /// </summary>
        public void SetDefaultPackageRuleForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, InventoryRule defaultPackageRule, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetDefaultPackageRuleForPurchaseOrderBaseById(purchaseOrderBase.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Even though the association holds many rules, Set first clears all of them, so the
        /// previously linked set is replaced by the single childId. Use the Remove methods to drop
        /// particular rules while keeping the rest.
        /// </summary>
        public void SetDefaultPackageRuleForPurchaseOrderBaseById(Guid parentId, Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServices = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackageRuleForPurchaseOrderBaseById(parentId, nsName, token, useHttps);
            resourceServices.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPurchaseOrderBase"), parentId, new Guid[] {
                        childId});
        }

        /// <summary>
        /// Fetches PurchaseRequest resources by id, resolving the type from its name. The cast
        /// requires ServiceHelper to return a PurchaseRequest[].
        /// </summary>
        public PurchaseRequest[] GetPurchaseRequestByIds(Guid[] ids, PurchaseRequestDataClasses[] fetchDataWith, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return (PurchaseRequest[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.PurchaseRequest"), nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every PurchaseRequest resource, with fetchDataWith passed through unchanged.
        /// </summary>
        public PurchaseRequest[] GetAllPurchaseRequests(PurchaseRequestDataClasses[] fetchDataWith, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return (PurchaseRequest[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.PurchaseRequest"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Runs the same create-then-save flow as SavePurchaseOrderBase, but over more data
        /// classes. For PurchaseRequestDetails and RequestStatus, a replacement class is written
        /// whenever the real one is not sent.
        /// </summary>
        public Guid SavePurchaseRequest(PurchaseRequest purchaseRequest, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServices = ServiceHelper.GetService(nsName, token, useHttps);
            bool newResource = false;
            PurchaseRequest resource;
            Alvovio.Workflow.Core.ResourceModelService.ResourceData resourceData;
            ArrayList classes, dataRows;
            Alvovio.Workflow.Core.ResourceModelService.DataClassData dc;

            // An empty id means the request is new. The server creates it first, then its id and
            // metadata are copied back before resourceData is built.
            if (purchaseRequest.Id.Equals(Guid.Empty)) {
                newResource = true;
                resource = (PurchaseRequest)ServiceHelper.CreateResource(purchaseRequest.Name, purchaseRequest.Description, purchaseRequest.ParentFolderGUID, Type.GetType("ElroLia.PurchaseRequest"), nsName, token, useHttps);
                purchaseRequest.SetProtectedInfo("_id", resource.Id);
                purchaseRequest.OwnerNSGUID = resource.OwnerNSGUID;
                purchaseRequest.CreateDate = resource.CreateDate;
                purchaseRequest.CreatedBy = resource.CreatedBy;
            }

            // Built after the id copy so the ResourceData targets the newly created resource.
            resourceData = ServiceHelper.CreateResourceDataFromResource(purchaseRequest);

            classes = new ArrayList();

            // Sends AssociatedDocuments when it is non-null and the request is new or the class is
            // dirty. Null rows are dropped, and an empty array removes the class from the
            // resource.
            if (purchaseRequest.AssociatedDocuments != null && (newResource || purchaseRequest.IsDirty("AssociatedDocuments"))) {
                AssociatedDocuments[] arrayOfAssociatedDocumentss = purchaseRequest.AssociatedDocuments;
                dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dc.DataClassName = "AssociatedDocuments";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                dataRows = new ArrayList();
                dataRows.Clear();
                foreach (AssociatedDocuments associatedDocuments in arrayOfAssociatedDocumentss) {
                    if (associatedDocuments != null) dataRows.Add(associatedDocuments.MyDataRow);
                }
                if (arrayOfAssociatedDocumentss.Length == 0) {
                    resourceServices.RemoveDataClassFromResource(purchaseRequest.Id, dc.DataClassGUID);
                } else dc.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                classes.Add(dc);
            }

            // Audit uses the same array handling: null rows are skipped, and an empty array
            // triggers RemoveDataClassFromResource before the save.
            if (purchaseRequest.Audit != null && (newResource || purchaseRequest.IsDirty("Audit"))) {
                Audit[] arrayOfAudits = purchaseRequest.Audit;
                dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dc.DataClassName = "Audit";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                dataRows = new ArrayList();
                dataRows.Clear();
                foreach (Audit audit in arrayOfAudits) {
                    if (audit != null) dataRows.Add(audit.MyDataRow);
                }
                if (arrayOfAudits.Length == 0) {
                    resourceServices.RemoveDataClassFromResource(purchaseRequest.Id, dc.DataClassGUID);
                } else dc.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                classes.Add(dc);
            }

            // The single Comment object is sent as one row when it is present and new or dirty.
            if (purchaseRequest.Comment != null && (newResource || purchaseRequest.IsDirty("Comment"))) {
                Comment comment = purchaseRequest.Comment;
                dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dc.DataClassName = "Comment";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                dc.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { comment.MyDataRow };
                classes.Add(dc);
            }

            // LineItems follows the array pattern. For example, an existing request whose
            // LineItems was set to an empty array loses that data class from storage.
            if (purchaseRequest.LineItems != null && (newResource || purchaseRequest.IsDirty("LineItems"))) {
                LineItems[] arrayOfLineItemss = purchaseRequest.LineItems;
                dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dc.DataClassName = "LineItems";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("LineItems");
                dataRows = new ArrayList();
                dataRows.Clear();
                foreach (LineItems lineItems in arrayOfLineItemss) {
                    if (lineItems != null) dataRows.Add(lineItems.MyDataRow);
                }
                if (arrayOfLineItemss.Length == 0) {
                    resourceServices.RemoveDataClassFromResource(purchaseRequest.Id, dc.DataClassGUID);
                } else dc.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                classes.Add(dc);
            }

            // LineItemsAllocatedFromStock is handled the same way as LineItems, under its own data
            // class GUID.
            if (purchaseRequest.LineItemsAllocatedFromStock != null && (newResource || purchaseRequest.IsDirty("LineItemsAllocatedFromStock"))) {
                LineItemsAllocatedFromStock[] arrayOfLineItemsAllocatedFromStocks = purchaseRequest.LineItemsAllocatedFromStock;
                dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dc.DataClassName = "LineItemsAllocatedFromStock";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("LineItemsAllocatedFromStock");
                dataRows = new ArrayList();
                dataRows.Clear();
                foreach (LineItemsAllocatedFromStock lineItemsAllocatedFromStock in arrayOfLineItemsAllocatedFromStocks) {
                    if (lineItemsAllocatedFromStock != null) dataRows.Add(lineItemsAllocatedFromStock.MyDataRow);
                }
                if (arrayOfLineItemsAllocatedFromStocks.Length == 0) {
                    resourceServices.RemoveDataClassFromResource(purchaseRequest.Id, dc.DataClassGUID);
                } else dc.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                classes.Add(dc);
            }

            // ParentLines uses the same array handling as in SavePurchaseOrderBase.
            if (purchaseRequest.ParentLines != null && (newResource || purchaseRequest.IsDirty("ParentLines"))) {
                ParentLines[] arrayOfParentLiness = purchaseRequest.ParentLines;
                dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dc.DataClassName = "ParentLines";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("ParentLines");
                dataRows = new ArrayList();
                dataRows.Clear();
                foreach (ParentLines parentLines in arrayOfParentLiness) {
                    if (parentLines != null) dataRows.Add(parentLines.MyDataRow);
                }
                if (arrayOfParentLiness.Length == 0) {
                    resourceServices.RemoveDataClassFromResource(purchaseRequest.Id, dc.DataClassGUID);
                } else dc.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                classes.Add(dc);
            }

            // The else branch runs not only when details are null but also whenever an existing
            // request's details are not dirty. In both cases a one-field replacement row is sent
            // in place of the object's own row.
            if (purchaseRequest.PurchaseRequestDetails != null && (newResource || purchaseRequest.IsDirty("PurchaseRequestDetails"))) {
                PurchaseRequestDetails purchaseRequestDetails = purchaseRequest.PurchaseRequestDetails;
                dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dc.DataClassName = "PurchaseRequestDetails";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("PurchaseRequestDetails");
                dc.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { purchaseRequestDetails.MyDataRow };
                classes.Add(dc);
            }
            else {
                // Builds a PurchaseRequestDetails class holding one row with a single field,
                // "Purchase Request Number", filled from the request Name.
                dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dc.DataClassName = "PurchaseRequestDetails";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("PurchaseRequestDetails");
                dc.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[1];
                dc.DataRows[0] = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData();
                dc.DataRows[0].DataElements = new Alvovio.Workflow.Core.ResourceModelService.DataClassFieldData[1];
                dc.DataRows[0].DataElements[0] = new Alvovio.Workflow.Core.ResourceModelService.DataClassFieldData();
                dc.DataRows[0].DataElements[0].FieldName = "Purchase Request Number";
                // Names longer than 20 characters are cut to their first 20. A 25-character name
                // sends only the first 20 characters, while a null or shorter name is sent as is.
                if (purchaseRequest.Name != null && purchaseRequest.Name.Length > 20) {
                    dc.DataRows[0].DataElements[0].Value = purchaseRequest.Name.Substring(0, 20);
                } else {
                    dc.DataRows[0].DataElements[0].Value = purchaseRequest.Name;
                }
                classes.Add(dc);
            }

            // The real RequestStatus row is sent only when it is non-null and the request is new
            // or the status is dirty.
            if (purchaseRequest.RequestStatus != null && (newResource || purchaseRequest.IsDirty("RequestStatus"))) {
                RequestStatus requestStatus = purchaseRequest.RequestStatus;
                dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dc.DataClassName = "RequestStatus";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("RequestStatus");
                dc.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { requestStatus.MyDataRow };
                classes.Add(dc);
            }
            else {
                // In every other case one row is sent with "Approval Status" set to "Not
                // Approved". For example, saving an existing request after editing only LineItems
                // also writes this value.
                dc = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dc.DataClassName = "RequestStatus";
                dc.DataClassGUID = EnumHelper.GetGuidForEnum("RequestStatus");
                dc.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[1];
                dc.DataRows[0] = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData();
                dc.DataRows[0].DataElements = new Alvovio.Workflow.Core.ResourceModelService.DataClassFieldData[1];
                dc.DataRows[0].DataElements[0] = new Alvovio.Workflow.Core.ResourceModelService.DataClassFieldData();
                dc.DataRows[0].DataElements[0].FieldName = "Approval Status";
                dc.DataRows[0].DataElements[0].Value = "Not Approved";
                classes.Add(dc);
            }

            // ClassData always holds at least the PurchaseRequestDetails and RequestStatus
            // entries, because each has an else branch that adds a class.
            resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])classes.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
            // As in SavePurchaseOrderBase, dirty flags are cleared only once SaveResource has
            // returned without throwing.
            resourceServices.SaveResource(resourceData);
            purchaseRequest.ClearDirtyAttributes();
            // Returns the GUID carried by resourceData. For a new request, this is the id
            // CreateResource assigned earlier in this call.
            return resourceData.ResourceGUID;
        }
    }
}
