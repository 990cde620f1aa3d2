/*
 * Reads and changes the stored resources behind receiving items and receiving slips through a
 * resource model service. It loads, saves and deletes slips, and it links them to service desk
 * changes, problems and incidents and to inventory rules. Every public method takes the same
 * namespace name, token and HTTPS flag and gets its own service from ServiceHelper.GetService, so
 * no state is kept between calls. Each association follows one pattern: Get reads the linked
 * resources by association name, Clear reads them and breaks the links it finds, Remove breaks
 * only the ids it is given, and Set clears before forming one new link. Methods that take an
 * object read only its Id and forward to the ById form.
 */
namespace LorveTra {
    using global::System;
    
    public partial class ResourceService {
        /// <summary>
        /// Returns the inventory rules linked to the receiving item under the association named
        /// DefaultPackagePolicyForReceivingItem. The helper's untyped result is cast to
        /// InventoryRule[], so it must be an array whose runtime type converts to that, or the cast
        /// throws InvalidCastException.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForReceivingItemById(global::System.Guid receivingItemId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The parent type is resolved from its name as a string. Renaming the class or moving
            // it out of LorveTra changes what Type.GetType finds.
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(receivingItemId, "DefaultPackagePolicyForReceivingItem", global::System.Type.GetType("LorveTra.ReceivingItem"), typeof(LorveTra.InventoryRule), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Only receivingItem.Id is read, so a null item throws NullReferenceException before any
        /// service call is made.
        /// </summary>
        public void ClearDefaultPackagePolicyForReceivingItem(ReceivingItem receivingItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearDefaultPackagePolicyForReceivingItemById(receivingItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears by reading first and then breaking. The current links are fetched with the Get
        /// method, turned into a Guid array and broken in one BreakAssociation call. That takes two
        /// service round trips, and a link formed between the read and the break is not removed.
        /// </summary>
        public void ClearDefaultPackagePolicyForReceivingItemById(global::System.Guid receivingItemId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] attributeValues = this.GetDefaultPackagePolicyForReceivingItemById(receivingItemId, nsName, token, useHttps);
            // A null or empty result skips BreakAssociation, so clearing an item that has no
            // policy makes no write call.
            if (((attributeValues != null) 
                        && (attributeValues.Length > 0))) {
                // The association name here must match the string passed in the Get method. Get
                // identifies the link type by name, while this call uses the GUID that EnumHelper
                // maps the same name to.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForReceivingItem"), receivingItemId, ServiceHelper.BuildGuidsFromResources(attributeValues));
            }
        }
        
        /// <summary>
        /// The rule objects are turned into Guids by ServiceHelper.BuildGuidsFromResources before
        /// the ById form applies its null and empty checks.
        /// </summary>
        public void RemoveDefaultPackagePolicyForReceivingItem(InventoryRule[] defaultPackagePolicy, ReceivingItem receivingItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveDefaultPackagePolicyForReceivingItemById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), receivingItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlike Clear, this reads nothing first and breaks only the listed ids. Ids that are not
        /// currently linked are still passed to BreakAssociation as given.
        /// </summary>
        public void RemoveDefaultPackagePolicyForReceivingItemById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid receivingItemId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The service is obtained even when the id array is null or empty and no call follows.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (((defaultPackagePolicyIds != null) 
                        && (defaultPackagePolicyIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForReceivingItem"), receivingItemId, defaultPackagePolicyIds);
            }
        }
        
        /// <summary>
        /// Both the item's Id and the rule's Id are read here, so either object being null throws
        /// NullReferenceException.
        /// </summary>
        public void SetDefaultPackagePolicyForReceivingItem(ReceivingItem receivingItem, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetDefaultPackagePolicyForReceivingItemById(receivingItem.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Set replaces the links rather than adding one: every existing link of this association
        /// is broken first, and then exactly one link to childId is formed. For example, with rules
        /// A and B linked, setting C leaves only C. The order matters, because clearing after
        /// forming would also break the new link.
        /// </summary>
        public void SetDefaultPackagePolicyForReceivingItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear fetches its own service instance, and the one obtained above is used only for
            // FormAssociation.
            this.ClearDefaultPackagePolicyForReceivingItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForReceivingItem"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// ids and fetchDataWith are passed through unchanged. The result is cast to
        /// ReceivingSlip[], which throws InvalidCastException if the helper returns an array of
        /// another runtime type.
        /// </summary>
        public ReceivingSlip[] GetReceivingSlipByIds(global::System.Guid[] ids, ReceivingSlipDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((ReceivingSlip[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(LorveTra.ReceivingSlip), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Loads the ReceivingSlip resources the helper returns for the namespace, passing
        /// fetchDataWith on as given.
        /// </summary>
        public ReceivingSlip[] GetAllReceivingSlips(ReceivingSlipDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((ReceivingSlip[])(ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.ReceivingSlip), fetchDataWith, nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Saves the slip in two phases. A slip whose Id is Guid.Empty is first created on the
        /// server, and the new Id, owner, creation date and creator are copied back into the
        /// caller's object. Then a ResourceData is built from the slip and its data classes are
        /// attached. A data class goes in only when it is non-null and either the slip was just
        /// created or IsDirty reports it. One SaveResource call writes everything.
        /// </summary>
        public global::System.Guid SaveReceivingSlip(ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // created makes a just-created slip send all of its non-null data classes, whatever
            // its dirty flags say.
            bool created = false;
            if (receivingSlip.Id.Equals(Guid.Empty)) {
                created = true;
                ReceivingSlip tempObject;
                tempObject = (ReceivingSlip)(ServiceHelper.CreateResource(receivingSlip.Name, receivingSlip.Description, typeof(LorveTra.ReceivingSlip), nsName, token, useHttps));
                // The Id is written through SetProtectedInfo with the key "_id". This must happen
                // before CreateResourceDataFromResource below, so the data built there is taken
                // from the slip after its new Id is set. It also lets the
                // RemoveDataClassFromResource calls target the created resource.
                receivingSlip.SetProtectedInfo("_id", tempObject.Id);
                receivingSlip.OwnerNSGUID = tempObject.OwnerNSGUID;
                receivingSlip.CreateDate = tempObject.CreateDate;
                receivingSlip.CreatedBy = tempObject.CreatedBy;
            }
            // Built after the create step. Its ClassData is filled in only once all data classes
            // have been collected.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData rscData = ServiceHelper.CreateResourceDataFromResource(receivingSlip);
            // dataClassQueryList gathers one DataClassData for each data class that will be sent.
            global::System.Collections.ArrayList dataClassQueryList = new global::System.Collections.ArrayList();
            // tempList is a scratch list reused by each array-valued data class and cleared before
            // each use.
            global::System.Collections.ArrayList tempList = new global::System.Collections.ArrayList();
            // A null AssociatedDocuments array is skipped entirely and leaves the stored data as
            // it is, while an empty array removes it.
            if ((receivingSlip.AssociatedDocuments != null)) {
                if ((created || receivingSlip.IsDirty("AssociatedDocuments"))) {
                    AssociatedDocuments[] associatedDocuments;
                    associatedDocuments = receivingSlip.AssociatedDocuments;
                    Alvovio.Workflow.Core.ResourceModelService7.DataClassData associatedDocumentsDataClassData;
                    associatedDocumentsDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    associatedDocumentsDataClassData.DataClassName = "AssociatedDocuments";
                    associatedDocumentsDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                    // Clearing matters because tempList is shared; without it, rows from an
                    // earlier data class would be sent under this one.
                    tempList.Clear();
                    foreach (AssociatedDocuments dc in associatedDocuments) {
                        // Null entries are dropped, but the emptiness check below uses the
                        // original array length. For example, an array holding two nulls has
                        // Length 2, so no removal happens and DataRows becomes an empty array.
                        if ((dc != null)) {
                            tempList.Add(dc.MyDataRow);
                        }
                    }
                    // An empty array removes the data class at once through
                    // RemoveDataClassFromResource, before SaveResource runs. The DataClassData is
                    // still added below, with DataRows left unset. If SaveResource then fails, the
                    // removal has already taken place.
                    if ((associatedDocuments.Length == 0)) {
                        service.RemoveDataClassFromResource(receivingSlip.Id, associatedDocumentsDataClassData.DataClassGUID);
                    }
                    else {
                        // ArrayList.ToArray with a type copies the rows into a DataClassRowData[],
                        // and a MyDataRow of any other type throws InvalidCastException here.
                        associatedDocumentsDataClassData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(tempList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData))));
                    }
                    dataClassQueryList.Add(associatedDocumentsDataClassData);
                }
            }
            // Comment is single-valued, so its one row is wrapped in a one-element array, and it
            // has no removal branch. A null Comment leaves the stored data untouched.
            if ((receivingSlip.Comment != null)) {
                if ((created || receivingSlip.IsDirty("Comment"))) {
                    Comment comment;
                    comment = receivingSlip.Comment;
                    Alvovio.Workflow.Core.ResourceModelService7.DataClassData commentDataClassData;
                    commentDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    commentDataClassData.DataClassName = "Comment";
                    commentDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                    commentDataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                            comment.MyDataRow};
                    dataClassQueryList.Add(commentDataClassData);
                }
            }
            // ParentLines uses the same handling as AssociatedDocuments: null is skipped, an empty
            // array removes the data class, and otherwise the non-null rows are sent.
            if ((receivingSlip.ParentLines != null)) {
                if ((created || receivingSlip.IsDirty("ParentLines"))) {
                    ParentLines[] parentLines;
                    parentLines = receivingSlip.ParentLines;
                    Alvovio.Workflow.Core.ResourceModelService7.DataClassData parentLinesDataClassData;
                    parentLinesDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    parentLinesDataClassData.DataClassName = "ParentLines";
                    parentLinesDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ParentLines");
                    // tempList still holds the AssociatedDocuments rows at this point, so this
                    // clear keeps them out of ParentLines.
                    tempList.Clear();
                    foreach (ParentLines dc in parentLines) {
                        if ((dc != null)) {
                            tempList.Add(dc.MyDataRow);
                        }
                    }
                    // The removal decision rests on the array length, not on how many non-null
                    // rows were collected.
                    if ((parentLines.Length == 0)) {
                        service.RemoveDataClassFromResource(receivingSlip.Id, parentLinesDataClassData.DataClassGUID);
                    }
                    else {
                        parentLinesDataClassData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(tempList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData))));
                    }
                    dataClassQueryList.Add(parentLinesDataClassData);
                }
            }
            // ReceivedLineItems follows the same pattern again: it is sent when the slip is new or
            // the data class is dirty.
            if ((receivingSlip.ReceivedLineItems != null)) {
                if ((created || receivingSlip.IsDirty("ReceivedLineItems"))) {
                    ReceivedLineItems[] receivedLineItems;
                    receivedLineItems = receivingSlip.ReceivedLineItems;
                    Alvovio.Workflow.Core.ResourceModelService7.DataClassData receivedLineItemsDataClassData;
                    receivedLineItemsDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    receivedLineItemsDataClassData.DataClassName = "ReceivedLineItems";
                    receivedLineItemsDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ReceivedLineItems");
                    // This clear keeps the ParentLines rows collected just above from leaking into
                    // this data class.
                    tempList.Clear();
                    foreach (ReceivedLineItems dc in receivedLineItems) {
                        if ((dc != null)) {
                            tempList.Add(dc.MyDataRow);
                        }
                    }
                    // As above, an all-null array is sent with no rows instead of being removed,
                    // because only Length 0 triggers removal.
                    if ((receivedLineItems.Length == 0)) {
                        service.RemoveDataClassFromResource(receivingSlip.Id, receivedLineItemsDataClassData.DataClassGUID);
                    }
                    else {
                        receivedLineItemsDataClassData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(tempList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData))));
                    }
                    dataClassQueryList.Add(receivedLineItemsDataClassData);
                }
            }
            // ReceivingSlipDetails is single-valued like Comment and is sent as one row when the
            // slip is new or the data class is dirty.
            if ((receivingSlip.ReceivingSlipDetails != null)) {
                if ((created || receivingSlip.IsDirty("ReceivingSlipDetails"))) {
                    ReceivingSlipDetails receivingSlipDetails;
                    receivingSlipDetails = receivingSlip.ReceivingSlipDetails;
                    Alvovio.Workflow.Core.ResourceModelService7.DataClassData receivingSlipDetailsDataClassData;
                    receivingSlipDetailsDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    receivingSlipDetailsDataClassData.DataClassName = "ReceivingSlipDetails";
                    receivingSlipDetailsDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ReceivingSlipDetails");
                    receivingSlipDetailsDataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                            receivingSlipDetails.MyDataRow};
                    dataClassQueryList.Add(receivingSlipDetailsDataClassData);
                }
            }
            // The data classes are attached in the order built above, each one present only if it
            // passed its checks. When nothing is new or dirty, ClassData is an empty array and
            // SaveResource still runs.
            rscData.ClassData = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])(dataClassQueryList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData))));
            // Any failure is rethrown as a plain Exception naming the resource type and the slip's
            // Id, with the original kept as InnerException. Callers that look for specific
            // exception types must inspect InnerException.
            try {
                service.SaveResource(rscData);
            }
            catch (global::System.Exception e) {
                throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "ReceivingSlip", receivingSlip.Id), e);
            }
            // Dirty flags are cleared only after a successful save, so they stay set after a
            // failure. After a failed first save the slip already holds its new Id, so a second
            // call takes the update path and sends only the data classes that IsDirty still
            // reports.
            receivingSlip.ClearDirtyAttributes();
            // Returns ResourceGUID from the resource data built from the slip, not a value read
            // back from SaveResource.
            return rscData.ResourceGUID;
        }
        
        /// <summary>
        /// Only the Id is read, and the ById form does the deleting.
        /// </summary>
        public void DeleteReceivingSlip(ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.DeleteReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Deletes by Id in a single DeleteResource call, with no separate calls for associations
        /// or data classes.
        /// </summary>
        public void DeleteReceivingSlipById(global::System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(receivingSlipId);
        }
        
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForReceivingSlip(ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetServiceDeskChangesAffectingResourceForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the service desk changes linked under the association named
        /// ServiceDeskChangesAffectingResourceForReceivingSlip, cast to ServiceDeskChange[].
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForReceivingSlipById(global::System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(receivingSlipId, "ServiceDeskChangesAffectingResourceForReceivingSlip", global::System.Type.GetType("LorveTra.ReceivingSlip"), typeof(LorveTra.ServiceDeskChange), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskChangesAffectingResourceForReceivingSlip(ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskChangesAffectingResourceForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Uses the same read-then-break steps as the default package policy clear, with this
        /// association's GUID, and makes no write call when nothing is linked.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForReceivingSlipById(global::System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] attributeValues = this.GetServiceDeskChangesAffectingResourceForReceivingSlipById(receivingSlipId, nsName, token, useHttps);
            if (((attributeValues != null) 
                        && (attributeValues.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForReceivingSlip"), receivingSlipId, ServiceHelper.BuildGuidsFromResources(attributeValues));
            }
        }
        
        /// <summary>
        /// The changes are turned into Guids by BuildGuidsFromResources before the ById form checks
        /// for null or empty input.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForReceivingSlip(ServiceDeskChange[] serviceDeskChangesAffectingResource, ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveServiceDeskChangesAffectingResourceForReceivingSlipById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), receivingSlip.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the given change ids, and makes no call for null or empty input.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForReceivingSlipById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskChangesAffectingResourceIds != null) 
                        && (serviceDeskChangesAffectingResourceIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForReceivingSlip"), receivingSlipId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        public void SetServiceDeskChangesAffectingResourceForReceivingSlip(ReceivingSlip receivingSlip, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetServiceDeskChangesAffectingResourceForReceivingSlipById(receivingSlip.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Although the getter returns an array, Set leaves exactly one change linked. For example,
        /// with changes X and Y linked, setting Z breaks X and Y and then links Z.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForReceivingSlipById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskChangesAffectingResourceForReceivingSlipById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForReceivingSlip"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public ServiceDeskProblem[] GetServiceDeskProblemsForReceivingSlip(ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetServiceDeskProblemsForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the service desk problems linked under the association named
        /// ServiceDeskProblemsForReceivingSlip.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForReceivingSlipById(global::System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(receivingSlipId, "ServiceDeskProblemsForReceivingSlip", global::System.Type.GetType("LorveTra.ReceivingSlip"), typeof(LorveTra.ServiceDeskProblem), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskProblemsForReceivingSlip(ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskProblemsForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the linked problems, then breaks all of them in one call, or does nothing if none
        /// are returned.
        /// </summary>
        public void ClearServiceDeskProblemsForReceivingSlipById(global::System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] attributeValues = this.GetServiceDeskProblemsForReceivingSlipById(receivingSlipId, nsName, token, useHttps);
            if (((attributeValues != null) 
                        && (attributeValues.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForReceivingSlip"), receivingSlipId, ServiceHelper.BuildGuidsFromResources(attributeValues));
            }
        }
        
        public void RemoveServiceDeskProblemsForReceivingSlip(ServiceDeskProblem[] serviceDeskProblems, ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveServiceDeskProblemsForReceivingSlipById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), receivingSlip.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the listed problem ids, and skips the call for null or empty input.
        /// </summary>
        public void RemoveServiceDeskProblemsForReceivingSlipById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForReceivingSlip"), receivingSlipId, serviceDeskProblemsIds);
            }
        }
        
        public void SetServiceDeskProblemsForReceivingSlip(ReceivingSlip receivingSlip, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetServiceDeskProblemsForReceivingSlipById(receivingSlip.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears every linked problem before linking childId, so exactly one problem stays linked
        /// afterwards.
        /// </summary>
        public void SetServiceDeskProblemsForReceivingSlipById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskProblemsForReceivingSlipById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForReceivingSlip"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public InventoryRule GetIsInstalledForReceivingSlip(ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsInstalledForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Treats IsInstalledForReceivingSlip as single-valued. The linked rules are fetched as an
        /// array and the first is returned, or null when none are linked. Which rule comes first
        /// depends on the order the helper returns them in.
        /// </summary>
        public InventoryRule GetIsInstalledForReceivingSlipById(global::System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] attributeValues = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(receivingSlipId, "IsInstalledForReceivingSlip", global::System.Type.GetType("LorveTra.ReceivingSlip"), typeof(LorveTra.InventoryRule), nsName, token, useHttps)));
            if ((attributeValues.Length > 0)) {
                return attributeValues[0];
            }
            return null;
        }
        
        public void ClearIsInstalledForReceivingSlip(ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsInstalledForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks only the single rule returned by the getter; any further rules linked under this
        /// association are left as they are.
        /// </summary>
        public void ClearIsInstalledForReceivingSlipById(global::System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule attributeValue = this.GetIsInstalledForReceivingSlipById(receivingSlipId, nsName, token, useHttps);
            // A null result from the getter, meaning nothing is linked, skips the BreakAssociation
            // call.
            if ((attributeValue != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForReceivingSlip"), receivingSlipId, new global::System.Guid[] {
                            attributeValue.Id});
            }
        }
        
        public void SetIsInstalledForReceivingSlip(ReceivingSlip receivingSlip, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsInstalledForReceivingSlipById(receivingSlip.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the current rule and then links childId. Starting from at most one link, exactly
        /// one rule is linked afterwards.
        /// </summary>
        public void SetIsInstalledForReceivingSlipById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForReceivingSlipById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForReceivingSlip"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public InventoryRule GetIsApplicableForReceivingSlip(ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsApplicableForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the first rule linked under IsApplicableForReceivingSlip, or null when the array
        /// is empty, the same way as the IsInstalled getter.
        /// </summary>
        public InventoryRule GetIsApplicableForReceivingSlipById(global::System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            InventoryRule[] attributeValues = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(receivingSlipId, "IsApplicableForReceivingSlip", global::System.Type.GetType("LorveTra.ReceivingSlip"), typeof(LorveTra.InventoryRule), nsName, token, useHttps)));
            if ((attributeValues.Length > 0)) {
                return attributeValues[0];
            }
            return null;
        }
        
        public void ClearIsApplicableForReceivingSlip(ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearIsApplicableForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks only the rule the getter returns, so any additional links under this association
        /// remain.
        /// </summary>
        public void ClearIsApplicableForReceivingSlipById(global::System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule attributeValue = this.GetIsApplicableForReceivingSlipById(receivingSlipId, nsName, token, useHttps);
            if ((attributeValue != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForReceivingSlip"), receivingSlipId, new global::System.Guid[] {
                            attributeValue.Id});
            }
        }
        
        public void SetIsApplicableForReceivingSlip(ReceivingSlip receivingSlip, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetIsApplicableForReceivingSlipById(receivingSlip.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears before forming so that the new rule replaces the existing one and is not added
        /// beside it.
        /// </summary>
        public void SetIsApplicableForReceivingSlipById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForReceivingSlipById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForReceivingSlip"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        public ServiceDeskIncident[] GetServiceDeskIncidentsForReceivingSlip(ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetServiceDeskIncidentsForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the service desk incidents linked under the association named
        /// ServiceDeskIncidentsForReceivingSlip.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForReceivingSlipById(global::System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(receivingSlipId, "ServiceDeskIncidentsForReceivingSlip", global::System.Type.GetType("LorveTra.ReceivingSlip"), typeof(LorveTra.ServiceDeskIncident), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskIncidentsForReceivingSlip(ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskIncidentsForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the linked incidents and breaks all of them in one BreakAssociation call, or makes
        /// no call if none are returned.
        /// </summary>
        public void ClearServiceDeskIncidentsForReceivingSlipById(global::System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] attributeValues = this.GetServiceDeskIncidentsForReceivingSlipById(receivingSlipId, nsName, token, useHttps);
            if (((attributeValues != null) 
                        && (attributeValues.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForReceivingSlip"), receivingSlipId, ServiceHelper.BuildGuidsFromResources(attributeValues));
            }
        }
        
        public void RemoveServiceDeskIncidentsForReceivingSlip(ServiceDeskIncident[] serviceDeskIncidents, ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.RemoveServiceDeskIncidentsForReceivingSlipById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), receivingSlip.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the given incident ids, and leaves other linked incidents untouched.
        /// </summary>
        public void RemoveServiceDeskIncidentsForReceivingSlipById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskIncidentsIds != null) 
                        && (serviceDeskIncidentsIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForReceivingSlip"), receivingSlipId, serviceDeskIncidentsIds);
            }
        }
        
        public void SetServiceDeskIncidentsForReceivingSlip(ReceivingSlip receivingSlip, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetServiceDeskIncidentsForReceivingSlipById(receivingSlip.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces all linked incidents with the single childId, clearing first for the same
        /// reason as the other Set methods.
        /// </summary>
        public void SetServiceDeskIncidentsForReceivingSlipById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskIncidentsForReceivingSlipById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForReceivingSlip"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Forwards the slip's Id to the ById form of the IsUpgradable getter.
        /// </summary>
        public InventoryRule GetIsUpgradableForReceivingSlip(ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetIsUpgradableForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
        }
    }
}
