/*
 * Saves, deletes and links catalog entry resources through a ResourceModelService that each method
 * gets from ServiceHelper.GetService using the caller's namespace name, security token and HTTPS
 * flag; no state is kept between calls. SaveCatalogEntry first creates the resource on the server
 * when the entry has no id yet. It then packs only the new or dirty data classes into one
 * ResourceData and sends them in a single SaveResource call. Each association type has Get, Clear
 * and Set methods, and the many-valued ones also have Remove; every overload that takes an object
 * only forwards its Id to the matching ById method. Each Set clears the existing links of its type
 * before it forms the new one.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Collections;
    using global::System.ComponentModel;
    using global::System.Runtime.CompilerServices;
    using global::System.Web.Services.Protocols;
    using global::System.Xml.Serialization;
    using Alvovio.Workflow.Core;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using JalteZa.Components.Default.Security;
    

    public partial class ResourceService
    {
        
        /// <summary>
        /// Returns the ResourceGUID of the ResourceData built from the entry. On the create path
        /// that data is built after the server-assigned id has been copied in, so the caller gets
        /// the new resource's id. The caller's CatalogEntry is changed in place: id, owner and
        /// creation fields are set on create, and its dirty flags are reset on success.
        /// </summary>
        public global::System.Guid SaveCatalogEntry(CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {    
            // One service instance is used for both the early RemoveDataClassFromResource call and
            // the final SaveResource call.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // When true, every non-null data class is sent whatever its dirty flag says, because a
            // new resource has no stored data classes yet.
            bool isNewResource = false;
            // An id of Guid.Empty marks an entry that has not been created on the server yet. Any
            // other id takes the update path.
            if (catalogEntry.Id.Equals(Guid.Empty))
            {
                isNewResource = true;
                // Only the name, description and resource type are passed to CreateResource. The
                // returned object is used only as the source of the server-assigned fields copied
                // below.
                CatalogEntry tempCatalogEntry = (CatalogEntry)ServiceHelper.CreateResource(catalogEntry.Name, catalogEntry.Description, Type.GetType("LorveTra.CatalogEntry"), nsName, token, useHttps);

                // The id goes in through SetProtectedInfo under the "_id" key, not through a
                // setter. Everything after this step reads catalogEntry.Id, including
                // RemoveDataClassFromResource, the error message and the ResourceData. So this
                // copy must happen before CreateResourceDataFromResource is called.
                catalogEntry.SetProtectedInfo("_id", tempCatalogEntry.Id);
                catalogEntry.OwnerNSGUID = tempCatalogEntry.OwnerNSGUID;
                catalogEntry.CreateDate = tempCatalogEntry.CreateDate;
                catalogEntry.CreatedBy = tempCatalogEntry.CreatedBy;

            }
            // Built only after the create branch, so that it carries the copied id and creation
            // fields.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(catalogEntry);
            // classData holds one DataClassData per data class being sent, in the order
            // AssociatedDocuments, CatalogItemInformation, Comment. resourceDataRows collects only
            // the rows of the multi-row AssociatedDocuments class.
            ArrayList classData = new ArrayList();
            ArrayList resourceDataRows = new ArrayList();
            DataClassData dataClassData;
            // A null data class is skipped entirely. It is neither sent nor removed, so its stored
            // rows on the server stay as they are.
            if (null != catalogEntry.AssociatedDocuments)
            {
                // On an existing entry, an unchanged data class is left out of the save so its
                // stored rows are not rewritten.
                if (isNewResource || catalogEntry.IsDirty("AssociatedDocuments"))
                {
                    // The property is cast to an array, so each element becomes one data row. Null
                    // elements are skipped in the loop below.
                    AssociatedDocuments[] associatedResourceArray = (AssociatedDocuments[])catalogEntry.AssociatedDocuments;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "AssociatedDocuments";
                    
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");

                    resourceDataRows.Clear();
                    foreach (AssociatedDocuments associatedResource in associatedResourceArray)
                    {
                        if (null != associatedResource)
                        {
                            resourceDataRows.Add(associatedResource.MyDataRow);
                        }
                    }
                    // The test is on the array length, not on the number of rows kept. An empty
                    // array removes the data class on the server at once, before SaveResource. An
                    // array like [null] still takes the else branch and sends an empty DataRows
                    // array. For example, [null, doc] sends one row, while [] triggers
                    // RemoveDataClassFromResource and leaves DataRows unset.
                    if (associatedResourceArray.Length == 0)
                    {
                        resourceModelService.RemoveDataClassFromResource(catalogEntry.Id, dataClassData.DataClassGUID);
                    }
                    else
                    {
                        // ArrayList.ToArray(Type) throws InvalidCastException if any MyDataRow is
                        // not a DataClassRowData.
                        dataClassData.DataRows = (DataClassRowData[])resourceDataRows.ToArray(typeof(DataClassRowData));
                    }
                    // Added even after the removal above, so SaveResource also gets this class
                    // entry, with its name and GUID but no rows.
                    classData.Add(dataClassData);
                }
            }
            // A single-valued data class. It is sent as a one-row DataClassData built from its
            // MyDataRow.
            if (null != catalogEntry.CatalogItemInformation)
            {
                if (isNewResource || catalogEntry.IsDirty("CatalogItemInformation"))
                {
                    CatalogItemInformation catalogItemInformation = (CatalogItemInformation) catalogEntry.CatalogItemInformation;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "CatalogItemInformation";
                    
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CatalogItemInformation");

                    // Always exactly one row for this class, unlike the array-backed
                    // AssociatedDocuments.
                    dataClassData.DataRows = new DataClassRowData[] {catalogItemInformation.MyDataRow};
                    classData.Add(dataClassData);
                }
            }
            // Same single-row pattern as CatalogItemInformation, keyed by the data class name
            // "Comment".
            if (null != catalogEntry.Comment)
            {
                if (isNewResource || catalogEntry.IsDirty("Comment"))
                {
                    Comment comment = (Comment) catalogEntry.Comment;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Comment";
                    
                    // The GUID is looked up by the same string used as DataClassName, so the two
                    // stay paired.
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");

                    dataClassData.DataRows = new DataClassRowData[] {comment.MyDataRow};
                    classData.Add(dataClassData);
                }
            }
            // If the entry already existed and nothing was dirty, this is an empty array, and
            // SaveResource is still called with the base resource data.
            resourceData.ClassData = (DataClassData[])classData.ToArray(typeof(DataClassData));
            try
            {
                // If this fails on the create path, the resource already exists on the server and
                // the entry already holds its id. A retry then takes the update path, where
                // isNewResource is false, and sends only the classes still marked dirty.
                resourceModelService.SaveResource(resourceData);
            }
            catch (global::System.Exception exception)
            {
                // Any failure is rewrapped with the type name and id, for example "Error saving
                // resource: CatalogEntry - {id}". The original exception is kept as
                // InnerException.
                throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "CatalogEntry", catalogEntry.Id), exception);
            }
            // Reached only after a successful save. On failure the dirty flags stay set, so a
            // later call sends the same classes again.
            catalogEntry.ClearDirtyAttributes();
            return resourceData.ResourceGUID;
        }


        /// <summary>
        /// Only the entry's Id is used. The rest of the object is ignored.
        /// </summary>
        public void DeleteCatalogEntry(CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.DeleteCatalogEntryById(catalogEntry.Id, nsName, token, useHttps);
        }

        public void DeleteCatalogEntryById(global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            // Only DeleteResource is called here. No association is broken first by these methods.
            resourceModelService.DeleteResource(catalogEntryId);
        }
        
        #region "ServiceDeskChangesAffectingResourceForCatalogEntry methods"
        /// <summary>
        /// Returns every ServiceDeskChange linked to the entry through this many-valued
        /// association.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCatalogEntry(CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskChangesAffectingResourceForCatalogEntryById(catalogEntry.Id, nsName, token, useHttps);
        }

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCatalogEntryById(global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association is named by a string that must match the name passed to
            // EnumHelper.GetGuidForEnum in the Clear, Remove and Set methods below. The cast
            // assumes the helper returns an array of the given child type.
            return (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(catalogEntryId, "ServiceDeskChangesAffectingResourceForCatalogEntry", Type.GetType("LorveTra.CatalogEntry"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }
        
        public void ClearServiceDeskChangesAffectingResourceForCatalogEntry(CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskChangesAffectingResourceForCatalogEntryById(catalogEntry.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the current links first and then breaks all of them in one BreakAssociation call.
        /// When the query returns null or no items, no break call is made.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForCatalogEntryById(global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] serviceDeskChangesAffectingResources = this.GetServiceDeskChangesAffectingResourceForCatalogEntryById(catalogEntryId, nsName, token, useHttps);
            if (serviceDeskChangesAffectingResources != null && serviceDeskChangesAffectingResources.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCatalogEntry"), catalogEntryId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResources));
            }
        }
        
        /// <summary>
        /// Breaks only the links to the given changes. Other linked changes stay associated.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForCatalogEntry(ServiceDeskChange[] serviceDeskChangesAffectingResource, CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskChangesAffectingResourceForCatalogEntryById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), catalogEntry.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// A null or empty id array makes no service call.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForCatalogEntryById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCatalogEntry"), catalogEntryId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        public void SetServiceDeskChangesAffectingResourceForCatalogEntry(CatalogEntry catalogEntry, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskChangesAffectingResourceForCatalogEntryById(catalogEntry.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces all existing links of this type with the single child. The order matters:
        /// clearing after FormAssociation would break the new link too.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForCatalogEntryById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskChangesAffectingResourceForCatalogEntryById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCatalogEntry"), parentId, new Guid[] { childId });
        }
        #endregion
        
        
        #region "ServiceDeskProblemsForCatalogEntry methods"
        /// <summary>
        /// Same Get/Clear/Remove/Set pattern as the region above, for ServiceDeskProblem children
        /// under the "ServiceDeskProblemsForCatalogEntry" association name.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForCatalogEntry(CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskProblemsForCatalogEntryById(catalogEntry.Id, nsName, token, useHttps);
        }

        public ServiceDeskProblem[] GetServiceDeskProblemsForCatalogEntryById(global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent(catalogEntryId, "ServiceDeskProblemsForCatalogEntry", Type.GetType("LorveTra.CatalogEntry"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }
        
        public void ClearServiceDeskProblemsForCatalogEntry(CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskProblemsForCatalogEntryById(catalogEntry.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every currently linked problem in one call, and makes none when the query returns
        /// null or nothing.
        /// </summary>
        public void ClearServiceDeskProblemsForCatalogEntryById(global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] serviceDeskProblems = this.GetServiceDeskProblemsForCatalogEntryById(catalogEntryId, nsName, token, useHttps);
            if (serviceDeskProblems != null && serviceDeskProblems.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCatalogEntry"), catalogEntryId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
            }
        }
        
        public void RemoveServiceDeskProblemsForCatalogEntry(ServiceDeskProblem[] serviceDeskProblems, CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskProblemsForCatalogEntryById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), catalogEntry.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Only the listed problem ids are unlinked. A null or empty array is a no-op.
        /// </summary>
        public void RemoveServiceDeskProblemsForCatalogEntryById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCatalogEntry"), catalogEntryId, serviceDeskProblemsIds);
            }
        }
        
        public void SetServiceDeskProblemsForCatalogEntry(CatalogEntry catalogEntry, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskProblemsForCatalogEntryById(catalogEntry.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all linked problems first, then forms one link, so afterwards the single given
        /// problem is the only one linked by this method.
        /// </summary>
        public void SetServiceDeskProblemsForCatalogEntryById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskProblemsForCatalogEntryById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCatalogEntry"), parentId, new Guid[] { childId });
        }
        #endregion
        
        
        #region "IsInstalledForCatalogEntry methods"
        /// <summary>
        /// A single-valued association: the Get methods return one InventoryRule or null rather
        /// than an array.
        /// </summary>
        public InventoryRule GetIsInstalledForCatalogEntry(CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForCatalogEntryById(catalogEntry.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// When several rules are linked, only the first one in the returned order is returned.
        /// When none are linked, the result is null.
        /// </summary>
        public InventoryRule GetIsInstalledForCatalogEntryById(global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] associatedResources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(catalogEntryId, "IsInstalledForCatalogEntry", Type.GetType("LorveTra.CatalogEntry"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (associatedResources.Length > 0)
            {
                return associatedResources[0];
            }
            return null;
        }
        
        public void ClearIsInstalledForCatalogEntry(CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForCatalogEntryById(catalogEntry.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the one rule returned by the Get method, so if more than one rule were
        /// linked, the others would stay linked.
        /// </summary>
        public void ClearIsInstalledForCatalogEntryById(global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule associatedResource = this.GetIsInstalledForCatalogEntryById(catalogEntryId, nsName, token, useHttps);
            if (associatedResource != null)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCatalogEntry"), catalogEntryId, new Guid[] { associatedResource.Id });
            }
        }
        
        public void SetIsInstalledForCatalogEntry(CatalogEntry catalogEntry, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForCatalogEntryById(catalogEntry.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear then form, so the previous rule, if any, is unlinked before the new child is
        /// linked. There is no Remove method for this single-valued association.
        /// </summary>
        public void SetIsInstalledForCatalogEntryById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForCatalogEntryById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCatalogEntry"), parentId, new Guid[] { childId });
        }
        #endregion
        
        
        #region "IsApplicableForCatalogEntry methods"
        public InventoryRule GetIsApplicableForCatalogEntry(CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForCatalogEntryById(catalogEntry.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same first-or-null lookup as GetIsInstalledForCatalogEntryById, under the
        /// "IsApplicableForCatalogEntry" association name.
        /// </summary>
        public InventoryRule GetIsApplicableForCatalogEntryById(global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] associatedResources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(catalogEntryId, "IsApplicableForCatalogEntry", Type.GetType("LorveTra.CatalogEntry"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (associatedResources.Length > 0)
            {
                return associatedResources[0];
            }
            return null;
        }
        
        public void ClearIsApplicableForCatalogEntry(CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForCatalogEntryById(catalogEntry.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Null from the Get method means nothing is linked, so no break call is made.
        /// </summary>
        public void ClearIsApplicableForCatalogEntryById(global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule associatedResource = this.GetIsApplicableForCatalogEntryById(catalogEntryId, nsName, token, useHttps);
            if (associatedResource != null)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCatalogEntry"), catalogEntryId, new Guid[] { associatedResource.Id });
            }
        }
        
        public void SetIsApplicableForCatalogEntry(CatalogEntry catalogEntry, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForCatalogEntryById(catalogEntry.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the applicable rule: the existing one is unlinked before FormAssociation links
        /// childId.
        /// </summary>
        public void SetIsApplicableForCatalogEntryById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForCatalogEntryById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCatalogEntry"), parentId, new Guid[] { childId });
        }
        #endregion
        
        
        #region "ServiceDeskIncidentsForCatalogEntry methods"
        /// <summary>
        /// Many-valued like the service desk changes region. It returns every linked
        /// ServiceDeskIncident.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForCatalogEntry(CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskIncidentsForCatalogEntryById(catalogEntry.Id, nsName, token, useHttps);
        }

        public ServiceDeskIncident[] GetServiceDeskIncidentsForCatalogEntryById(global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskIncident[]) ServiceHelper.GetAssociatedResourcesForParent(catalogEntryId, "ServiceDeskIncidentsForCatalogEntry", Type.GetType("LorveTra.CatalogEntry"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }
        
        public void ClearServiceDeskIncidentsForCatalogEntry(CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskIncidentsForCatalogEntryById(catalogEntry.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads and then breaks all linked incidents in one call. Nothing is sent when none are
        /// found.
        /// </summary>
        public void ClearServiceDeskIncidentsForCatalogEntryById(global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] serviceDeskIncidents = this.GetServiceDeskIncidentsForCatalogEntryById(catalogEntryId, nsName, token, useHttps);
            if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCatalogEntry"), catalogEntryId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
            }
        }
        
        public void RemoveServiceDeskIncidentsForCatalogEntry(ServiceDeskIncident[] serviceDeskIncidents, CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskIncidentsForCatalogEntryById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), catalogEntry.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks only the given incident ids. A null or empty array skips the service call.
        /// </summary>
        public void RemoveServiceDeskIncidentsForCatalogEntryById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCatalogEntry"), catalogEntryId, serviceDeskIncidentsIds);
            }
        }
        
        public void SetServiceDeskIncidentsForCatalogEntry(CatalogEntry catalogEntry, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskIncidentsForCatalogEntryById(catalogEntry.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set leaves the single given incident as the only one linked by this association after it
        /// runs.
        /// </summary>
        public void SetServiceDeskIncidentsForCatalogEntryById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskIncidentsForCatalogEntryById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCatalogEntry"), parentId, new Guid[] { childId });
        }
        #endregion
        
        
        #region "IsUpgradableForCatalogEntry methods"
        public InventoryRule GetIsUpgradableForCatalogEntry(CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsUpgradableForCatalogEntryById(catalogEntry.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// First-or-null lookup under the "IsUpgradableForCatalogEntry" association name, with the
        /// same InventoryRule child type as the other rule associations.
        /// </summary>
        public InventoryRule GetIsUpgradableForCatalogEntryById(global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] associatedResources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(catalogEntryId, "IsUpgradableForCatalogEntry", Type.GetType("LorveTra.CatalogEntry"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (associatedResources.Length > 0)
            {
                return associatedResources[0];
            }
            return null;
        }
        
        public void ClearIsUpgradableForCatalogEntry(CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsUpgradableForCatalogEntryById(catalogEntry.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the link to the one rule found, if any.
        /// </summary>
        public void ClearIsUpgradableForCatalogEntryById(global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule associatedResource = this.GetIsUpgradableForCatalogEntryById(catalogEntryId, nsName, token, useHttps);
            if (associatedResource != null)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCatalogEntry"), catalogEntryId, new Guid[] { associatedResource.Id });
            }
        }
        
        public void SetIsUpgradableForCatalogEntry(CatalogEntry catalogEntry, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsUpgradableForCatalogEntryById(catalogEntry.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the current upgradable rule before linking the new one, so at most the old link
        /// is removed first.
        /// </summary>
        public void SetIsUpgradableForCatalogEntryById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsUpgradableForCatalogEntryById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCatalogEntry"), parentId, new Guid[] { childId });
        }
        #endregion
        
        
        #region "DefaultPackagePolicyForCatalogEntry methods"
        /// <summary>
        /// Unlike the other InventoryRule associations, this one is read as an array, so every
        /// linked rule is returned.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForCatalogEntry(CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackagePolicyForCatalogEntryById(catalogEntry.Id, nsName, token, useHttps);
        }

        public InventoryRule[] GetDefaultPackagePolicyForCatalogEntryById(global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(catalogEntryId, "DefaultPackagePolicyForCatalogEntry", Type.GetType("LorveTra.CatalogEntry"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }
        
        public void ClearDefaultPackagePolicyForCatalogEntry(CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackagePolicyForCatalogEntryById(catalogEntry.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks all linked default package rules in one call when any exist.
        /// </summary>
        public void ClearDefaultPackagePolicyForCatalogEntryById(global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] defaultPackagePolicies = this.GetDefaultPackagePolicyForCatalogEntryById(catalogEntryId, nsName, token, useHttps);
            if (defaultPackagePolicies != null && defaultPackagePolicies.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCatalogEntry"), catalogEntryId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicies));
            }
        }
        
        /// <summary>
        /// The rule objects are turned into ids with BuildGuidsFromResources before being
        /// forwarded.
        /// </summary>
        public void RemoveDefaultPackagePolicyForCatalogEntry(InventoryRule[] defaultPackagePolicy, CatalogEntry catalogEntry, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackagePolicyForCatalogEntryById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), catalogEntry.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Null or empty ids lead to no service call.
        /// </summary>
        public void RemoveDefaultPackagePolicyForCatalogEntryById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid catalogEntryId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCatalogEntry"), catalogEntryId, defaultPackagePolicyIds);
            }
        }
        
        public void SetDefaultPackagePolicyForCatalogEntry(CatalogEntry catalogEntry, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackagePolicyForCatalogEntryById(catalogEntry.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Even though this association holds an array, Set replaces every existing link with the
        /// single given rule. Use Remove to unlink selected rules without touching the rest.
        /// </summary>
        public void SetDefaultPackagePolicyForCatalogEntryById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackagePolicyForCatalogEntryById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCatalogEntry"), parentId, new Guid[] { childId });
        }
        #endregion
        
        
    }
}
