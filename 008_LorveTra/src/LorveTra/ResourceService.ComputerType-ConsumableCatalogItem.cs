/*
 * Reads and edits links between resources held by a remote resource model service, and saves and
 * deletes ConsumableCatalogItem resources. Each relation has an overload taking objects, which
 * only reads their Id and forwards to a ById method. The ById method gets a ResourceModelService
 * from ServiceHelper using the namespace name, proxy token and HTTPS flag that every public method
 * passes through. Links are read through ServiceHelper.GetAssociatedResourcesForParent with a
 * relation name, then broken or formed with BreakAssociation and FormAssociation, keyed by the
 * Guid EnumHelper returns for that same name. Set methods run the matching Clear first, so a Set
 * replaces the links the Clear read instead of adding to them. Saving turns the item into
 * ResourceData, attaches only the data classes that are new or dirty, and resets the dirty flags
 * once the service accepts the save.
 */
using System;
using System.Collections;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra {
        public partial class ResourceService {
            #region "ServiceDeskIncidentsForComputerType"
        /// <summary>
        /// Returns the helper's result for this relation cast to ServiceDeskIncident[].
        /// Type.GetType looks up the parent and child types by these full-name strings and returns
        /// null when a name does not resolve, so renaming either class without editing the strings
        /// changes what reaches the helper.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForComputerTypeById(global::System.Guid computerTypeId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(computerTypeId, "ServiceDeskIncidentsForComputerType", global::System.Type.GetType("LorveTra.ComputerType"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads computerType.Id with no null check, so a null argument throws
        /// NullReferenceException before any service call. Every object overload in this file
        /// behaves the same way.
        /// </summary>
        public void ClearServiceDeskIncidentsForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ClearServiceDeskIncidentsForComputerTypeById(computerType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes every link the relation currently has from the type. It reads the linked
        /// incidents, turns them into their Guids and breaks them all in one call. The service is
        /// fetched before the read, and the read goes through ServiceHelper separately.
        /// </summary>
        public void ClearServiceDeskIncidentsForComputerTypeById(global::System.Guid computerTypeId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] existingServiceDeskIncidentsForComputerType = GetServiceDeskIncidentsForComputerTypeById(computerTypeId, nsName, token, useHttps);			
			// is there anything there?
            if (existingServiceDeskIncidentsForComputerType != null && existingServiceDeskIncidentsForComputerType.Length > 0) {
                // The relation Guid comes from EnumHelper using the same name string as the read
                // above. Both strings must name the same relation, or the links broken would not
                // be the ones just read.
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForComputerType"), computerTypeId, ServiceHelper.BuildGuidsFromResources(existingServiceDeskIncidentsForComputerType));
            }
        }
        
        /// <summary>
        /// Converts the given incidents to Guids with ServiceHelper.BuildGuidsFromResources and
        /// breaks only those links. Unlike the Clear method, any other incidents linked to the type
        /// stay in place.
        /// </summary>
        public void RemoveServiceDeskIncidentsForComputerType(ServiceDeskIncident[] serviceDeskIncidents, ComputerType computerType, string nsName, ProxySecurityToken token, Boolean useHttps) {
            RemoveServiceDeskIncidentsForComputerTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), computerType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// A null or empty Guid array skips BreakAssociation, although a service is still fetched
        /// first. Ids that are not currently linked are passed on unchanged, and BreakAssociation
        /// decides what happens to them.
        /// </summary>
        public void RemoveServiceDeskIncidentsForComputerTypeById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid computerTypeId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForComputerType"), computerTypeId, serviceDeskIncidentsIds);
            }
        }
        
        /// <summary>
        /// Both arguments are dereferenced for their Id before anything is sent, so either one
        /// being null throws before the existing links are touched.
        /// </summary>
        public void SetServiceDeskIncidentsForComputerType(ComputerType computerType, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, Boolean useHttps) {
            SetServiceDeskIncidentsForComputerTypeById(computerType.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces rather than adds: the Clear call breaks all current incident links, then one
        /// FormAssociation links childId. For example, a type linked to incidents A and B and set
        /// to C ends linked to C only. If FormAssociation throws, the links broken by the Clear
        /// stay broken, because nothing here restores them. Setting a child that is already the
        /// only link still breaks it and forms it again.
        /// </summary>
        public void SetServiceDeskIncidentsForComputerTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);            
            // remove the existing mapping to another ServiceDeskIncident(s)
            ClearServiceDeskIncidentsForComputerTypeById(parentId, nsName, token, useHttps);
            // set the new mapping
			rService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForComputerType"), parentId, new global::System.Guid[]{childId});
        }
            #endregion
        
            #region "IsUpgradableForComputerType"
        /// <summary>
        /// Single-valued view of the relation: forwards the Id and returns one InventoryRule or
        /// null.
        /// </summary>
        public InventoryRule GetIsUpgradableForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, Boolean useHttps) {
            return GetIsUpgradableForComputerTypeById(computerType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the relation as an array and keeps only its first element, so further linked rules
        /// are not visible through this method. The result's Length is read directly, so a null
        /// result from the helper would throw NullReferenceException here instead of returning
        /// null.
        /// </summary>
        public InventoryRule GetIsUpgradableForComputerTypeById(global::System.Guid computerTypeId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            InventoryRule[] isUpgradables = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(computerTypeId, "IsUpgradableForComputerType", global::System.Type.GetType("LorveTra.ComputerType"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);            
            // Example: linked rules [R1, R2] return R1, and an empty array returns null, which is
            // the value the Clear method tests for.
            if(isUpgradables.Length > 0) {
                return isUpgradables[0];
            }
            return null;
        }
        
        public void ClearIsUpgradableForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ClearIsUpgradableForComputerTypeById(computerType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// The read returns only the first linked rule, so this breaks at most that one link. With
        /// R1 and R2 linked, R2 is still linked after the call.
        /// </summary>
        public void ClearIsUpgradableForComputerTypeById(global::System.Guid computerTypeId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule existingIsUpgradableForComputerType = GetIsUpgradableForComputerTypeById(computerTypeId, nsName, token, useHttps);			
			// is there anything there?
            if (existingIsUpgradableForComputerType != null) {
                // BreakAssociation takes an array of child ids, so the single rule's Id is wrapped
                // in a one-element Guid array.
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForComputerType"), computerTypeId, new global::System.Guid[]{existingIsUpgradableForComputerType.Id});
            }
        }
        
        public void SetIsUpgradableForComputerType(ComputerType computerType, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, Boolean useHttps) {
            SetIsUpgradableForComputerTypeById(computerType.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears and then forms, like the other Set methods, so the type's first linked rule is
        /// replaced by childId. The Clear breaks only the first link it reads, so any extra links
        /// present beforehand remain alongside the new one.
        /// </summary>
        public void SetIsUpgradableForComputerTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);            
            // remove the existing mapping to another InventoryRule(s)
            ClearIsUpgradableForComputerTypeById(parentId, nsName, token, useHttps);
            // set the new mapping
			rService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForComputerType"), parentId, new global::System.Guid[]{childId});
        }
            #endregion
        
            #region "DefaultPackagePolicyForComputerType"
        public InventoryRule[] GetDefaultPackagePolicyForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, Boolean useHttps) {
            return GetDefaultPackagePolicyForComputerTypeById(computerType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Multi-valued counterpart of the region above: the full array from the helper is returned
        /// as is, with no first-element selection.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForComputerTypeById(global::System.Guid computerTypeId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(computerTypeId, "DefaultPackagePolicyForComputerType", global::System.Type.GetType("LorveTra.ComputerType"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }
        
        public void ClearDefaultPackagePolicyForComputerType(ComputerType computerType, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ClearDefaultPackagePolicyForComputerTypeById(computerType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every default package policy link read for the type in a single call. A null or
        /// empty read skips the call.
        /// </summary>
        public void ClearDefaultPackagePolicyForComputerTypeById(global::System.Guid computerTypeId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] existingDefaultPackagePolicyForComputerType = GetDefaultPackagePolicyForComputerTypeById(computerTypeId, nsName, token, useHttps);			
			// is there anything there?
            if (existingDefaultPackagePolicyForComputerType != null && existingDefaultPackagePolicyForComputerType.Length > 0) {
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForComputerType"), computerTypeId, ServiceHelper.BuildGuidsFromResources(existingDefaultPackagePolicyForComputerType));
            }
        }
        
        /// <summary>
        /// Only the listed rules are unlinked; a rule that is not passed in stays linked.
        /// </summary>
        public void RemoveDefaultPackagePolicyForComputerType(InventoryRule[] defaultPackagePolicy, ComputerType computerType, string nsName, ProxySecurityToken token, Boolean useHttps) {
            RemoveDefaultPackagePolicyForComputerTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), computerType.Id, nsName, token, useHttps);
        }
        
        public void RemoveDefaultPackagePolicyForComputerTypeById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid computerTypeId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForComputerType"), computerTypeId, defaultPackagePolicyIds);
            }
        }
        
        public void SetDefaultPackagePolicyForComputerType(ComputerType computerType, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, Boolean useHttps) {
            SetDefaultPackagePolicyForComputerTypeById(computerType.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// After the Clear has broken every link it read, FormAssociation adds childId as the one
        /// new link for this relation.
        /// </summary>
        public void SetDefaultPackagePolicyForComputerTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);            
            // remove the existing mapping to another InventoryRule(s)
            ClearDefaultPackagePolicyForComputerTypeById(parentId, nsName, token, useHttps);
            // set the new mapping
			rService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForComputerType"), parentId, new global::System.Guid[]{childId});
        }
            #endregion

#region "ConsumableCatalogItem"
        /// <summary>
        /// Fetches items by Guid through ServiceHelper.GetResourcesById, passing fetchDataWith to
        /// choose which data classes come back, and casts the result to the item array type.
        /// </summary>
        public ConsumableCatalogItem[] GetConsumableCatalogItemByIds(global::System.Guid[] ids, ConsumableCatalogItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, Boolean useHttps) {
            return (ConsumableCatalogItem[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.ConsumableCatalogItem"), nsName, token, useHttps);
        }

        /// <summary>
        /// Same as the by-Id fetch, but for every resource of the ConsumableCatalogItem type.
        /// </summary>
        public ConsumableCatalogItem[] GetAllConsumableCatalogItems(ConsumableCatalogItemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, Boolean useHttps) {
            return (ConsumableCatalogItem[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.ConsumableCatalogItem"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Creates or updates one item and returns its Guid. An empty Id marks the item as new: the
        /// resource is created first so it gets an Id, then every non-null data class is sent. For
        /// an existing item, only non-null classes that IsDirty reports as changed are sent. A null
        /// data class is neither sent nor removed, so setting a class to null leaves the stored
        /// data as it was; only an empty AssociatedDocuments array removes data.
        /// </summary>
        public global::System.Guid SaveConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
            // newResource makes every non-null data class count as changed, whatever IsDirty
            // reports.
            Boolean newResource = false;
            ConsumableCatalogItem existingResource;
            // We need to created a new resource and set various deserialized assignments to what is created. 
            if (consumableCatalogItem.Id.Equals(global::System.Guid.Empty)) {
                newResource = true;
                // CreateResource receives only the name and description. The returned resource
                // supplies the Id, owner namespace, creation date and creator, which are copied
                // onto the caller's object below so that later saves of the same object take the
                // update path.
                existingResource = (ConsumableCatalogItem)ServiceHelper.CreateResource(consumableCatalogItem.Name, consumableCatalogItem.Description, global::System.Type.GetType("LorveTra.ConsumableCatalogItem"), nsName, token, useHttps);
                // The Id is written through SetProtectedInfo under the field name _id. This has to
                // happen before the ResourceData is built from the item below.
                consumableCatalogItem.SetProtectedInfo("_id", existingResource.Id);
                consumableCatalogItem.OwnerNSGUID = existingResource.OwnerNSGUID;
                consumableCatalogItem.CreateDate = existingResource.CreateDate;
                consumableCatalogItem.CreatedBy = existingResource.CreatedBy;
            }
            // Built from the item as it stands at this point, which is why it follows the Id and
            // owner copies above.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(consumableCatalogItem);

            // All the fields need to be set to save properly.
            ArrayList dataClassesToSave = new ArrayList();
            // dataClassesToSave collects one DataClassData per class being written.
            // dataClassRowsToSave is scratch space for the multi-row AssociatedDocuments class and
            // is cleared before use.
            ArrayList dataClassRowsToSave = new ArrayList();
            // Loop through each of the datafields for any changes
            DataClassData currentDataClass;
            // Check AssociatedDocuments for changes before adding them for update
            if (consumableCatalogItem.AssociatedDocuments != null) {
                // AssociatedDocuments can hold many rows, unlike the single-row classes further
                // down, so its rows are gathered in a loop.
                if (newResource || consumableCatalogItem.IsDirty("AssociatedDocuments")) {					 
                    AssociatedDocuments[] associatedDocuments = consumableCatalogItem.AssociatedDocuments;
                    currentDataClass = new DataClassData();
                    currentDataClass.DataClassName = "AssociatedDocuments";
                    currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                    // Clear the list to build out a new list of data fields
                    dataClassRowsToSave.Clear();
                    // First loop through the known DataRows
                    foreach (AssociatedDocuments associatedDocumentsItem in associatedDocuments) {
                        // Null entries are skipped: an array of three with one null yields two
                        // rows.
                        if (associatedDocumentsItem != null) {
                            dataClassRowsToSave.Add(associatedDocumentsItem.MyDataRow);
                        }
                    }										
                    // This is important.  When the data field was wiped out, we want to use Resource Service API instead in order to wipe the data field from the object.
                    if (associatedDocuments.Length == 0) {
                        // The check uses the original array length, not the number of rows
                        // collected. An empty array removes the class on the service right away,
                        // before SaveResource runs and whether or not that later succeeds. An
                        // array holding only nulls has a length above zero, so it is sent with an
                        // empty DataRows array instead. In the empty case the class is still added
                        // to the save list below, with DataRows never assigned.
                        rService.RemoveDataClassFromResource(consumableCatalogItem.Id, currentDataClass.DataClassGUID);
                    } else {
                        // Convert it back into an array and add to the list                    
                        currentDataClass.DataRows = (DataClassRowData[])dataClassRowsToSave.ToArray(typeof(DataClassRowData));    
                    }
					// Add it to our list of classes to save
                    dataClassesToSave.Add(currentDataClass);
                }
            }

            // Check CatalogItemInformation for changes before adding them for update
            if (consumableCatalogItem.CatalogItemInformation != null) {
                // Single-row class: its one row is wrapped in a one-element array. Nothing in this
                // method removes this class from the resource.
                if (newResource || consumableCatalogItem.IsDirty("CatalogItemInformation")) {					 
                    CatalogItemInformation catalogItemInformation = consumableCatalogItem.CatalogItemInformation;
                    currentDataClass = new DataClassData();
                    currentDataClass.DataClassName = "CatalogItemInformation";
                    currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CatalogItemInformation");

					// Create an array with just this item (no looping required)
					currentDataClass.DataRows = new DataClassRowData[] { catalogItemInformation.MyDataRow };

					// Add it to our list
                    dataClassesToSave.Add(currentDataClass);
                }
            }

            // Check Comment for changes before adding them for update
            if (consumableCatalogItem.Comment != null) {
                // Comment follows the same single-row pattern. A null Comment is skipped by the
                // outer check, so it cannot clear a stored comment.
                if (newResource || consumableCatalogItem.IsDirty("Comment")) {					 
                    Comment comment = consumableCatalogItem.Comment;
                    currentDataClass = new DataClassData();
                    currentDataClass.DataClassName = "Comment";
                    currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");

					// Create an array with just this item (no looping required)
					currentDataClass.DataRows = new DataClassRowData[] { comment.MyDataRow };

					// Add it to our list
                    dataClassesToSave.Add(currentDataClass);
                }
            }

            // Check Manufacturer for changes before adding them for update
            if (consumableCatalogItem.Manufacturer != null) {
                // Same single-row pattern as the two classes above.
                if (newResource || consumableCatalogItem.IsDirty("Manufacturer")) {					 
                    Manufacturer manufacturer = consumableCatalogItem.Manufacturer;
                    currentDataClass = new DataClassData();
                    currentDataClass.DataClassName = "Manufacturer";
                    currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");

					// Create an array with just this item (no looping required)
					currentDataClass.DataRows = new DataClassRowData[] { manufacturer.MyDataRow };

					// Add it to our list
                    dataClassesToSave.Add(currentDataClass);
                }
            }

            
            // Apply the datafields to our object to save
            resourceData.ClassData = (DataClassData[])dataClassesToSave.ToArray(typeof(DataClassData));
            // ClassData now holds only the selected classes. For an existing item with nothing
            // dirty it is an empty array, and the save is still sent to the service.
            try {
            	rService.SaveResource(resourceData);
            } catch (Exception e) {
			    // Any failure is rethrown as a plain Exception whose message names the type and
			    // Id, with the service error kept as InnerException. For a new item, the resource
			    // created above already exists at this point, and the caller's object keeps its
			    // new Id.
			    throw new Exception(String.Format("Error saving resource: {0} - {1}", "ConsumableCatalogItem", consumableCatalogItem.Id), e);
            }
            // Dirty flags are reset only after a successful save, so they stay set if SaveResource
            // threw. A repeat call on a new item then sees a non-empty Id and sends only the
            // classes still marked dirty.
            consumableCatalogItem.ClearDirtyAttributes();
            return resourceData.ResourceGUID;
        } 

        public void DeleteConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, Boolean useHttps) {
            DeleteConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes by Guid only. Links in the relations below are not broken here first; what
        /// happens to them is up to DeleteResource.
        /// </summary>
        public void DeleteConsumableCatalogItemById(global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
            rService.DeleteResource(consumableCatalogItemId);
        }
#endregion

#region "ServiceDeskChangesAffectingResourceForConsumableCatalogItem"

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, Boolean useHttps) {
            return GetServiceDeskChangesAffectingResourceForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same multi-valued read as the other relations, here with ConsumableCatalogItem as the
        /// parent type and ServiceDeskChange as the child.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForConsumableCatalogItemById(global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(consumableCatalogItemId, "ServiceDeskChangesAffectingResourceForConsumableCatalogItem", global::System.Type.GetType("LorveTra.ConsumableCatalogItem"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }
        
        public void ClearServiceDeskChangesAffectingResourceForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ClearServiceDeskChangesAffectingResourceForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every change link read for the item in one call, and sends nothing when none are
        /// found.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForConsumableCatalogItemById(global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] existingServiceDeskChangesAffectingResourceForConsumableCatalogItem = GetServiceDeskChangesAffectingResourceForConsumableCatalogItemById(consumableCatalogItemId, nsName, token, useHttps);			
			// is there anything there?
            if (existingServiceDeskChangesAffectingResourceForConsumableCatalogItem != null && existingServiceDeskChangesAffectingResourceForConsumableCatalogItem.Length > 0) {
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForConsumableCatalogItem"), consumableCatalogItemId, ServiceHelper.BuildGuidsFromResources(existingServiceDeskChangesAffectingResourceForConsumableCatalogItem));
            }
        }
        
        public void RemoveServiceDeskChangesAffectingResourceForConsumableCatalogItem(ServiceDeskChange[] serviceDeskChangesAffectingResource, ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, Boolean useHttps) {
            RemoveServiceDeskChangesAffectingResourceForConsumableCatalogItemById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), consumableCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// A null or empty id array returns after fetching the service, without changing any links.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForConsumableCatalogItemById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForConsumableCatalogItem"), consumableCatalogItemId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        public void SetServiceDeskChangesAffectingResourceForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, Boolean useHttps) {
            SetServiceDeskChangesAffectingResourceForConsumableCatalogItemById(consumableCatalogItem.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears and then forms, so every change link the Clear read is gone and childId is
        /// linked. If FormAssociation throws after the Clear, the item is left without those links.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForConsumableCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);            
            // remove the existing mapping to another ServiceDeskChange(s)
            ClearServiceDeskChangesAffectingResourceForConsumableCatalogItemById(parentId, nsName, token, useHttps);
            // set the new mapping
			rService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForConsumableCatalogItem"), parentId, new global::System.Guid[]{childId});
        }
        #endregion
        
#region "ServiceDeskProblemsForConsumableCatalogItem"

        public ServiceDeskProblem[] GetServiceDeskProblemsForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, Boolean useHttps) {
            return GetServiceDeskProblemsForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads all problems linked to the item through this relation, returned as the helper
        /// gives them.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForConsumableCatalogItemById(global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(consumableCatalogItemId, "ServiceDeskProblemsForConsumableCatalogItem", global::System.Type.GetType("LorveTra.ConsumableCatalogItem"), global::System.Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }
        
        public void ClearServiceDeskProblemsForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ClearServiceDeskProblemsForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every problem link read for the item in one call; nothing is sent when the read
        /// is null or empty.
        /// </summary>
        public void ClearServiceDeskProblemsForConsumableCatalogItemById(global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] existingServiceDeskProblemsForConsumableCatalogItem = GetServiceDeskProblemsForConsumableCatalogItemById(consumableCatalogItemId, nsName, token, useHttps);			
			// is there anything there?
            if (existingServiceDeskProblemsForConsumableCatalogItem != null && existingServiceDeskProblemsForConsumableCatalogItem.Length > 0) {
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForConsumableCatalogItem"), consumableCatalogItemId, ServiceHelper.BuildGuidsFromResources(existingServiceDeskProblemsForConsumableCatalogItem));
            }
        }
        
        public void RemoveServiceDeskProblemsForConsumableCatalogItem(ServiceDeskProblem[] serviceDeskProblems, ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, Boolean useHttps) {
            RemoveServiceDeskProblemsForConsumableCatalogItemById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), consumableCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Only the given problem ids are unlinked; null or empty input changes nothing.
        /// </summary>
        public void RemoveServiceDeskProblemsForConsumableCatalogItemById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) {
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForConsumableCatalogItem"), consumableCatalogItemId, serviceDeskProblemsIds);
            }
        }
        
        public void SetServiceDeskProblemsForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, Boolean useHttps) {
            SetServiceDeskProblemsForConsumableCatalogItemById(consumableCatalogItem.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the item's problem links with the single childId by clearing first.
        /// </summary>
        public void SetServiceDeskProblemsForConsumableCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);            
            // remove the existing mapping to another ServiceDeskProblem(s)
            ClearServiceDeskProblemsForConsumableCatalogItemById(parentId, nsName, token, useHttps);
            // set the new mapping
			rService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForConsumableCatalogItem"), parentId, new global::System.Guid[]{childId});
        }
        #endregion
        
#region "IsInstalledForConsumableCatalogItem"

        public InventoryRule GetIsInstalledForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, Boolean useHttps) {
            return GetIsInstalledForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the first InventoryRule linked as the install rule, or null when there is none.
        /// As with the other single-valued reads, any further linked rules are not visible through
        /// this method.
        /// </summary>
        public InventoryRule GetIsInstalledForConsumableCatalogItemById(global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            InventoryRule[] isInstalleds = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(consumableCatalogItemId, "IsInstalledForConsumableCatalogItem", global::System.Type.GetType("LorveTra.ConsumableCatalogItem"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);            
            if(isInstalleds.Length > 0) {
                return isInstalleds[0];
            }
            return null;
        }
        
        public void ClearIsInstalledForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ClearIsInstalledForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the link to the rule the read returned, so a second linked rule would still
        /// be linked after the call.
        /// </summary>
        public void ClearIsInstalledForConsumableCatalogItemById(global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule existingIsInstalledForConsumableCatalogItem = GetIsInstalledForConsumableCatalogItemById(consumableCatalogItemId, nsName, token, useHttps);			
			// is there anything there?
            if (existingIsInstalledForConsumableCatalogItem != null) {
                rService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForConsumableCatalogItem"), consumableCatalogItemId, new global::System.Guid[]{existingIsInstalledForConsumableCatalogItem.Id});
            }
        }
        
        public void SetIsInstalledForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, InventoryRule isInstalled, string nsName, ProxySecurityToken token, Boolean useHttps) {
            SetIsInstalledForConsumableCatalogItemById(consumableCatalogItem.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the first linked install rule with childId by clearing and then forming.
        /// </summary>
        public void SetIsInstalledForConsumableCatalogItemById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            ResourceModelService rService = ServiceHelper.GetService(nsName, token, useHttps);            
            // remove the existing mapping to another InventoryRule(s)
            ClearIsInstalledForConsumableCatalogItemById(parentId, nsName, token, useHttps);
            // set the new mapping
			rService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForConsumableCatalogItem"), parentId, new global::System.Guid[]{childId});
        }
        #endregion
        
#region "IsApplicableForConsumableCatalogItem"

        public InventoryRule GetIsApplicableForConsumableCatalogItem(ConsumableCatalogItem consumableCatalogItem, string nsName, ProxySecurityToken token, Boolean useHttps) {
            return GetIsApplicableForConsumableCatalogItemById(consumableCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// This region offers only reads. It returns the first linked applicability rule, or null.
        /// </summary>
        public InventoryRule GetIsApplicableForConsumableCatalogItemById(global::System.Guid consumableCatalogItemId, string nsName, ProxySecurityToken token, Boolean useHttps) {
            InventoryRule[] isApplicables = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(consumableCatalogItemId, "IsApplicableForConsumableCatalogItem", global::System.Type.GetType("LorveTra.ConsumableCatalogItem"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);            
            // An empty array yields null; linked rules [R1, R2] yield R1.
            if(isApplicables.Length > 0) {
                return isApplicables[0];
            }
            return null;
        }
        #endregion
        }
}
