/*
 * Wraps a remote resource model service for the ReceivingItem resource type and for links from
 * ReceiveItemsPageParameters and ReceivingItem to related resources. Every public method takes a
 * namespace name, a security token and an HTTPS flag and hands them to ServiceHelper to get the
 * service or run a query, so no connection state is kept between calls. The overloads that take
 * objects read the Id and forward to a ById overload, where the service work happens. Set methods
 * run the matching Clear, which looks up current links through the Get method and breaks them,
 * before forming the new link. SaveReceivingItem creates the resource on first save, sends only
 * data classes that are present and new or dirty, and clears the dirty flags once the service
 * accepts them.
 */
using System;
using System.ComponentModel;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;
namespace LorveTra
{
    public partial class ResourceService
    {
        /// <summary>
        /// Treats this link as single-valued: if the service returns several linked Locations only
        /// the first is returned, and an empty result gives null.
        /// </summary>
        public Location GetReceivedAssetsLocationForReceiveItemsPageParametersById(global::System.Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The parent and child types are resolved by name at runtime with Type.GetType, so the
            // strings must match the LorveTra class names exactly or a null Type is passed on.
            Location[] associations = (Location[])ServiceHelper.GetAssociatedResourcesForParent(receiveItemsPageParametersId, "ReceivedAssetsLocationForReceiveItemsPageParameters", Type.GetType("LorveTra.ReceiveItemsPageParameters"), Type.GetType("LorveTra.Location"), nsName, token, useHttps); if (associations.Length > 0) return associations[0]; else return null;

        }
        /// <summary>
        /// receiveItemsPageParameters must be non-null because its Id is read before any service
        /// call; a null argument throws NullReferenceException.
        /// </summary>
        public void ClearReceivedAssetsLocationForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearReceivedAssetsLocationForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Costs one lookup query before the break, because the id of the current location has to
        /// be found through GetReceivedAssetsLocationForReceiveItemsPageParametersById first.
        /// </summary>
        public void ClearReceivedAssetsLocationForReceiveItemsPageParametersById(global::System.Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // When nothing is linked the lookup returns null and BreakAssociation is not called,
            // so clearing an empty link does nothing. Only the first linked location is broken,
            // because the lookup returns just one. The association GUID comes from EnumHelper
            // using the same name string the lookup uses, so the two names must stay identical.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps); Location association = GetReceivedAssetsLocationForReceiveItemsPageParametersById(receiveItemsPageParametersId, nsName, token, useHttps); if (association != null) service.BreakAssociation(EnumHelper.GetGuidForEnum("ReceivedAssetsLocationForReceiveItemsPageParameters"), receiveItemsPageParametersId, new Guid[] { association.Id });
        }

