/*
 * Saves, deletes and links two kinds of resources, catalog items and status resource types,
 * through a remote resource model service obtained from ServiceHelper with the namespace name,
 * security token and HTTPS flag. A save first creates the resource on the server when the local
 * object has an empty Id and copies the assigned identity fields back. It then sends only the data
 * classes that are non-null and either new or marked dirty, and clears the dirty flags once
 * SaveResource returns. Most operations come as an object overload that forwards the object's Id
 * to a ById overload doing the work. Single-valued links are replaced by clearing the current link
 * and then forming the new one. The default package rule link holds several rules and can be
 * cleared whole or trimmed by given ids.
 */
namespace ElroLia
{
    using global::System;
    using MWServerSideWebService = Alvovio.Workflow.Core.ResourceModelService;
    using global::System.Collections;

    public partial class ResourceService
    {
        /// <summary>
        /// Returns the resource GUID carried by the built ResourceData. For example, a new item
        /// whose Audit array holds two entries, one of them null, is created first and then saved
        /// with an Audit data class of one row, plus every other data class that is not null.
        /// </summary>
        public Guid SaveFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The service is fetched before any data class is built, because an empty array data
            // class triggers RemoveDataClassFromResource while the list is still being assembled,
            // before SaveResource runs.
            MWServerSideWebService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            bool newRes = false;
            // An empty Id marks an object never saved. newRes then makes every non-null data class
            // be sent whatever its dirty flag says, since a fresh resource holds none of them yet.
            if (fixedAssetCatalogItem.Id.Equals(Guid.Empty))
            {
                newRes = true;
                // CreateResource makes the server-side resource from name, description and parent
                // folder. The returned candidate supplies the Id and ownership and creation fields
                // that are copied onto the caller's object below.
                FixedAssetCatalogItem candidate = (FixedAssetCatalogItem)ServiceHelper.CreateResource(fixedAssetCatalogItem.Name, fixedAssetCatalogItem.Description, fixedAssetCatalogItem.ParentFolderGUID, typeof(FixedAssetCatalogItem), nsName, token, useHttps);
				// The Id is written through SetProtectedInfo under "_id". It must be in place
				// before CreateResourceDataFromResource runs, so that resData and any
				// RemoveDataClassFromResource call target the resource just created.
				fixedAssetCatalogItem.SetProtectedInfo("_id",candidate.Id);
				fixedAssetCatalogItem.OwnerNSGUID = candidate.OwnerNSGUID;
				fixedAssetCatalogItem.CreateDate = candidate.CreateDate;
				fixedAssetCatalogItem.CreatedBy = candidate.CreatedBy;
            }
            // Built after the new Id is copied in; its ClassData is overwritten at the end with
            // only the data classes collected below.
            MWServerSideWebService.ResourceData resData = ServiceHelper.CreateResourceDataFromResource(fixedAssetCatalogItem);
            ArrayList dataClassList = new ArrayList();
            // One row list is shared by every array data class and cleared before each use;
            // ArrayList.ToArray copies the rows into a new array, so reusing the list does not
            // alter DataRows already assigned.
            ArrayList dataClassRowList = new ArrayList();
            MWServerSideWebService.DataClassData dataClassData;

            // A null array skips this data class entirely, so nothing is sent or removed. Only a
            // non-null array that is new or dirty gets past this check.
            if (fixedAssetCatalogItem.AssociatedDocuments != null && (newRes || fixedAssetCatalogItem.IsDirty("AssociatedDocuments")))
			{
				AssociatedDocuments[] objs = fixedAssetCatalogItem.AssociatedDocuments;
				dataClassData = new MWServerSideWebService.DataClassData();
				dataClassData.DataClassName = "AssociatedDocuments";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
				dataClassRowList.Clear();
				foreach (AssociatedDocuments obj in objs)
				{
					// Null elements are dropped. An array of [null] therefore has Length 1 and
					// yields an empty DataRows array, without the removal call below.
					if (obj != null) dataClassRowList.Add(obj.MyDataRow);
				}
				// A zero-length array removes the data class from the stored resource straight
				// away, as a separate service call made before the save.
				if (objs.Length == 0)
				{
					// The entry is still added to the list after the removal, with DataRows left
					// unassigned.
					service.RemoveDataClassFromResource(fixedAssetCatalogItem.Id, dataClassData.DataClassGUID);
				}
				else
				{
					dataClassData.DataRows = (MWServerSideWebService.DataClassRowData[])dataClassRowList.ToArray(typeof(MWServerSideWebService.DataClassRowData));
				}
				// Added in both branches, so the data class travels with the save whether it
				// carried rows or led to a removal.
				dataClassList.Add(dataClassData);    
			}
            
