/*
 * Wraps a remote resource model service with typed operations for three kinds of resources:
 * software update execution codes, stock rooms and subnets. Every operation fetches a service
 * proxy from ServiceHelper.GetService using the namespace name, security token and HTTPS flag.
 * Overloads that take a resource object only forward its Id to the matching ById method.
 * Association methods follow one pattern: Get reads the linked resources by association name,
 * Clear reads and then breaks the current links, and Set clears before it forms the new link. The
 * Save methods create the resource on the server when it has no id yet, then send only new or
 * dirty data classes, and finally reset the dirty flags.
 */
using System;
using System.Web.Services;
using System.Web;
using System.Collections;
using JalteZa.Framework;
using JalteZa.Framework.Util;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    public partial class ResourceService
    {
        /// <summary>
        /// Reads Id from the passed object, so a null softwareUpdateExecutionCode throws
        /// NullReferenceException before any remote call is made.
        /// </summary>
        public void ClearDefaultPackageRuleForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackageRuleForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes every default package rule linked to the code in one BreakAssociation call,
        /// using the ids of the rules read back from the server.
        /// </summary>
        public void ClearDefaultPackageRuleForSoftwareUpdateExecutionCodeById(global::System.Guid softwareUpdateExecutionCodeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] assocResources = GetDefaultPackageRuleForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCodeId, nsName, token, useHttps);
            // Skips the remote break when no rules are linked, so clearing an already empty
            // association sends only the read request.
            if (assocResources != null && assocResources.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, ServiceHelper.BuildGuidsFromResources(assocResources));
            }
        }

        /// <summary>
        /// Converts the rule objects to their ids and delegates, so the rules that get unlinked are
        /// chosen by id, not by object identity.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareUpdateExecutionCode(InventoryRule[] defaultPackageRule, SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackageRuleForSoftwareUpdateExecutionCodeById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareUpdateExecutionCode.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks only the listed rule ids and leaves any other linked rules in place, unlike the
        /// Clear method, which unlinks them all.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareUpdateExecutionCodeById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid softwareUpdateExecutionCodeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes this a no-op, although the service proxy has already
            // been fetched.
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, defaultPackageRuleIds);
            }
        }

        /// <summary>
        /// Passes the code as the parent and the rule as the child of the association.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackageRuleForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Although this association can hold several rules, Set replaces them all with one. For
        /// example, with rules A and B linked, setting C breaks A and B and then forms C, which
        /// leaves only C.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwareUpdateExecutionCodeById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing must come before forming; in the reverse order the Clear step would read
            // back and break the link that was just made.
            this.ClearDefaultPackageRuleForSoftwareUpdateExecutionCodeById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareUpdateExecutionCode"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Loads the stock rooms with the given ids; fetchDataWith picks which data classes are
        /// filled in on the returned objects.
        /// </summary>
        public StockRoom[] GetStockRoomByIds(global::System.Guid[] ids, StockRoomDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Type.GetType with a name that is not assembly-qualified searches only the calling
            // assembly and mscorlib, so the helper gets the StockRoom type defined in this
            // assembly.
            return (StockRoom[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.StockRoom"), nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every stock room the service holds, loaded with the requested data classes and
        /// cast to the typed array.
        /// </summary>
        public StockRoom[] GetAllStockRooms(StockRoomDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (StockRoom[]) ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.StockRoom"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Creates the stock room first if it is new, then sends a single SaveResource call with
        /// the base resource data and the data classes that changed, and returns the resource GUID.
        /// </summary>
        public global::System.Guid SaveStockRoom(StockRoom stockRoom, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Holds if this is a create.
            bool didCreate = false;

            // An empty id marks a stock room that has not been stored yet, so it has to be created
            // before its data can be saved.
            if (stockRoom.Id.Equals(global::System.Guid.Empty))
            {
                didCreate = true;
                // Creation sends only name, description and parent folder; the data classes follow
                // in the SaveResource call below.
                StockRoom createdResource = (StockRoom) ServiceHelper.CreateResource(stockRoom.Name, stockRoom.Description, stockRoom.ParentFolderGUID, global::System.Type.GetType("ElroLia.StockRoom"), nsName, token, useHttps);
                
                // Set id.
                stockRoom.SetProtectedInfo("_id", createdResource.Id);

                // Copies the server-assigned owner and creation metadata onto the caller's object.
                // Together with the id set above, this makes the data built next, and any
                // RemoveDataClassFromResource call, address the created resource rather than
                // Guid.Empty.
                stockRoom.OwnerNSGUID = createdResource.OwnerNSGUID;
                stockRoom.CreateDate = createdResource.CreateDate;
                stockRoom.CreatedBy = createdResource.CreatedBy;
            }

            // Create resource data.
            Alvovio.Workflow.Core.ResourceModelService.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(stockRoom);

            // Create data classes.
            global::System.Collections.ArrayList dataClasses = new global::System.Collections.ArrayList();
            
            // Create data class rows.			
            global::System.Collections.ArrayList rows = new global::System.Collections.ArrayList();
            // One dataClass variable and one rows list are shared by all blocks below; each block
            // makes a fresh DataClassData and clears rows before filling it.
            Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClass;

			// These fields are references (parents and children) from other relationships			
            if (stockRoom.Audit != null && (didCreate || stockRoom.IsDirty("Audit")))
            {
                // Runs when the Audit array is set and either the resource is new or Audit is
                // dirty. A new resource sends every present data class because none of them are
                // stored yet; a null array is never sent.
                Audit[] relatedResources = stockRoom.Audit;
                dataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dataClass.DataClassName = "Audit";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Clears rows left over from an earlier block, so each data class gets only its
                // own entries.
                rows.Clear();
                foreach (Audit relatedResource in relatedResources)
                {
                    // Null entries are dropped. For example, an array of three audits with one
                    // null yields two rows.
                    if (relatedResource != null)
                        rows.Add(relatedResource.MyDataRow);
                }
                
                // An empty array removes the data class from the server right away. An array that
                // holds only nulls has a nonzero Length, so it does not go this way and is sent
                // with zero rows instead.
                if (relatedResources.Length == 0)
                {
                    resourceModelService.RemoveDataClassFromResource(stockRoom.Id, dataClass.DataClassGUID);
                }
                else
                {
                    // ArrayList.ToArray copies into a new array, so later rows.Clear calls do not
                    // change the rows already given to this data class.
                    dataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]) rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                }
                
                // The data class is added even when it was just removed, and then carries no
                // DataRows in the SaveResource payload.
                dataClasses.Add(dataClass);
            }
            
            // Same steps as the Audit block: send when the object is new or the field is dirty,
            // skip null entries, and remove the data class on an empty array.
            if (stockRoom.ConsumablesInStock != null && (didCreate || stockRoom.IsDirty("ConsumablesInStock")))
            {
                ConsumablesInStock[] relatedResources = stockRoom.ConsumablesInStock;
                dataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dataClass.DataClassName = "ConsumablesInStock";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ConsumablesInStock");
                rows.Clear();
                foreach (ConsumablesInStock relatedResource in relatedResources)
                {
                    if (relatedResource != null)
                        rows.Add(relatedResource.MyDataRow);
                }
                
                if (relatedResources.Length == 0)
                {
                    resourceModelService.RemoveDataClassFromResource(stockRoom.Id, dataClass.DataClassGUID);
                }
                else
                {
                    dataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]) rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                }
                
                dataClasses.Add(dataClass);
            }
            
            // Same steps again for StockOrderDetails. These three blocks are the only data classes
            // this save sends for a stock room.
            if (stockRoom.StockOrderDetails != null && (didCreate || stockRoom.IsDirty("StockOrderDetails")))
            {
                StockOrderDetails[] relatedResources = stockRoom.StockOrderDetails;
                dataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dataClass.DataClassName = "StockOrderDetails";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("StockOrderDetails");
                rows.Clear();
                foreach (StockOrderDetails relatedResource in relatedResources)
                {
                    if (relatedResource != null)
                        rows.Add(relatedResource.MyDataRow);
                }
                
                if (relatedResources.Length == 0)
                {
                    resourceModelService.RemoveDataClassFromResource(stockRoom.Id, dataClass.DataClassGUID);
                }
                else
                {
                    dataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]) rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                }
                
                dataClasses.Add(dataClass);
            }

            // Assign data classes to resource data.
            resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[]) dataClasses.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));

            // Save the resource data.
            resourceModelService.SaveResource(resourceData);

            // clear out the dirty flags
            stockRoom.ClearDirtyAttributes();

            // Returns the GUID from the ResourceData built after any new id was stored on the
            // object. The dirty flags above are cleared only once SaveResource returns, so a
            // failed save keeps them and a retry sends the same data classes again.
            return resourceData.ResourceGUID;
        }

        /// <summary>
        /// Delegates with the stock room's Id; the object itself is left unchanged, including its
        /// Id.
        /// </summary>
        public void DeleteStockRoom(StockRoom stockRoom, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.DeleteStockRoomById(stockRoom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes the resource with this id through one DeleteResource call.
        /// </summary>
        public void DeleteStockRoomById(global::System.Guid stockRoomId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(stockRoomId);
        }

        /// <summary>
        /// Forwards the stock room's Id to the ById lookup.
        /// </summary>
        public User GetManagerForStockRoom(StockRoom stockRoom, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetManagerForStockRoomById(stockRoom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Treats the manager association as single-valued: when the service returns several users,
        /// only the first one is returned.
        /// </summary>
        public User GetManagerForStockRoomById(global::System.Guid stockRoomId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            User[] assocResources = (User[]) ServiceHelper.GetAssociatedResourcesForParent(stockRoomId, "ManagerForStockRoom", global::System.Type.GetType("ElroLia.StockRoom"), global::System.Type.GetType("ElroLia.User"), nsName, token, useHttps);
            // An empty result means no manager is linked, and the method returns null so callers
            // can test for that.
            if (assocResources.Length > 0)
            {
                return assocResources[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Forwards the stock room's Id to ClearManagerForStockRoomById.
        /// </summary>
        public void ClearManagerForStockRoom(StockRoom stockRoom, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearManagerForStockRoomById(stockRoom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Looks up the current manager and breaks only that one link; a stock room without a
        /// manager causes no break call.
        /// </summary>
        public void ClearManagerForStockRoomById(global::System.Guid stockRoomId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Reuses the Get method, so the same first-element rule decides which manager link is
            // broken.
            User assocResource = this.GetManagerForStockRoomById(stockRoomId, nsName, token, useHttps);
            if (assocResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ManagerForStockRoom"), stockRoomId, new global::System.Guid[] { assocResource.Id });
            }
        }

        /// <summary>
        /// Uses the stock room as parent and the user as child of the ManagerForStockRoom
        /// association.
        /// </summary>
        public void SetManagerForStockRoom(StockRoom stockRoom, User manager, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetManagerForStockRoomById(stockRoom.Id, manager.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears any existing manager before linking the new one, which keeps at most one manager
        /// linked through these methods.
        /// </summary>
        public void SetManagerForStockRoomById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear must come first, because it reads the current link and would otherwise
            // break the one just formed.
            this.ClearManagerForStockRoomById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ManagerForStockRoom"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Forwards the stock room's Id to the location lookup.
        /// </summary>
        public Location GetLocationForStockRoom(StockRoom stockRoom, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetLocationForStockRoomById(stockRoom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first linked location, or null when none is linked.
        /// </summary>
        public Location GetLocationForStockRoomById(global::System.Guid stockRoomId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Location[] assocResources = (Location[]) ServiceHelper.GetAssociatedResourcesForParent(stockRoomId, "LocationForStockRoom", global::System.Type.GetType("ElroLia.StockRoom"), global::System.Type.GetType("ElroLia.Location"), nsName, token, useHttps);
            if (assocResources.Length > 0)
            {
                return assocResources[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Forwards the stock room's Id to ClearLocationForStockRoomById.
        /// </summary>
        public void ClearLocationForStockRoom(StockRoom stockRoom, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearLocationForStockRoomById(stockRoom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the link to the location that the Get method returns; nothing is sent when that
        /// is null.
        /// </summary>
        public void ClearLocationForStockRoomById(global::System.Guid stockRoomId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Location assocResource = this.GetLocationForStockRoomById(stockRoomId, nsName, token, useHttps);
            if (assocResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForStockRoom"), stockRoomId, new global::System.Guid[] { assocResource.Id });
            }
        }

        /// <summary>
        /// Uses the stock room as parent and the location as child of the association.
        /// </summary>
        public void SetLocationForStockRoom(StockRoom stockRoom, Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetLocationForStockRoomById(stockRoom.Id, location.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the current location: clears first, then forms the link to childId.
        /// </summary>
        public void SetLocationForStockRoomById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearLocationForStockRoomById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForStockRoom"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Forwards the stock room's Id to the IsInstalled lookup.
        /// </summary>
        public InventoryRule GetIsInstalledForStockRoom(StockRoom stockRoom, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForStockRoomById(stockRoom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first inventory rule linked under IsInstalledForStockRoom, or null if none
        /// is linked.
        /// </summary>
        public InventoryRule GetIsInstalledForStockRoomById(global::System.Guid stockRoomId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] assocResources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(stockRoomId, "IsInstalledForStockRoom", global::System.Type.GetType("ElroLia.StockRoom"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            if (assocResources.Length > 0)
            {
                return assocResources[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Forwards the stock room's Id to ClearIsInstalledForStockRoomById.
        /// </summary>
        public void ClearIsInstalledForStockRoom(StockRoom stockRoom, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForStockRoomById(stockRoom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the IsInstalled link only for the rule the Get method returns.
        /// </summary>
        public void ClearIsInstalledForStockRoomById(global::System.Guid stockRoomId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule assocResource = this.GetIsInstalledForStockRoomById(stockRoomId, nsName, token, useHttps);
            if (assocResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForStockRoom"), stockRoomId, new global::System.Guid[] { assocResource.Id });
            }
        }

        /// <summary>
        /// Uses the stock room as parent and the rule as child.
        /// </summary>
        public void SetIsInstalledForStockRoom(StockRoom stockRoom, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForStockRoomById(stockRoom.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears first, then links the new rule, so this association holds one rule after the
        /// call.
        /// </summary>
        public void SetIsInstalledForStockRoomById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForStockRoomById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForStockRoom"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Forwards the stock room's Id to the IsApplicable lookup.
        /// </summary>
        public InventoryRule GetIsApplicableForStockRoom(StockRoom stockRoom, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForStockRoomById(stockRoom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first inventory rule linked under IsApplicableForStockRoom, or null if none
        /// is linked.
        /// </summary>
        public InventoryRule GetIsApplicableForStockRoomById(global::System.Guid stockRoomId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] assocResources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(stockRoomId, "IsApplicableForStockRoom", global::System.Type.GetType("ElroLia.StockRoom"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            if (assocResources.Length > 0)
            {
                return assocResources[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Forwards the stock room's Id to ClearIsApplicableForStockRoomById.
        /// </summary>
        public void ClearIsApplicableForStockRoom(StockRoom stockRoom, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForStockRoomById(stockRoom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the IsApplicable link for the rule the Get method returns; nothing is sent when
        /// none is linked.
        /// </summary>
        public void ClearIsApplicableForStockRoomById(global::System.Guid stockRoomId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule assocResource = this.GetIsApplicableForStockRoomById(stockRoomId, nsName, token, useHttps);
            if (assocResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForStockRoom"), stockRoomId, new global::System.Guid[] { assocResource.Id });
            }
        }

        /// <summary>
        /// Uses the stock room as parent and the rule as child.
        /// </summary>
        public void SetIsApplicableForStockRoom(StockRoom stockRoom, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForStockRoomById(stockRoom.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces any current IsApplicable rule with childId, clearing before forming.
        /// </summary>
        public void SetIsApplicableForStockRoomById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForStockRoomById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForStockRoom"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Forwards the stock room's Id to the default package rule lookup.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForStockRoom(StockRoom stockRoom, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackageRuleForStockRoomById(stockRoom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlike the single-valued lookups, this returns every linked rule as an array rather than
        /// only the first one.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForStockRoomById(global::System.Guid stockRoomId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(stockRoomId, "DefaultPackageRuleForStockRoom", global::System.Type.GetType("ElroLia.StockRoom"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
        }

        /// <summary>
        /// Forwards the stock room's Id to ClearDefaultPackageRuleForStockRoomById.
        /// </summary>
        public void ClearDefaultPackageRuleForStockRoom(StockRoom stockRoom, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackageRuleForStockRoomById(stockRoom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads all linked default package rules and unlinks them in one call; a null or empty
        /// result sends nothing.
        /// </summary>
        public void ClearDefaultPackageRuleForStockRoomById(global::System.Guid stockRoomId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] assocResources = GetDefaultPackageRuleForStockRoomById(stockRoomId, nsName, token, useHttps);
            if (assocResources != null && assocResources.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForStockRoom"), stockRoomId, ServiceHelper.BuildGuidsFromResources(assocResources));
            }
        }

        /// <summary>
        /// Converts the rule objects to ids and delegates.
        /// </summary>
        public void RemoveDefaultPackageRuleForStockRoom(InventoryRule[] defaultPackageRule, StockRoom stockRoom, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackageRuleForStockRoomById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), stockRoom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks only the given rule ids; a null or empty array makes no service call.
        /// </summary>
        public void RemoveDefaultPackageRuleForStockRoomById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid stockRoomId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForStockRoom"), stockRoomId, defaultPackageRuleIds);
            }
        }

        /// <summary>
        /// Uses the stock room as parent and the rule as child.
        /// </summary>
        public void SetDefaultPackageRuleForStockRoom(StockRoom stockRoom, InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackageRuleForStockRoomById(stockRoom.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all default package rules first, so the stock room ends with exactly the one rule
        /// given here.
        /// </summary>
        public void SetDefaultPackageRuleForStockRoomById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackageRuleForStockRoomById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForStockRoom"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Loads the subnets with the given ids, filling in the data classes named in
        /// fetchDataWith.
        /// </summary>
        public Subnet[] GetSubnetByIds(global::System.Guid[] ids, SubnetDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (Subnet[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.Subnet"), nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every subnet held by the service, cast to the typed array.
        /// </summary>
        public Subnet[] GetAllSubnets(SubnetDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (Subnet[]) ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.Subnet"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Follows the same create-then-save sequence as SaveStockRoom, but with the Audit and
        /// D_Subnet data classes.
        /// </summary>
        public global::System.Guid SaveSubnet(Subnet subnet, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // Holds if this is a create.
            bool didCreate = false;

            // An empty id means the subnet is not stored yet and has to be created first.
            if (subnet.Id.Equals(global::System.Guid.Empty))
            {
                didCreate = true;
                // Creates the base resource with name, description and parent folder; the data
                // classes are sent afterwards.
                Subnet createdResource = (Subnet) ServiceHelper.CreateResource(subnet.Name, subnet.Description, subnet.ParentFolderGUID, global::System.Type.GetType("ElroLia.Subnet"), nsName, token, useHttps);
                
                // Set id.
                subnet.SetProtectedInfo("_id", createdResource.Id);

                // Copies the server metadata back onto the caller's subnet so that the object
                // matches the stored resource.
                subnet.OwnerNSGUID = createdResource.OwnerNSGUID;
                subnet.CreateDate = createdResource.CreateDate;
                subnet.CreatedBy = createdResource.CreatedBy;
            }

            // Create resource data.
            Alvovio.Workflow.Core.ResourceModelService.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(subnet);

            // Create data classes.
            global::System.Collections.ArrayList dataClasses = new global::System.Collections.ArrayList();
            
            // Create data class rows.			
            global::System.Collections.ArrayList rows = new global::System.Collections.ArrayList();
            // Shared by both blocks below; each block assigns a new DataClassData before using it.
            Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClass;

			// These fields are references (parents and children) from other relationships			
            if (subnet.Audit != null && (didCreate || subnet.IsDirty("Audit")))
            {
                // An empty Audit array removes the data class on the server; null entries are
                // skipped when the rows are built.
                Audit[] relatedResources = subnet.Audit;
                dataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dataClass.DataClassName = "Audit";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                rows.Clear();
                foreach (Audit relatedResource in relatedResources)
                {
                    if (relatedResource != null)
                        rows.Add(relatedResource.MyDataRow);
                }
                
                // As in SaveStockRoom, an array of only nulls is not empty, so it is sent with
                // zero rows instead of being removed.
                if (relatedResources.Length == 0)
                {
                    resourceModelService.RemoveDataClassFromResource(subnet.Id, dataClass.DataClassGUID);
                }
                else
                {
                    dataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]) rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                }
                
                dataClasses.Add(dataClass);
            }
            
            // D_Subnet is a single object rather than an array, so there is no removal step: a
            // null value is simply not sent.
            if (subnet.D_Subnet != null && (didCreate || subnet.IsDirty("D_Subnet")))
            {
                D_Subnet relatedResource = subnet.D_Subnet;
                dataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                dataClass.DataClassName = "D_Subnet";
                dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("D_Subnet");
                // Sends exactly one row, taken from the D_Subnet object.
                dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] { relatedResource.MyDataRow };
                dataClasses.Add(dataClass);
            }

            // Assign data classes to resource data.
            resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[]) dataClasses.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));

            // Save the resource data.
            resourceModelService.SaveResource(resourceData);

            // clear out the dirty flags
            subnet.ClearDirtyAttributes();

            // Returns the GUID from the ResourceData built after any new id was assigned; the
            // dirty flags are reset only after a successful SaveResource.
            return resourceData.ResourceGUID;
        }

        /// <summary>
        /// Delegates with the subnet's Id.
        /// </summary>
        public void DeleteSubnet(Subnet subnet, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.DeleteSubnetById(subnet.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes the subnet resource through one DeleteResource call.
        /// </summary>
        public void DeleteSubnetById(global::System.Guid subnetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(subnetId);
        }

        /// <summary>
        /// Forwards the subnet's Id to the IsInstalled lookup.
        /// </summary>
        public InventoryRule GetIsInstalledForSubnet(Subnet subnet, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForSubnetById(subnet.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Asks for the rules linked to the subnet under IsInstalledForSubnet and keeps only the
        /// first one.
        /// </summary>
        public InventoryRule GetIsInstalledForSubnetById(global::System.Guid subnetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] assocResources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(subnetId, "IsInstalledForSubnet", global::System.Type.GetType("ElroLia.Subnet"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            // Returns null when the subnet has no linked rule.
            if (assocResources.Length > 0)
            {
                return assocResources[0];
            }
            else
            {
                return null;
            }
        }
    }
}