        /// <summary>
        /// Both arguments must be non-null since their Ids are read here.
        /// </summary>
        public void SetReceivedAssetsLocationForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, Location receivedAssetsLocation, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetReceivedAssetsLocationForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, receivedAssetsLocation.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces rather than adds: the existing location link is broken first, then childId is
        /// linked.
        /// </summary>
        public void SetReceivedAssetsLocationForReceiveItemsPageParametersById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Runs before FormAssociation so the single-valued Get does not end up choosing
            // between two locations. If FormAssociation then throws, the old link is already gone
            // and the parent is left with no location.
            ClearReceivedAssetsLocationForReceiveItemsPageParametersById(parentId, nsName, token, useHttps);
            // Uses the same association name as Get and Clear, so all three act on one link type.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ReceivedAssetsLocationForReceiveItemsPageParameters"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Loads the listed items in one call; fetchDataWith chooses which data classes are filled
        /// on the returned objects, and the cast throws InvalidCastException unless the helper
        /// returns an array of ReceivingItem.
        /// </summary>
        public LorveTra.ReceivingItem[] GetReceivingItemByIds(Guid[] ids, LorveTra.ReceivingItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ReceivingItem[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.ReceivingItem"), nsName, token, useHttps);
        }
        /// <summary>
        /// Returns every ReceivingItem the service holds in one array, with data classes chosen by
        /// fetchDataWith.
        /// </summary>
        public LorveTra.ReceivingItem[] GetAllReceivingItems(LorveTra.ReceivingItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ReceivingItem[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.ReceivingItem"), fetchDataWith, nsName, token, useHttps);
        }
        /// <summary>
        /// Saves in up to three kinds of service calls: CreateResource when the item has no Id yet,
        /// RemoveDataClassFromResource for any multi-row class set to an empty array, then one
        /// SaveResource with the gathered data classes. The returned GUID is taken from
        /// resourceData, which is built from the item after any new Id has been copied onto it.
        /// </summary>
        public Guid SaveReceivingItem(LorveTra.ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Guid.Empty marks an item that has never been saved. isNew makes every non-null data
            // class count as changed below, even when its dirty flag is not set.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps); bool isNew = false; if (receivingItem.Id.Equals(Guid.Empty))
            {
                isNew = true;
                // Creates the bare resource from Name and Description only; data classes are not
                // part of this call and follow in SaveResource.
                ReceivingItem returnObject = (ReceivingItem)ServiceHelper.CreateResource(receivingItem.Name, receivingItem.Description, Type.GetType("LorveTra.ReceivingItem"), nsName, token, useHttps);
                // Copies the server-assigned Id and the owner and creation fields back onto the
                // caller's object, so the argument is changed in place and a later save of the
                // same object takes the update path. Id goes through SetProtectedInfo with the
                // "_id" key.
                receivingItem.SetProtectedInfo("_id", returnObject.Id); receivingItem.OwnerNSGUID = returnObject.OwnerNSGUID; receivingItem.CreateDate = returnObject.CreateDate; receivingItem.CreatedBy = returnObject.CreatedBy;
            }
            // Runs after the Id copy, so for a new item it reads the assigned Id rather than
            // Guid.Empty.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(receivingItem);
            // Gathers one DataClassData per data class that passes its checks; it becomes
            // resourceData.ClassData, so a class not added here is not sent in this save.
            ArrayList allDataClasses = new ArrayList();
            // Shared row list for the multi-row classes, cleared before each class is filled.
            ArrayList allDataClassRows = new ArrayList();
            // A null AssociatedDocuments skips the class entirely: nothing is sent or removed for
            // it.
            Alvovio.Workflow.Core.ResourceModelService7.DataClassData storedData; if (receivingItem.AssociatedDocuments != null)
            {
                // On an existing item the class is sent only when IsDirty reports a change to it.
                if ((isNew) || (receivingItem.IsDirty("AssociatedDocuments")))
                {
                    // The array is read once into a local so the loop and the length test below
                    // see the same array.
                    AssociatedDocuments[] AssociatedDocumentsArray = receivingItem.AssociatedDocuments; storedData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData(); storedData.DataClassName = "AssociatedDocuments"; storedData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments"); allDataClassRows.Clear();
                    // Null entries are skipped, so an array of three with one null yields two
                    // rows. A zero-length array instead calls RemoveDataClassFromResource at once,
                    // before SaveResource, so emptying the property removes the stored class even
                    // if the later save fails. An array holding only nulls has length one, so it
                    // is not removed and yields no rows.
                    foreach (AssociatedDocuments resolveData in AssociatedDocumentsArray) if (resolveData != null) allDataClassRows.Add(resolveData.MyDataRow); if (AssociatedDocumentsArray.Length == 0) service.RemoveDataClassFromResource(receivingItem.Id, storedData.DataClassGUID);
                    else storedData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])allDataClassRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData)); allDataClasses.Add(storedData);
                }
            }
            // Comment is a single-row class: when null it is skipped, and unlike the array classes
            // it has no removal path.
            if (receivingItem.Comment != null)
            {
                // Same rule as the array classes: always sent for a new item, otherwise only when
                // marked dirty.
                if ((isNew) || (receivingItem.IsDirty("Comment")))
                {
                    // The row array always holds exactly one row, comment.MyDataRow, taken as it
                    // is.
                    Comment comment = receivingItem.Comment; storedData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData(); storedData.DataClassName = "Comment"; storedData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment"); storedData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { comment.MyDataRow }; allDataClasses.Add(storedData);
                }
            }
            // ParentLines follows the AssociatedDocuments rules: null skips it, a zero-length
            // array removes it from the resource, otherwise its non-null entries become rows.
            if (receivingItem.ParentLines != null)
            {
                if ((isNew) || (receivingItem.IsDirty("ParentLines")))
                {
                    // Clearing the shared row list here drops rows left from AssociatedDocuments;
                    // without it those rows would also be saved under ParentLines.
                    ParentLines[] ParentLinesArray = receivingItem.ParentLines; storedData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData(); storedData.DataClassName = "ParentLines"; storedData.DataClassGUID = EnumHelper.GetGuidForEnum("ParentLines"); allDataClassRows.Clear();
                    // For example, three non-null ParentLines give three rows, while an empty
                    // array calls RemoveDataClassFromResource with the ParentLines GUID.
                    foreach (ParentLines resolveData in ParentLinesArray) if (resolveData != null) allDataClassRows.Add(resolveData.MyDataRow); if (ParentLinesArray.Length == 0) service.RemoveDataClassFromResource(receivingItem.Id, storedData.DataClassGUID);
                    else storedData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])allDataClassRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData)); allDataClasses.Add(storedData);
                }
            }
            // Classes go out in the order gathered: AssociatedDocuments, Comment, ParentLines,
            // each only if it passed its checks. Any failure is rethrown as a new Exception naming
            // the type and Id, with the service error kept as InnerException; for a new item the
            // resource was already created, so it exists even though this save failed.
            resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])allDataClasses.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData)); try
            { service.SaveResource(resourceData); }
            catch (Exception exception) { throw new Exception(string.Format("Error saving resource: {0} - {1}", "ReceivingItem", receivingItem.Id), exception); }
            // Reached only after SaveResource succeeds, so after a failure the dirty flags stay
            // set and a retry sends the same data classes again.
            receivingItem.ClearDirtyAttributes();
            return resourceData.ResourceGUID;
        }
        /// <summary>
        /// receivingItem must be non-null because its Id is read here.
        /// </summary>
        public void DeleteReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        public void DeleteReceivingItemById(Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Deletes by Id in one service call; the shown code clears no links before the delete.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps); service.DeleteResource(receivingItemId);
        }
        /// <summary>
        /// Multi-valued link: the whole array of linked ServiceDeskChanges is returned, not just
        /// the first.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This name string is also the key that Clear, Remove and Set turn into a GUID through
            // EnumHelper, so a rename must change all four together.
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(receivingItemId, "ServiceDeskChangesAffectingResourceForReceivingItem", Type.GetType("LorveTra.ReceivingItem"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }
        public void ClearServiceDeskChangesAffectingResourceForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks every current link in a single BreakAssociation call after one lookup.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null or empty lookup result skips the service call, so clearing twice does no
            // harm; BuildGuidsFromResources turns the fetched objects into their GUIDs.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps); ServiceDeskChange[] associations = GetServiceDeskChangesAffectingResourceForReceivingItemById(receivingItemId, nsName, token, useHttps); if ((associations != null) && (associations.Length > 0)) service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForReceivingItem"), receivingItemId, ServiceHelper.BuildGuidsFromResources(associations));
        }
        /// <summary>
        /// Breaks only the listed links and leaves other linked ServiceDeskChanges in place, unlike
        /// Clear which breaks all of them.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForReceivingItem(ServiceDeskChange[] serviceDeskChangesAffectingResource, ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskChangesAffectingResourceForReceivingItemById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), receivingItem.Id, nsName, token, useHttps);
        }
        public void RemoveServiceDeskChangesAffectingResourceForReceivingItemById(Guid[] serviceDeskChangesAffectingResourceIds, Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null or empty id array makes no service call; the ids are passed as given, without
            // checking that they are linked now.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps); if ((serviceDeskChangesAffectingResourceIds != null) && (serviceDeskChangesAffectingResourceIds.Length > 0)) service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForReceivingItem"), receivingItemId, serviceDeskChangesAffectingResourceIds);
        }
        public void SetServiceDeskChangesAffectingResourceForReceivingItem(ReceivingItem receivingItem, LorveTra.ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForReceivingItemById(receivingItem.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Although the link holds many children, this replaces all of them with childId: with
        /// changes C1 and C2 linked, setting C3 breaks both and links only C3. Use the service
        /// directly to add one link without dropping the others.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForReceivingItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // If FormAssociation fails after this, the item is left with no linked
            // ServiceDeskChanges.
            ClearServiceDeskChangesAffectingResourceForReceivingItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForReceivingItem"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Forwards the item's Id; receivingItem must be non-null.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        public ServiceDeskProblem[] GetServiceDeskProblemsForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Multi-valued like the service desk changes link, under its own association name.
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(receivingItemId, "ServiceDeskProblemsForReceivingItem", Type.GetType("LorveTra.ReceivingItem"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }
        public void ClearServiceDeskProblemsForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads all linked problems and breaks them together; no links means no service call.
        /// </summary>
        public void ClearServiceDeskProblemsForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps); ServiceDeskProblem[] associations = GetServiceDeskProblemsForReceivingItemById(receivingItemId, nsName, token, useHttps); if ((associations != null) && (associations.Length > 0)) service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForReceivingItem"), receivingItemId, ServiceHelper.BuildGuidsFromResources(associations));
        }
        public void RemoveServiceDeskProblemsForReceivingItem(ServiceDeskProblem[] serviceDeskProblems, ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskProblemsForReceivingItemById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), receivingItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Only the given problem ids are unlinked; a null or empty array is ignored.
        /// </summary>
        public void RemoveServiceDeskProblemsForReceivingItemById(Guid[] serviceDeskProblemsIds, Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps); if ((serviceDeskProblemsIds != null) && (serviceDeskProblemsIds.Length > 0)) service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForReceivingItem"), receivingItemId, serviceDeskProblemsIds);
        }
        public void SetServiceDeskProblemsForReceivingItem(ReceivingItem receivingItem, LorveTra.ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskProblemsForReceivingItemById(receivingItem.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces all linked problems with childId; for example with P1 and P2 linked, setting P3
        /// breaks both and then links P3.
        /// </summary>
        public void SetServiceDeskProblemsForReceivingItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskProblemsForReceivingItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForReceivingItem"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Returns one InventoryRule or null, by way of the ById overload.
        /// </summary>
        public InventoryRule GetIsInstalledForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Single-valued: the first linked rule is returned and an empty result gives null.
        /// </summary>
        public InventoryRule GetIsInstalledForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] associations = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(receivingItemId, "IsInstalledForReceivingItem", Type.GetType("LorveTra.ReceivingItem"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps); if (associations.Length > 0) return associations[0]; else return null;

        }
        public void ClearIsInstalledForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the rule the lookup returns; with none linked no service call is made.
        /// </summary>
        public void ClearIsInstalledForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps); InventoryRule association = GetIsInstalledForReceivingItemById(receivingItemId, nsName, token, useHttps); if (association != null) service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForReceivingItem"), receivingItemId, new Guid[] { association.Id });
        }
        public void SetIsInstalledForReceivingItem(ReceivingItem receivingItem, LorveTra.InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForReceivingItemById(receivingItem.Id, isInstalled.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Because Clear runs first, this leaves childId as the one rule these methods see under
        /// IsInstalled.
        /// </summary>
        public void SetIsInstalledForReceivingItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsInstalledForReceivingItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForReceivingItem"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// IsInstalled, IsApplicable and IsUpgradable link the same InventoryRule type under
        /// different association names, so one rule can be linked under several names and each is
        /// set or cleared on its own.
        /// </summary>
        public InventoryRule GetIsApplicableForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        public InventoryRule GetIsApplicableForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // First linked rule or null, as for IsInstalled.
            InventoryRule[] associations = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(receivingItemId, "IsApplicableForReceivingItem", Type.GetType("LorveTra.ReceivingItem"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps); if (associations.Length > 0) return associations[0]; else return null;

        }
        public void ClearIsApplicableForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        public void ClearIsApplicableForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // No association means no BreakAssociation call, so this is a no-op on an unlinked
            // item.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps); InventoryRule association = GetIsApplicableForReceivingItemById(receivingItemId, nsName, token, useHttps); if (association != null) service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForReceivingItem"), receivingItemId, new Guid[] { association.Id });
        }
        public void SetIsApplicableForReceivingItem(ReceivingItem receivingItem, LorveTra.InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForReceivingItemById(receivingItem.Id, isApplicable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clear then form; if the form step throws, the old applicable rule is already unlinked.
        /// </summary>
        public void SetIsApplicableForReceivingItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsApplicableForReceivingItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForReceivingItem"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Multi-valued link returning all linked incidents.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        public ServiceDeskIncident[] GetServiceDeskIncidentsForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(receivingItemId, "ServiceDeskIncidentsForReceivingItem", Type.GetType("LorveTra.ReceivingItem"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }
        public void ClearServiceDeskIncidentsForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks every linked incident in one call after fetching them; empty or null results skip
        /// the call.
        /// </summary>
        public void ClearServiceDeskIncidentsForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps); ServiceDeskIncident[] associations = GetServiceDeskIncidentsForReceivingItemById(receivingItemId, nsName, token, useHttps); if ((associations != null) && (associations.Length > 0)) service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForReceivingItem"), receivingItemId, ServiceHelper.BuildGuidsFromResources(associations));
        }
        public void RemoveServiceDeskIncidentsForReceivingItem(ServiceDeskIncident[] serviceDeskIncidents, ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskIncidentsForReceivingItemById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), receivingItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Unlinks only the listed incident ids and makes no call when the array is null or empty.
        /// </summary>
        public void RemoveServiceDeskIncidentsForReceivingItemById(Guid[] serviceDeskIncidentsIds, Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps); if ((serviceDeskIncidentsIds != null) && (serviceDeskIncidentsIds.Length > 0)) service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForReceivingItem"), receivingItemId, serviceDeskIncidentsIds);
        }
        public void SetServiceDeskIncidentsForReceivingItem(ReceivingItem receivingItem, LorveTra.ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskIncidentsForReceivingItemById(receivingItem.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces every linked incident with the single childId, as the other multi-valued Set
        /// methods do.
        /// </summary>
        public void SetServiceDeskIncidentsForReceivingItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskIncidentsForReceivingItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForReceivingItem"), parentId, new Guid[] { childId });
        }

        public InventoryRule GetIsUpgradableForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Single-valued: first linked rule or null.
        /// </summary>
        public InventoryRule GetIsUpgradableForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] associations = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(receivingItemId, "IsUpgradableForReceivingItem", Type.GetType("LorveTra.ReceivingItem"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps); if (associations.Length > 0) return associations[0]; else return null;

        }
        public void ClearIsUpgradableForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Looks up the current upgradable rule and breaks only that link, if there is one.
        /// </summary>
        public void ClearIsUpgradableForReceivingItemById(global::System.Guid receivingItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps); InventoryRule association = GetIsUpgradableForReceivingItemById(receivingItemId, nsName, token, useHttps); if (association != null) service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForReceivingItem"), receivingItemId, new Guid[] { association.Id });
        }
        public void SetIsUpgradableForReceivingItem(ReceivingItem receivingItem, LorveTra.InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsUpgradableForReceivingItemById(receivingItem.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clear runs before FormAssociation so only childId is linked afterwards through these
        /// methods; a failure in between leaves none.
        /// </summary>
        public void SetIsUpgradableForReceivingItemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsUpgradableForReceivingItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForReceivingItem"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Returns an array, so this link may hold several rules; receivingItem must be non-null
        /// because its Id is read here.
        /// </summary>
        public LorveTra.InventoryRule[] GetDefaultPackagePolicyForReceivingItem(ReceivingItem receivingItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
    }
}
