/*
 * Persists ReceivingItem and ReceivingSlip resources through a ResourceModelService that
 * ServiceHelper supplies on each call, and maintains their links to InventoryRule resources and
 * the received-assets Location link of ReceiveItemsPageParameters. Each operation comes in two
 * forms: one takes objects, reads their Id and forwards it, and the other takes Guids and does the
 * work. Save methods create the resource first when its Id is empty, then send only new or dirty
 * data classes, and clear the dirty flags once the save returns. Single-valued links are replaced
 * by a clear-then-form sequence, while DefaultPackageRule links hold many rules and can be removed
 * all at once or by Id.
 */
using System;
using System.Collections;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    public partial class ResourceService {
        /// <summary>
        /// Forwards the Ids of both objects, so a null argument fails on the .Id read before any
        /// service call is made.
        /// </summary>
        public void SetReceivedAssetsLocationForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, Location receivedAssetsLocation, string nsName, ProxySecurityToken token, bool useHttps) {
            SetReceivedAssetsLocationForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, receivedAssetsLocation.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Calls the matching Clear method before FormAssociation, the same order every Set...ById
        /// method here uses. The two steps are separate service calls, so if FormAssociation
        /// throws, whatever the Clear step did is not undone.
        /// </summary>
        public void SetReceivedAssetsLocationForReceiveItemsPageParametersById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

            //clear existing assoc
            ClearReceivedAssetsLocationForReceiveItemsPageParametersById(parentId, nsName, token, useHttps);
            // The association type Guid is looked up by name through EnumHelper, and the single
            // child is wrapped in a one-element array because FormAssociation takes an array of
            // children.
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ReceivedAssetsLocationForReceiveItemsPageParameters"), parentId, new global::System.Guid[] {childId});
        }
        /// <summary>
        /// fetchDataWith selects which data classes are loaded with each resource. The helper's
        /// untyped result is cast to ReceivingItem[], and that array cast throws
        /// InvalidCastException if the runtime array type differs.
        /// </summary>
        public ReceivingItem[] GetReceivingItemByIds(global::System.Guid[] ids, ReceivingItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            // Type.GetType with a namespace-qualified name and no assembly name searches only the
            // calling assembly and the core library, and returns null if the type is not found
            // there.
            return (ReceivingItem[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.ReceivingItem"), nsName, token, useHttps);
        }
        public ReceivingItem[] GetAllReceivingItems(ReceivingItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            // Same cast and type lookup as the by-Id fetch, but no Id filter is applied.
            return (ReceivingItem[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.ReceivingItem"), fetchDataWith, nsName, token, useHttps);
        }
        /// <summary>
        /// Creates or updates a ReceivingItem and returns its resource Guid. Attributes go in
        /// through resData, and each data class is sent as a DataClassData holding rows taken from
        /// the object's MyDataRow values.
        /// </summary>
        public global::System.Guid SaveReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            // Set true only for a new object, so that every non-null data class is sent even
            // though none was marked dirty.
            bool isDirty = false;
            ReceivingItem tempObj;
            // Guid.Empty marks an object that was never saved. The resource is created first so
            // that it receives a server Id, owner namespace and creation data before its data
            // classes are written.
            if (receivingItem.Id.Equals(global::System.Guid.Empty)) {
                isDirty = true;
                tempObj = (ReceivingItem) ServiceHelper.CreateResource(receivingItem.Name, receivingItem.Description, receivingItem.ParentFolderGUID, Type.GetType("ElroLia.ReceivingItem"), nsName, token, useHttps);
                // The Id is written through SetProtectedInfo with the "_id" key instead of a plain
                // assignment. The creation fields are copied from the newly created resource so
                // that the data built next carries them.
                receivingItem.SetProtectedInfo("_id", tempObj.Id);
                receivingItem.OwnerNSGUID = tempObj.OwnerNSGUID;
                receivingItem.CreateDate = tempObj.CreateDate;
                receivingItem.CreatedBy = tempObj.CreatedBy;
            }
            // Built only after the creation step, so it reflects the Id and creation fields just
            // copied in.
            ResourceData resData = ServiceHelper.CreateResourceDataFromResource(receivingItem);
            ArrayList dataClassList = new ArrayList();
            // One scratch list is reused for every array-valued class and cleared before each one,
            // so rows from one class never carry over into the next.
            ArrayList dataClassRowList = new ArrayList();
            DataClassData dataClass;
            // A class is sent only when its property is non-null and the object is new or the
            // property is marked dirty. A null property is skipped entirely and is never removed.
            if (receivingItem.AssociatedDocuments != null && (isDirty || receivingItem.IsDirty("AssociatedDocuments"))) {
                dataClass = new DataClassData();
                dataClass.DataClassName = "AssociatedDocuments";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                dataClassRowList.Clear();
                foreach(AssociatedDocuments tempObjExt in receivingItem.AssociatedDocuments) {
                    // Null entries are dropped, so fewer rows can be sent than the array holds;
                    // for example, [a, null, b] sends two rows.
                    if (tempObjExt != null) dataClassRowList.Add(tempObjExt.MyDataRow);
                }
                // The empty test uses the array's own Length, not the filtered row count. An empty
                // array removes the class at once, before SaveResource, and the class is still
                // added with DataRows unset. An array of only nulls such as [null, null] has
                // Length 2, so it sends an empty DataRows array instead.
                if (receivingItem.AssociatedDocuments.Length == 0) {
                    resourceService.RemoveDataClassFromResource(receivingItem.Id, dataClass.DataClassGUID);
                } else {
                    // ArrayList.ToArray(Type) copies into a DataClassRowData[], and it throws
                    // InvalidCastException if any collected MyDataRow is not of that type.
                    dataClass.DataRows = (DataClassRowData[]) dataClassRowList.ToArray(typeof(DataClassRowData));
                }
                dataClassList.Add(dataClass);
            }
            // Follows the AssociatedDocuments pattern: null entries are skipped, and an empty
            // array triggers immediate removal.
            if (receivingItem.Audit != null && (isDirty || receivingItem.IsDirty("Audit"))) {
                dataClass = new DataClassData();
                dataClass.DataClassName = "Audit";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                dataClassRowList.Clear();
                foreach(Audit tempObjExt in receivingItem.Audit) {
                    if (tempObjExt != null) dataClassRowList.Add(tempObjExt.MyDataRow);
                }
                if (receivingItem.Audit.Length == 0) {
                    resourceService.RemoveDataClassFromResource(receivingItem.Id, dataClass.DataClassGUID);
                } else {
                    dataClass.DataRows = (DataClassRowData[]) dataClassRowList.ToArray(typeof(DataClassRowData));
                }
                dataClassList.Add(dataClass);
            }
            // Comment is a single object, not an array, so it is sent as a one-row class and has
            // no removal branch.
            if (receivingItem.Comment != null && (isDirty || receivingItem.IsDirty("Comment"))) {
                dataClass = new DataClassData();
                dataClass.DataClassName = "Comment";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                dataClass.DataRows = new DataClassRowData[] {receivingItem.Comment.MyDataRow};
                dataClassList.Add(dataClass);
            }
            // Follows the same array pattern as AssociatedDocuments and Audit.
            if (receivingItem.ParentLines != null && (isDirty || receivingItem.IsDirty("ParentLines"))) {
                dataClass = new DataClassData();
                dataClass.DataClassName = "ParentLines";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ParentLines");
                dataClassRowList.Clear();
                foreach(ParentLines tempObjExt in receivingItem.ParentLines) {
                    if (tempObjExt != null) dataClassRowList.Add(tempObjExt.MyDataRow);
                }
                if (receivingItem.ParentLines.Length == 0) {
                    resourceService.RemoveDataClassFromResource(receivingItem.Id, dataClass.DataClassGUID);
                } else {
                    dataClass.DataRows = (DataClassRowData[]) dataClassRowList.ToArray(typeof(DataClassRowData));
                }
                dataClassList.Add(dataClass);
            }
            // Only the classes collected above go into ClassData. An existing object with no dirty
            // class is saved with an empty array.
            resData.ClassData = (DataClassData[]) dataClassList.ToArray(typeof(DataClassData));
            resourceService.SaveResource(resData);
            // Dirty flags are cleared only after SaveResource returns, so they stay set if it
            // throws. A new object already has its Id by then, so a retry skips creation, keeps
            // isDirty false and sends only the classes that IsDirty still reports.
            receivingItem.ClearDirtyAttributes();
            // The Guid is read from resData viewed as a ResourceDataInfo, and this cast fails at
            // run time if resData is not one.
            return ((ResourceDataInfo) resData).ResourceGUID;
        }
        /// <summary>
        /// Reads the Id and forwards it, so a null receivingItem throws before the service is
        /// reached.
        /// </summary>
        public void DeleteReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps) {
            DeleteReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Deletes by Id alone; no links or data classes are cleared here first.
        /// </summary>
        public void DeleteReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            resourceService.DeleteResource(receivingItemId);
        }
        public InventoryRule GetIsInstalledForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetIsInstalledForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns the first InventoryRule linked under IsInstalledForReceivingItem, or null when
        /// the helper returns an empty array. Any further linked rules are ignored.
        /// </summary>
        public InventoryRule GetIsInstalledForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps) {
            InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(receivingItemId, "IsInstalledForReceivingItem", Type.GetType("ElroLia.ReceivingItem"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            if (resources.Length > 0) {
                return resources[0];
            }
            return null;
        }
        public void ClearIsInstalledForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearIsInstalledForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Looks up the current link and breaks it only if one exists, so an item with no link
        /// makes no BreakAssociation call. Only the first linked rule found by the getter is
        /// broken, and any others stay linked.
        /// </summary>
        public void ClearIsInstalledForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule existingLink = GetIsInstalledForReceivingItemById(receivingItemId, nsName, token, useHttps);

            if (existingLink != null) {
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForReceivingItem"), receivingItemId, new global::System.Guid[] {existingLink.Id});
            }
        }
        public void SetIsInstalledForReceivingItem(ReceivingItem receivingItem, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
            SetIsInstalledForReceivingItemById(receivingItem.Id, isInstalled.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Runs Clear before FormAssociation, so the previously linked rule is broken before
        /// childId is linked: setting A and then B breaks A before linking B. If FormAssociation
        /// throws, the item is left with no IsInstalled link.
        /// </summary>
        public void SetIsInstalledForReceivingItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

            //clear existing assoc
            ClearIsInstalledForReceivingItemById(parentId, nsName, token, useHttps);
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForReceivingItem"), parentId, new global::System.Guid[] {childId});
        }
        public InventoryRule GetIsApplicableForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetIsApplicableForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Same first-or-null rule as the IsInstalled getter, for the IsApplicableForReceivingItem
        /// association.
        /// </summary>
        public InventoryRule GetIsApplicableForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps) {
            InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(receivingItemId, "IsApplicableForReceivingItem", Type.GetType("ElroLia.ReceivingItem"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            if (resources.Length > 0) {
                return resources[0];
            }
            return null;
        }
        public void ClearIsApplicableForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearIsApplicableForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the first linked rule and makes no call when the getter returns null.
        /// </summary>
        public void ClearIsApplicableForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule existingLink = GetIsApplicableForReceivingItemById(receivingItemId, nsName, token, useHttps);

            if (existingLink != null) {
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForReceivingItem"), receivingItemId, new global::System.Guid[] {existingLink.Id});
            }
        }
        public void SetIsApplicableForReceivingItem(ReceivingItem receivingItem, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
            SetIsApplicableForReceivingItemById(receivingItem.Id, isApplicable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Same clear-then-form order as the IsInstalled setter, so the new rule replaces the
        /// previously linked one.
        /// </summary>
        public void SetIsApplicableForReceivingItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

            //clear existing assoc
            ClearIsApplicableForReceivingItemById(parentId, nsName, token, useHttps);
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForReceivingItem"), parentId, new global::System.Guid[] {childId});
        }
        public InventoryRule[] GetDefaultPackageRuleForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetDefaultPackageRuleForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Unlike the single-valued links, this link returns the whole array of linked rules, not
        /// just the first.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps) {
            return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(receivingItemId, "DefaultPackageRuleForReceivingItem", Type.GetType("ElroLia.ReceivingItem"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
        }
        public void ClearDefaultPackageRuleForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearDefaultPackageRuleForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks every currently linked rule in one BreakAssociation call. A null or empty result
        /// makes no call.
        /// </summary>
        public void ClearDefaultPackageRuleForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] existingLink = GetDefaultPackageRuleForReceivingItemById(receivingItemId, nsName, token, useHttps);

            if (existingLink != null && existingLink.Length > 0) {
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForReceivingItem"), receivingItemId, ServiceHelper.BuildGuidsFromResources(existingLink));
            }
        }
        /// <summary>
        /// BuildGuidsFromResources turns the rule array into Ids before forwarding.
        /// </summary>
        public void RemoveDefaultPackageRuleForReceivingItem(InventoryRule[] defaultPackageRule, ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps) {
            RemoveDefaultPackageRuleForReceivingItemById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), receivingItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the given Ids and leaves other default package rules linked. A null or empty
        /// Id array makes no service call.
        /// </summary>
        public void RemoveDefaultPackageRuleForReceivingItemById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0) {
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForReceivingItem"), receivingItemId, defaultPackageRuleIds);
            }
        }
        public void SetDefaultPackageRuleForReceivingItem(ReceivingItem receivingItem, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps) {
            SetDefaultPackageRuleForReceivingItemById(receivingItem.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Although this link holds many rules, Set clears all existing ones before linking
        /// childId, so it replaces rather than adds. With A and B linked, setting C leaves only C,
        /// provided both calls succeed. Use the Remove methods to detach rules one at a time.
        /// </summary>
        public void SetDefaultPackageRuleForReceivingItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

            //clear existing assoc
            ClearDefaultPackageRuleForReceivingItemById(parentId, nsName, token, useHttps);
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForReceivingItem"), parentId, new global::System.Guid[] {childId});
        }
        /// <summary>
        /// Same typed fetch as for ReceivingItem, using ReceivingSlipDataClasses to choose the data
        /// classes to load.
        /// </summary>
        public ReceivingSlip[] GetReceivingSlipByIds(global::System.Guid[] ids, ReceivingSlipDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            return (ReceivingSlip[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.ReceivingSlip"), nsName, token, useHttps);
        }
        /// <summary>
        /// Returns every ReceivingSlip, cast from the helper's untyped array.
        /// </summary>
        public ReceivingSlip[] GetAllReceivingSlips(ReceivingSlipDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            return (ReceivingSlip[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.ReceivingSlip"), fetchDataWith, nsName, token, useHttps);
        }
        /// <summary>
        /// Same create-then-send flow as SaveReceivingItem, with two more data classes:
        /// ReceivedLineItems, an array, and ReceivingSlipDetails, a single row.
        /// </summary>
        public global::System.Guid SaveReceivingSlip(ReceivingSlip receivingSlip, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            bool isDirty = false;
            ReceivingSlip tempObj;
            // A slip with an empty Id is created first, and isDirty then forces every non-null
            // class to be written.
            if (receivingSlip.Id.Equals(global::System.Guid.Empty)) {
                isDirty = true;
                tempObj = (ReceivingSlip) ServiceHelper.CreateResource(receivingSlip.Name, receivingSlip.Description, receivingSlip.ParentFolderGUID, Type.GetType("ElroLia.ReceivingSlip"), nsName, token, useHttps);
                receivingSlip.SetProtectedInfo("_id", tempObj.Id);
                receivingSlip.OwnerNSGUID = tempObj.OwnerNSGUID;
                receivingSlip.CreateDate = tempObj.CreateDate;
                receivingSlip.CreatedBy = tempObj.CreatedBy;
            }
            ResourceData resData = ServiceHelper.CreateResourceDataFromResource(receivingSlip);
            ArrayList dataClassList = new ArrayList();
            ArrayList dataClassRowList = new ArrayList();
            DataClassData dataClass;
            // Null entries are skipped, and an empty array removes the class at once, before
            // SaveResource runs.
            if (receivingSlip.AssociatedDocuments != null && (isDirty || receivingSlip.IsDirty("AssociatedDocuments"))) {
                dataClass = new DataClassData();
                dataClass.DataClassName = "AssociatedDocuments";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                dataClassRowList.Clear();
                foreach(AssociatedDocuments tempObjExt in receivingSlip.AssociatedDocuments) {
                    if (tempObjExt != null) dataClassRowList.Add(tempObjExt.MyDataRow);
                }
                if (receivingSlip.AssociatedDocuments.Length == 0) {
                    resourceService.RemoveDataClassFromResource(receivingSlip.Id, dataClass.DataClassGUID);
                } else {
                    dataClass.DataRows = (DataClassRowData[]) dataClassRowList.ToArray(typeof(DataClassRowData));
                }
                dataClassList.Add(dataClass);
            }
            // Audit rows follow the same rule: [x, null] sends one row, and [] removes the class.
            if (receivingSlip.Audit != null && (isDirty || receivingSlip.IsDirty("Audit"))) {
                dataClass = new DataClassData();
                dataClass.DataClassName = "Audit";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                dataClassRowList.Clear();
                foreach(Audit tempObjExt in receivingSlip.Audit) {
                    if (tempObjExt != null) dataClassRowList.Add(tempObjExt.MyDataRow);
                }
                if (receivingSlip.Audit.Length == 0) {
                    resourceService.RemoveDataClassFromResource(receivingSlip.Id, dataClass.DataClassGUID);
                } else {
                    dataClass.DataRows = (DataClassRowData[]) dataClassRowList.ToArray(typeof(DataClassRowData));
                }
                dataClassList.Add(dataClass);
            }
            // A single Comment object is sent as a one-row class and is never removed.
            if (receivingSlip.Comment != null && (isDirty || receivingSlip.IsDirty("Comment"))) {
                dataClass = new DataClassData();
                dataClass.DataClassName = "Comment";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                dataClass.DataRows = new DataClassRowData[] {receivingSlip.Comment.MyDataRow};
                dataClassList.Add(dataClass);
            }
            // The ParentLines array uses the same skip-null and remove-on-empty steps.
            if (receivingSlip.ParentLines != null && (isDirty || receivingSlip.IsDirty("ParentLines"))) {
                dataClass = new DataClassData();
                dataClass.DataClassName = "ParentLines";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ParentLines");
                dataClassRowList.Clear();
                foreach(ParentLines tempObjExt in receivingSlip.ParentLines) {
                    if (tempObjExt != null) dataClassRowList.Add(tempObjExt.MyDataRow);
                }
                if (receivingSlip.ParentLines.Length == 0) {
                    resourceService.RemoveDataClassFromResource(receivingSlip.Id, dataClass.DataClassGUID);
                } else {
                    dataClass.DataRows = (DataClassRowData[]) dataClassRowList.ToArray(typeof(DataClassRowData));
                }
                dataClassList.Add(dataClass);
            }
            // ReceivedLineItems follows the array pattern. With three items, one of them null, two
            // rows are sent. With zero items, the class is removed before the save.
            if (receivingSlip.ReceivedLineItems != null && (isDirty || receivingSlip.IsDirty("ReceivedLineItems"))) {
                dataClass = new DataClassData();
                dataClass.DataClassName = "ReceivedLineItems";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ReceivedLineItems");
                dataClassRowList.Clear();
                foreach(ReceivedLineItems tempObjExt in receivingSlip.ReceivedLineItems) {
                    if (tempObjExt != null) dataClassRowList.Add(tempObjExt.MyDataRow);
                }
                // The removal test again uses the raw array Length, so an all-null array sends
                // empty rows instead of removing the class.
                if (receivingSlip.ReceivedLineItems.Length == 0) {
                    resourceService.RemoveDataClassFromResource(receivingSlip.Id, dataClass.DataClassGUID);
                } else {
                    dataClass.DataRows = (DataClassRowData[]) dataClassRowList.ToArray(typeof(DataClassRowData));
                }
                dataClassList.Add(dataClass);
            }
            // ReceivingSlipDetails is a single object wrapped in a one-row array, with no removal
            // branch.
            if (receivingSlip.ReceivingSlipDetails != null && (isDirty || receivingSlip.IsDirty("ReceivingSlipDetails"))) {
                dataClass = new DataClassData();
                dataClass.DataClassName = "ReceivingSlipDetails";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ReceivingSlipDetails");
                dataClass.DataRows = new DataClassRowData[] {receivingSlip.ReceivingSlipDetails.MyDataRow};
                dataClassList.Add(dataClass);
            }
            // Classes that were skipped are left out of ClassData, not sent as empty.
            resData.ClassData = (DataClassData[]) dataClassList.ToArray(typeof(DataClassData));
            resourceService.SaveResource(resData);
            // Dirty flags are reset only after a successful SaveResource, so a failed save keeps
            // them for a retry.
            receivingSlip.ClearDirtyAttributes();
            return ((ResourceDataInfo) resData).ResourceGUID;
        }
        public void DeleteReceivingSlip(ReceivingSlip receivingSlip, string nsName, ProxySecurityToken token, bool useHttps) {
            DeleteReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Deletes the slip resource by Id and does nothing else.
        /// </summary>
        public void DeleteReceivingSlipById(global::System.Guid receivingSlipId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            resourceService.DeleteResource(receivingSlipId);
        }
        public InventoryRule GetIsInstalledForReceivingSlip(ReceivingSlip receivingSlip, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetIsInstalledForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns the first rule linked under IsInstalledForReceivingSlip, or null when there is
        /// none.
        /// </summary>
        public InventoryRule GetIsInstalledForReceivingSlipById(global::System.Guid receivingSlipId, string nsName, ProxySecurityToken token, bool useHttps) {
            InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(receivingSlipId, "IsInstalledForReceivingSlip", Type.GetType("ElroLia.ReceivingSlip"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            if (resources.Length > 0) {
                return resources[0];
            }
            return null;
        }
        public void ClearIsInstalledForReceivingSlip(ReceivingSlip receivingSlip, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearIsInstalledForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the link only when the getter finds one, and only for that first rule.
        /// </summary>
        public void ClearIsInstalledForReceivingSlipById(global::System.Guid receivingSlipId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule existingLink = GetIsInstalledForReceivingSlipById(receivingSlipId, nsName, token, useHttps);

            if (existingLink != null) {
                resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForReceivingSlip"), receivingSlipId, new global::System.Guid[] {existingLink.Id});
            }
        }
        public void SetIsInstalledForReceivingSlip(ReceivingSlip receivingSlip, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
            SetIsInstalledForReceivingSlipById(receivingSlip.Id, isInstalled.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// The existing IsInstalled link is cleared first, so the slip ends up linked to childId in
        /// place of its previous rule.
        /// </summary>
        public void SetIsInstalledForReceivingSlipById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

            //clear existing assoc
            ClearIsInstalledForReceivingSlipById(parentId, nsName, token, useHttps);
            resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForReceivingSlip"), parentId, new global::System.Guid[] {childId});
        }
        /// <summary>
        /// Forwards the slip's Id, so a null slip throws NullReferenceException before any lookup.
        /// </summary>
        public InventoryRule GetIsApplicableForReceivingSlip(ReceivingSlip receivingSlip, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetIsApplicableForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
        }
    }
}
