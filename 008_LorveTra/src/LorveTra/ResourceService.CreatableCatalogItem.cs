/*
 * Saves a CreatableCatalogItem resource and manages its links to other resources through a
 * ResourceModelService, which each method fetches afresh from ServiceHelper.GetService using the
 * namespace name, token and HTTPS flag. Saving creates the resource first when its Id is
 * Guid.Empty. It then packs every non-null data class that is new or dirty into one ResourceData
 * and sends it in a single SaveResource call. Each association has an object overload, which reads
 * only the parent's or child's Id and forwards, and a ById overload that does the work. The
 * association GUID comes from EnumHelper.GetGuidForEnum, keyed by the same name string passed to
 * GetAssociatedResourcesForParent. Set methods run the matching Clear before FormAssociation, so
 * the new child replaces the current links instead of being added to them.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Xml.Serialization;
    using global::System.Collections;
    using JalteZa.Components.Default.Security;

    public partial class ResourceService
    {
        /// <summary>
        /// Returns resourceData.ResourceGUID and changes the item passed in: on creation it
        /// receives the new Id and the owner and creation metadata, and its dirty flags are cleared
        /// only after SaveResource succeeds. If creation succeeds but the save throws, the item
        /// keeps its new Id, so a later call takes the update path and sends only the classes still
        /// marked dirty.
        /// </summary>
        public global::System.Guid SaveCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // One service instance serves both the possible RemoveDataClassFromResource call and
            // the final SaveResource.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A brand-new resource has no stored data classes, so this flag makes every non-null
            // class be sent whatever its dirty state.
            bool newResource = false;
            if (creatableCatalogItem.Id.Equals(global::System.Guid.Empty))
            {
                newResource = true;
                // The type is resolved from its namespace-qualified name, and the returned
                // resource is cast back to CreatableCatalogItem so its server-assigned values can
                // be read.
                CreatableCatalogItem creatableCatalogItem1 = (CreatableCatalogItem)ServiceHelper.CreateResource(creatableCatalogItem.Name, creatableCatalogItem.Description, Type.GetType("LorveTra.CreatableCatalogItem"), nsName, token, useHttps);
                // can't touch this because of Protected members
                creatableCatalogItem.SetProtectedInfo("_id", creatableCatalogItem1.Id); 
                // The owner and creation fields are copied from the created resource so the local
                // object matches it before ResourceData is built from it.
                creatableCatalogItem.OwnerNSGUID = creatableCatalogItem1.OwnerNSGUID;
                creatableCatalogItem.CreateDate = creatableCatalogItem1.CreateDate;
                creatableCatalogItem.CreatedBy = creatableCatalogItem1.CreatedBy;
            }
            // This is built only after the Id and metadata above are set, so those values are
            // present when the item is converted.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(creatableCatalogItem);
            ArrayList dataClassRowDataList = new global::System.Collections.ArrayList();
            // Collects the MyDataRow of each non-null AssociatedDocuments element and becomes that
            // class's DataRows.
            ArrayList associatedDocumentsDataClassData = new global::System.Collections.ArrayList();
            Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClassData;
            // A null collection is neither sent nor removed, so the stored data for that class is
            // left as it is; a non-null one is sent when the resource is new or the property is
            // dirty.
            if (creatableCatalogItem.AssociatedDocuments != null && (newResource || creatableCatalogItem.IsDirty("AssociatedDocuments")))
            {
                AssociatedDocuments[] associatedDocumentsArray = creatableCatalogItem.AssociatedDocuments;
                dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                dataClassData.DataClassName = "AssociatedDocuments";
                dataClassData.DataClassGUID = LorveTra.EnumHelper.GetGuidForEnum("AssociatedDocuments");
                associatedDocumentsDataClassData.Clear();
                foreach (AssociatedDocuments tmpAssociatedDocuments in associatedDocumentsArray)
                {
                    // Null elements are skipped, so an array of [a, null, b] yields two rows.
                    if (tmpAssociatedDocuments != null)
                    {
                        associatedDocumentsDataClassData.Add(tmpAssociatedDocuments.MyDataRow);
                    }
                }
                // The test uses the array's Length, not the number of rows collected. An array
                // holding only nulls therefore takes the else branch and sends an empty DataRows
                // array.
                if (associatedDocumentsArray.Length == 0)
                {
                    service.RemoveDataClassFromResource(creatableCatalogItem.Id, dataClassData.DataClassGUID);
                }
                else
                {
                    // ArrayList.ToArray(Type) builds a typed array and throws InvalidCastException
                    // if any collected MyDataRow is not a DataClassRowData.
                    dataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])associatedDocumentsDataClassData.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                }
                dataClassRowDataList.Add(dataClassData);
            }
            // Single-row classes send exactly one row, their MyDataRow, under the same
            // new-or-dirty rule used above.
            if (creatableCatalogItem.CatalogItemInformation != null && (newResource || creatableCatalogItem.IsDirty("CatalogItemInformation")))
            {
                CatalogItemInformation catalogItemInformation = creatableCatalogItem.CatalogItemInformation;
                dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                dataClassData.DataClassName = "CatalogItemInformation";
                dataClassData.DataClassGUID = LorveTra.EnumHelper.GetGuidForEnum("CatalogItemInformation");
                dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { catalogItemInformation.MyDataRow };
                dataClassRowDataList.Add(dataClassData);
            }
            // Comment follows the same single-row pattern: skipped when null, sent when new or
            // dirty.
            if (creatableCatalogItem.Comment != null && (newResource || creatableCatalogItem.IsDirty("Comment")))
            {
                Comment comment = creatableCatalogItem.Comment;
                dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                dataClassData.DataClassName = "Comment";
                dataClassData.DataClassGUID = LorveTra.EnumHelper.GetGuidForEnum("Comment");
                dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { comment.MyDataRow };
                dataClassRowDataList.Add(dataClassData);
            }
            // CreatableCatalogItemDetails is the last class added, so ClassData keeps the order
            // AssociatedDocuments, CatalogItemInformation, Comment, CreatableCatalogItemDetails
            // among the classes included.
            if (creatableCatalogItem.CreatableCatalogItemDetails != null && (newResource || creatableCatalogItem.IsDirty("CreatableCatalogItemDetails")))
            {
                CreatableCatalogItemDetails creatableCatalogItemDetails = creatableCatalogItem.CreatableCatalogItemDetails;
                dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                dataClassData.DataClassName = "CreatableCatalogItemDetails";
                dataClassData.DataClassGUID = LorveTra.EnumHelper.GetGuidForEnum("CreatableCatalogItemDetails");
                dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { creatableCatalogItemDetails.MyDataRow };
                dataClassRowDataList.Add(dataClassData);
            }
            // When no class qualifies, this is an empty array and SaveResource still runs with
            // whatever fields CreateResourceDataFromResource filled in.
            resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])dataClassRowDataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
            try
            {
                service.SaveResource(resourceData);
            }
            catch (Exception ex)
            {
                // The service's exception is kept as InnerException, and the message names the
                // type and the item's Id, which is the new Id if creation ran.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "CreatableCatalogItem", creatableCatalogItem.Id), ex);
            }
            // Runs only when no exception was thrown, so a failed save leaves the dirty flags set
            // for a retry.
            creatableCatalogItem.ClearDirtyAttributes();
            // The GUID returned is the one carried in the ResourceData that was sent, not read
            // back from the item.
            return resourceData.ResourceGUID;
        }
        /// <summary>
        /// Needs a non-null item; only its Id is used.
        /// </summary>
        public void DeleteCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.DeleteCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
        }
        public void DeleteCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Deletes by Id alone and changes no local object, so any in-memory
            // CreatableCatalogItem keeps its Id after this call.
            service.DeleteResource(creatableCatalogItemId);
        }
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskChangesAffectingResourceForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// The association name selects both the link and the expected parent and child types, and
        /// the result is cast to ServiceDeskChange[].
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(creatableCatalogItemId, "ServiceDeskChangesAffectingResourceForCreatableCatalogItem", Type.GetType("LorveTra.CreatableCatalogItem"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }
        public void ClearServiceDeskChangesAffectingResourceForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskChangesAffectingResourceForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads the current links, then breaks all of them in one BreakAssociation call; when none
        /// exist, no break call is made.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] resourceArray = GetServiceDeskChangesAffectingResourceForCreatableCatalogItemById(creatableCatalogItemId, nsName, token, useHttps);
            // Both a null and an empty result count as nothing to clear.
            if (resourceArray != null && resourceArray.Length > 0)
            {
                service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCreatableCatalogItem"), creatableCatalogItemId, ServiceHelper.BuildGuidsFromResources(resourceArray));
            }
        }
        /// <summary>
        /// The change objects are turned into their GUIDs, and the ById overload does the rest.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForCreatableCatalogItem(ServiceDeskChange[] serviceDeskChangesAffectingResource, CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskChangesAffectingResourceForCreatableCatalogItemById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), creatableCatalogItem.Id, nsName, token, useHttps);
        }
        public void RemoveServiceDeskChangesAffectingResourceForCreatableCatalogItemById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array does nothing and calls no service method.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCreatableCatalogItem"), creatableCatalogItemId, serviceDeskChangesAffectingResourceIds);
            }
        }
        public void SetServiceDeskChangesAffectingResourceForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskChangesAffectingResourceForCreatableCatalogItemById(creatableCatalogItem.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clear runs before FormAssociation, so the given child replaces every change linked now.
        /// These are separate service calls: if FormAssociation throws, the links removed by the
        /// clear stay removed.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForCreatableCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskChangesAffectingResourceForCreatableCatalogItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCreatableCatalogItem"), parentId, new global::System.Guid[] { childId });
        }
        public ServiceDeskProblem[] GetServiceDeskProblemsForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskProblemsForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Same lookup as for changes, under the "ServiceDeskProblemsForCreatableCatalogItem"
        /// association and cast to ServiceDeskProblem[].
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(creatableCatalogItemId, "ServiceDeskProblemsForCreatableCatalogItem", Type.GetType("LorveTra.CreatableCatalogItem"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }
        public void ClearServiceDeskProblemsForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskProblemsForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks every linked problem in one call, or does nothing when the lookup returns null or
        /// an empty array.
        /// </summary>
        public void ClearServiceDeskProblemsForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] resourceArray = GetServiceDeskProblemsForCreatableCatalogItemById(creatableCatalogItemId, nsName, token, useHttps);
            if (resourceArray != null && resourceArray.Length > 0)
            {
                service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCreatableCatalogItem"), creatableCatalogItemId, ServiceHelper.BuildGuidsFromResources(resourceArray));
            }
        }
        public void RemoveServiceDeskProblemsForCreatableCatalogItem(ServiceDeskProblem[] serviceDeskProblems, CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskProblemsForCreatableCatalogItemById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), creatableCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Removes only the listed problem links; a null or empty array does nothing.
        /// </summary>
        public void RemoveServiceDeskProblemsForCreatableCatalogItemById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCreatableCatalogItem"), creatableCatalogItemId, serviceDeskProblemsIds);
            }
        }
        public void SetServiceDeskProblemsForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskProblemsForCreatableCatalogItemById(creatableCatalogItem.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces all current problem links with a single link to childId by clearing first and
        /// then forming.
        /// </summary>
        public void SetServiceDeskProblemsForCreatableCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskProblemsForCreatableCatalogItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCreatableCatalogItem"), parentId, new global::System.Guid[] { childId });
        }
        public InventoryRule GetIsInstalledForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Treated as a single-valued link: the first element found is returned, and null when the
        /// lookup returns an empty array. For example, with two linked rules only resourceArray[0]
        /// comes back. The result is not checked for null before Length is read.
        /// </summary>
        public InventoryRule GetIsInstalledForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] resourceArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(creatableCatalogItemId, "IsInstalledForCreatableCatalogItem", Type.GetType("LorveTra.CreatableCatalogItem"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (resourceArray.Length > 0)
            {
                return resourceArray[0];
            }
            return null;
        }
        public void ClearIsInstalledForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks at most one link: the rule returned by the Get above, passed as a one-element
        /// GUID array. Nothing is called when the Get returns null.
        /// </summary>
        public void ClearIsInstalledForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resource = GetIsInstalledForCreatableCatalogItemById(creatableCatalogItemId, nsName, token, useHttps);
            if (resource != null)
            {
                service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsInstalledForCreatableCatalogItem"), creatableCatalogItemId, new global::System.Guid[] { resource.Id });
            }
        }
        public void SetIsInstalledForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForCreatableCatalogItemById(creatableCatalogItem.Id, isInstalled.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the current is-installed rule, then links childId, so the Get above then finds
        /// the new rule.
        /// </summary>
        public void SetIsInstalledForCreatableCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsInstalledForCreatableCatalogItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsInstalledForCreatableCatalogItem"), parentId, new global::System.Guid[] { childId });
        }
        public InventoryRule GetIsApplicableForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Same first-or-null lookup as is-installed, under the
        /// "IsApplicableForCreatableCatalogItem" association.
        /// </summary>
        public InventoryRule GetIsApplicableForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] resourceArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(creatableCatalogItemId, "IsApplicableForCreatableCatalogItem", Type.GetType("LorveTra.CreatableCatalogItem"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (resourceArray.Length > 0)
            {
                return resourceArray[0];
            }
            return null;
        }
        public void ClearIsApplicableForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the single rule the Get above returns, if any.
        /// </summary>
        public void ClearIsApplicableForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resource = GetIsApplicableForCreatableCatalogItemById(creatableCatalogItemId, nsName, token, useHttps);
            if (resource != null)
            {
                service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsApplicableForCreatableCatalogItem"), creatableCatalogItemId, new global::System.Guid[] { resource.Id });
            }
        }
        public void SetIsApplicableForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForCreatableCatalogItemById(creatableCatalogItem.Id, isApplicable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the is-applicable rule: clear, then form a link to childId.
        /// </summary>
        public void SetIsApplicableForCreatableCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsApplicableForCreatableCatalogItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsApplicableForCreatableCatalogItem"), parentId, new global::System.Guid[] { childId });
        }
        public ServiceDeskIncident[] GetServiceDeskIncidentsForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskIncidentsForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Many-valued like changes and problems; the result is cast to ServiceDeskIncident[].
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(creatableCatalogItemId, "ServiceDeskIncidentsForCreatableCatalogItem", Type.GetType("LorveTra.CreatableCatalogItem"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }
        public void ClearServiceDeskIncidentsForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskIncidentsForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks every linked incident in one call when the lookup finds any.
        /// </summary>
        public void ClearServiceDeskIncidentsForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] resourceArray = GetServiceDeskIncidentsForCreatableCatalogItemById(creatableCatalogItemId, nsName, token, useHttps);
            if (resourceArray != null && resourceArray.Length > 0)
            {
                service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCreatableCatalogItem"), creatableCatalogItemId, ServiceHelper.BuildGuidsFromResources(resourceArray));
            }
        }
        public void RemoveServiceDeskIncidentsForCreatableCatalogItem(ServiceDeskIncident[] serviceDeskIncidents, CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskIncidentsForCreatableCatalogItemById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), creatableCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Removes only the given incident GUIDs; a null or empty array makes no service call.
        /// </summary>
        public void RemoveServiceDeskIncidentsForCreatableCatalogItemById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCreatableCatalogItem"), creatableCatalogItemId, serviceDeskIncidentsIds);
            }
        }
        public void SetServiceDeskIncidentsForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskIncidentsForCreatableCatalogItemById(creatableCatalogItem.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces every current incident link with one link to childId.
        /// </summary>
        public void SetServiceDeskIncidentsForCreatableCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskIncidentsForCreatableCatalogItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCreatableCatalogItem"), parentId, new global::System.Guid[] { childId });
        }
        public InventoryRule GetIsUpgradableForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsUpgradableForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// First-or-null lookup for the "IsUpgradableForCreatableCatalogItem" association, like the
        /// other single InventoryRule links.
        /// </summary>
        public InventoryRule GetIsUpgradableForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] resourceArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(creatableCatalogItemId, "IsUpgradableForCreatableCatalogItem", Type.GetType("LorveTra.CreatableCatalogItem"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (resourceArray.Length > 0)
            {
                return resourceArray[0];
            }
            return null;
        }
        public void ClearIsUpgradableForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsUpgradableForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the one rule the Get above returns, or does nothing when it returns null.
        /// </summary>
        public void ClearIsUpgradableForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resource = GetIsUpgradableForCreatableCatalogItemById(creatableCatalogItemId, nsName, token, useHttps);
            if (resource != null)
            {
                service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsUpgradableForCreatableCatalogItem"), creatableCatalogItemId, new global::System.Guid[] { resource.Id });
            }
        }
        public void SetIsUpgradableForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsUpgradableForCreatableCatalogItemById(creatableCatalogItem.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the current is-upgradable rule, then links childId.
        /// </summary>
        public void SetIsUpgradableForCreatableCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsUpgradableForCreatableCatalogItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsUpgradableForCreatableCatalogItem"), parentId, new global::System.Guid[] { childId });
        }
        public InventoryRule[] GetDefaultPackagePolicyForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackagePolicyForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Unlike the other InventoryRule associations, this one returns the whole array rather
        /// than the first element.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForCreatableCatalogItemById(global::System.Guid creatableCatalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(creatableCatalogItemId, "DefaultPackagePolicyForCreatableCatalogItem", Type.GetType("LorveTra.CreatableCatalogItem"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }
        /// <summary>
        /// Forwards the item's Id to the ById overload.
        /// </summary>
        public void ClearDefaultPackagePolicyForCreatableCatalogItem(CreatableCatalogItem creatableCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackagePolicyForCreatableCatalogItemById(creatableCatalogItem.Id, nsName, token, useHttps);
        }
    }
}