            // Same array handling as above: null skips, empty removes, null elements are dropped.
            if (fixedAssetCatalogItem.Audit != null && (newRes || fixedAssetCatalogItem.IsDirty("Audit")))
			{
				Audit[] objs = fixedAssetCatalogItem.Audit;
				dataClassData = new MWServerSideWebService.DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				dataClassRowList.Clear();
				foreach (Audit obj in objs)
				{
					if (obj != null) dataClassRowList.Add(obj.MyDataRow);
				}
				if (objs.Length == 0)
				{
					service.RemoveDataClassFromResource(fixedAssetCatalogItem.Id, dataClassData.DataClassGUID);
				}
				else
				{
					dataClassData.DataRows = (MWServerSideWebService.DataClassRowData[])dataClassRowList.ToArray(typeof(MWServerSideWebService.DataClassRowData));
				}
				dataClassList.Add(dataClassData);    
			}
            
            // Single-valued data classes are wrapped as a one-row array. They have no removal
            // path, so a null value is simply not sent.
            if (fixedAssetCatalogItem.CatalogItemInformation != null && (newRes || fixedAssetCatalogItem.IsDirty("CatalogItemInformation")))
            {
            	var obj = fixedAssetCatalogItem.CatalogItemInformation;
                dataClassData = new MWServerSideWebService.DataClassData();
                dataClassData.DataClassName = "CatalogItemInformation";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CatalogItemInformation");
                dataClassData.DataRows = new MWServerSideWebService.DataClassRowData[] {obj.MyDataRow};
                dataClassList.Add(dataClassData);    
            }
            
            // Sent when not null and either new or dirty, as one row.
            if (fixedAssetCatalogItem.Comment != null && (newRes || fixedAssetCatalogItem.IsDirty("Comment")))
            {
            	var obj = fixedAssetCatalogItem.Comment;
                dataClassData = new MWServerSideWebService.DataClassData();
                dataClassData.DataClassName = "Comment";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                dataClassData.DataRows = new MWServerSideWebService.DataClassRowData[] {obj.MyDataRow};
                dataClassList.Add(dataClassData);    
            }
            
            // Same single-row rule as the data classes above.
            if (fixedAssetCatalogItem.CreatableCatalogItemDetails != null && (newRes || fixedAssetCatalogItem.IsDirty("CreatableCatalogItemDetails")))
            {
            	var obj = fixedAssetCatalogItem.CreatableCatalogItemDetails;
                dataClassData = new MWServerSideWebService.DataClassData();
                dataClassData.DataClassName = "CreatableCatalogItemDetails";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CreatableCatalogItemDetails");
                dataClassData.DataRows = new MWServerSideWebService.DataClassRowData[] {obj.MyDataRow};
                dataClassList.Add(dataClassData);    
            }
            
            // Same single-row rule; the order of these checks sets the order of ClassData.
            if (fixedAssetCatalogItem.FixedAssetCatalogItemDetails != null && (newRes || fixedAssetCatalogItem.IsDirty("FixedAssetCatalogItemDetails")))
            {
            	var obj = fixedAssetCatalogItem.FixedAssetCatalogItemDetails;
                dataClassData = new MWServerSideWebService.DataClassData();
                dataClassData.DataClassName = "FixedAssetCatalogItemDetails";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("FixedAssetCatalogItemDetails");
                dataClassData.DataRows = new MWServerSideWebService.DataClassRowData[] {obj.MyDataRow};
                dataClassList.Add(dataClassData);    
            }
            
            // Last data class checked before the list is turned into the payload.
            if (fixedAssetCatalogItem.Manufacturer != null && (newRes || fixedAssetCatalogItem.IsDirty("Manufacturer")))
            {
            	var obj = fixedAssetCatalogItem.Manufacturer;
                dataClassData = new MWServerSideWebService.DataClassData();
                dataClassData.DataClassName = "Manufacturer";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                dataClassData.DataRows = new MWServerSideWebService.DataClassRowData[] {obj.MyDataRow};
                dataClassList.Add(dataClassData);    
            }
            
            // ClassData holds only the data classes that passed their checks, in the order
            // checked; with none, it is an empty array.
            resData.ClassData = (MWServerSideWebService.DataClassData[])dataClassList.ToArray(typeof(MWServerSideWebService.DataClassData));
            // If SaveResource throws, the next line is not reached and the dirty flags stay set.
            // Nothing here undoes a resource created earlier in this call or data classes already
            // removed.
            service.SaveResource(resData);
            // Clearing only after a successful save means a later save sends just the data classes
            // changed since then.
            fixedAssetCatalogItem.ClearDirtyAttributes();
            return resData.ResourceGUID;
        }
        
        /// <summary>
        /// Needs a non-null object, because only its Id is forwarded.
        /// </summary>
        public void DeleteFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            DeleteFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        public void DeleteFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            MWServerSideWebService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Deletes by GUID alone; the object's local state is left untouched.
            service.DeleteResource(fixedAssetCatalogItemId);
        }
        
        /// <summary>
        /// Forwards the object's Id to the ById lookup.
        /// </summary>
        public InventoryRule GetIsInstalledForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        public InventoryRule GetIsInstalledForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The association is named by string and the result cast to InventoryRule[]. The
            // Length check below relies on that array not being null.
            InventoryRule[] retArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetCatalogItemId, "IsInstalledForFixedAssetCatalogItem", typeof(FixedAssetCatalogItem), typeof(InventoryRule), nsName, token, useHttps);
            // Single-valued view of the link: with two rules linked, only the first in returned
            // order comes back; with none, null.
            if (retArray.Length > 0)
                return retArray[0];
            else
                return null;
        }
        
        public void ClearIsInstalledForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Looks up the current linked rule, then breaks only that link, using the GUID derived
        /// from the same association name as the lookup.
        /// </summary>
        public void ClearIsInstalledForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            MWServerSideWebService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule incomingObj = GetIsInstalledForFixedAssetCatalogItemById(fixedAssetCatalogItemId, nsName, token, useHttps);
            // Null means nothing is linked, so no service call is made.
            if (incomingObj != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForFixedAssetCatalogItem"), fixedAssetCatalogItemId, new Guid[] { incomingObj.Id });
        }
        
        public void SetIsInstalledForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the link. If rule A is linked and B is set, the clear breaks A and
        /// FormAssociation adds B. If forming fails after the clear, the item is left with no link.
        /// </summary>
        public void SetIsInstalledForFixedAssetCatalogItemById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            MWServerSideWebService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps the link single-valued as far as this path goes;
            // FormAssociation alone would add B beside A.
            ClearIsInstalledForFixedAssetCatalogItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForFixedAssetCatalogItem"), parentId, new Guid[] { childId });
        }
        
        public InventoryRule GetIsApplicableForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same first-or-null rule as the installed lookup, for the applicable association.
        /// </summary>
        public InventoryRule GetIsApplicableForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] retArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetCatalogItemId, "IsApplicableForFixedAssetCatalogItem", typeof(FixedAssetCatalogItem), typeof(InventoryRule), nsName, token, useHttps);
            if (retArray.Length > 0)
                return retArray[0];
            else
                return null;
        }
        
        public void ClearIsApplicableForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the one link the lookup returns; with nothing linked, no call is made.
        /// </summary>
        public void ClearIsApplicableForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            MWServerSideWebService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule incomingObj = GetIsApplicableForFixedAssetCatalogItemById(fixedAssetCatalogItemId, nsName, token, useHttps);
            if (incomingObj != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForFixedAssetCatalogItem"), fixedAssetCatalogItemId, new Guid[] { incomingObj.Id });
        }
        
        public void SetIsApplicableForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear then form, so any earlier applicable rule is replaced rather than joined.
        /// </summary>
        public void SetIsApplicableForFixedAssetCatalogItemById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            MWServerSideWebService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsApplicableForFixedAssetCatalogItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForFixedAssetCatalogItem"), parentId, new Guid[] { childId });
        }
        
        
        public InventoryRule[] GetDefaultPackageRuleForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackageRuleForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Multi-valued link: the whole array is returned, not just its first element.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetCatalogItemId, "DefaultPackageRuleForFixedAssetCatalogItem", typeof(FixedAssetCatalogItem), typeof(InventoryRule), nsName, token, useHttps);
        }
        
        public void ClearDefaultPackageRuleForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackageRuleForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes every linked default package rule in one BreakAssociation call with all their
        /// GUIDs.
        /// </summary>
        public void ClearDefaultPackageRuleForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
        	MWServerSideWebService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] incomingObj = GetDefaultPackageRuleForFixedAssetCatalogItemById(fixedAssetCatalogItemId, nsName, token, useHttps);
            // Guards both null and empty, so no BreakAssociation call is made with an empty id
            // list.
            if (incomingObj != null && incomingObj.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForFixedAssetCatalogItem"), fixedAssetCatalogItemId, ServiceHelper.BuildGuidsFromResources(incomingObj));
            }
        }
        
        /// <summary>
        /// Removes only the given rules; ids are built from the passed array before forwarding.
        /// </summary>
        public void RemoveDefaultPackageRuleForFixedAssetCatalogItem(InventoryRule[] defaultPackageRule, FixedAssetCatalogItem fixedAssetCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackageRuleForFixedAssetCatalogItemById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        public void RemoveDefaultPackageRuleForFixedAssetCatalogItemById(Guid[] defaultPackageRuleIds, Guid fixedAssetCatalogItemId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            MWServerSideWebService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes this a no-op apart from fetching the service.
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForFixedAssetCatalogItem"), fixedAssetCatalogItemId, defaultPackageRuleIds);
            }
        }
        
        public void SetDefaultPackageRuleForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackageRuleForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Because the clear removes every existing default package rule first, setting one rule
        /// replaces the whole set. For example, three linked rules become just the one passed in.
        /// </summary>
        public void SetDefaultPackageRuleForFixedAssetCatalogItemById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            MWServerSideWebService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDefaultPackageRuleForFixedAssetCatalogItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForFixedAssetCatalogItem"), parentId, new Guid[] { childId });
        }
        
        public Catalog GetCatalogforCatalogItemForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetCatalogforCatalogItemForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Single-valued view of the catalog link: first in returned order, or null when none is
        /// linked.
        /// </summary>
        public Catalog GetCatalogforCatalogItemForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Catalog[] retArray = (Catalog[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetCatalogItemId, "CatalogforCatalogItemForFixedAssetCatalogItem", typeof(FixedAssetCatalogItem), typeof(Catalog), nsName, token, useHttps);
            if (retArray.Length > 0)
                return retArray[0];
            else
                return null;
        }
        
        public void ClearCatalogforCatalogItemForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearCatalogforCatalogItemForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the current catalog link only when the lookup finds one.
        /// </summary>
        public void ClearCatalogforCatalogItemForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            MWServerSideWebService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Catalog incomingObj = GetCatalogforCatalogItemForFixedAssetCatalogItemById(fixedAssetCatalogItemId, nsName, token, useHttps);
            if (incomingObj != null)
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogItemForFixedAssetCatalogItem"), fixedAssetCatalogItemId, new Guid[] { incomingObj.Id });
        }
        
        public void SetCatalogforCatalogItemForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, Catalog catalogforCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetCatalogforCatalogItemForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, catalogforCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Moves the item to another catalog by clearing the existing link before forming the new
        /// one.
        /// </summary>
        public void SetCatalogforCatalogItemForFixedAssetCatalogItemById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            MWServerSideWebService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearCatalogforCatalogItemForFixedAssetCatalogItemById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogItemForFixedAssetCatalogItem"), parentId, new Guid[] { childId });
        }
        
        public FixedAssetStatusResourceType[] GetFixedAssetStatusResourceTypeByIds(Guid[] ids, FixedAssetStatusResourceTypeDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // fetchDataWith lists the data classes to load with each resource; the result is cast
            // to the resource type array.
            return (FixedAssetStatusResourceType[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(FixedAssetStatusResourceType), nsName, token, useHttps);
        }
        
        public FixedAssetStatusResourceType[] GetAllFixedAssetStatusResourceTypes(FixedAssetStatusResourceTypeDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Loads every resource of this type, with the data classes named in fetchDataWith.
            return (FixedAssetStatusResourceType[])ServiceHelper.GetAllResourcesOfType(typeof(FixedAssetStatusResourceType), fetchDataWith, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same create, build, save and clear-dirty sequence as the catalog item save, with only
        /// the Audit and Identity data classes. A new status type gets its Id and creation fields
        /// from the server before the payload is built.
        /// </summary>
        public Guid SaveFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            MWServerSideWebService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            bool newRes = false;
            if (fixedAssetStatusResourceType.Id.Equals(Guid.Empty))
            {
                newRes = true;
                FixedAssetStatusResourceType candidate = (FixedAssetStatusResourceType)ServiceHelper.CreateResource(fixedAssetStatusResourceType.Name, fixedAssetStatusResourceType.Description, fixedAssetStatusResourceType.ParentFolderGUID, typeof(FixedAssetStatusResourceType), nsName, token, useHttps);
				fixedAssetStatusResourceType.SetProtectedInfo("_id",candidate.Id);
				fixedAssetStatusResourceType.OwnerNSGUID = candidate.OwnerNSGUID;
				fixedAssetStatusResourceType.CreateDate = candidate.CreateDate;
				fixedAssetStatusResourceType.CreatedBy = candidate.CreatedBy;
            }
            MWServerSideWebService.ResourceData resData = ServiceHelper.CreateResourceDataFromResource(fixedAssetStatusResourceType);
            ArrayList dataClassList = new ArrayList();
            ArrayList dataClassRowList = new ArrayList();
            MWServerSideWebService.DataClassData dataClassData;

            // Array data class: null skips, empty triggers an immediate removal, null elements are
            // dropped.
            if (fixedAssetStatusResourceType.Audit != null && (newRes || fixedAssetStatusResourceType.IsDirty("Audit")))
			{
				Audit[] objs = fixedAssetStatusResourceType.Audit;
				dataClassData = new MWServerSideWebService.DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				dataClassRowList.Clear();
				foreach (Audit obj in objs)
				{
					if (obj != null) dataClassRowList.Add(obj.MyDataRow);
				}
				if (objs.Length == 0)
				{
					// The removal runs before SaveResource, using the Id that may have been
					// assigned just above for a new resource.
					service.RemoveDataClassFromResource(fixedAssetStatusResourceType.Id, dataClassData.DataClassGUID);
				}
				else
				{
					dataClassData.DataRows = (MWServerSideWebService.DataClassRowData[])dataClassRowList.ToArray(typeof(MWServerSideWebService.DataClassRowData));
				}
				dataClassList.Add(dataClassData);    
			}
            
            // Single-row data class sent only when not null and either new or dirty.
            if (fixedAssetStatusResourceType.Identity != null && (newRes || fixedAssetStatusResourceType.IsDirty("Identity")))
            {
            	var obj = fixedAssetStatusResourceType.Identity;
                dataClassData = new MWServerSideWebService.DataClassData();
                dataClassData.DataClassName = "Identity";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                dataClassData.DataRows = new MWServerSideWebService.DataClassRowData[] {obj.MyDataRow};
                dataClassList.Add(dataClassData);    
            }
            
            // Holds zero, one or two data classes depending on which checks passed.
            resData.ClassData = (MWServerSideWebService.DataClassData[])dataClassList.ToArray(typeof(MWServerSideWebService.DataClassData));
            service.SaveResource(resData);
            // Skipped when the save throws, so the dirty data classes are sent again on the next
            // save.
            fixedAssetStatusResourceType.ClearDirtyAttributes();
            return resData.ResourceGUID;
        }
        
        public void DeleteFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            DeleteFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Deletes the stored resource by GUID.
        /// </summary>
        public void DeleteFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            MWServerSideWebService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(fixedAssetStatusResourceTypeId);
        }
        
        public InventoryRule GetIsInstalledForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
        }
        
        public InventoryRule GetIsInstalledForFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Same lookup pattern as the catalog item, under this type's own association name.
            InventoryRule[] retArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetStatusResourceTypeId, "IsInstalledForFixedAssetStatusResourceType", typeof(FixedAssetStatusResourceType), typeof(InventoryRule), nsName, token, useHttps);
            // Returns the first linked rule, or null when the array is empty.
            if (retArray.Length > 0)
                return retArray[0];
            else
                return null;
        }
        
        /// <summary>
        /// Forwards the object's Id to the ById clear, which is defined elsewhere in the class.
        /// </summary>
        public void ClearIsInstalledForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
        }
    }
}
