namespace LorveTra
{
    using global::System;
    using global::System.Collections;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService7;
	/// <summary>
	/// Implementation of ResourceService
	/// </summary>
	public partial class ResourceService
	{
        /// <summary>
        /// Save NetworkPrinter.
        /// </summary>
        /// <param name="networkPrinter">The NetworkPrinter.</param>
        /// <param name="nsName">The namespace into which the resource is saved.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        /// <returns>Guid of the saved resource.</returns>
        public Guid SaveNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // One proxy is used for the whole save, including the data class removals done inside
            // the loop.
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            bool isNew = false;          
          
            // An empty Guid marks a printer that has never been saved. The server record must be
            // created first so that the data classes below have a resource id to attach to.
            if (networkPrinter.Id.Equals(Guid.Empty))
            {   
                isNew = true;
                NetworkPrinter resource = (NetworkPrinter) ServiceHelper.CreateResource(networkPrinter.Name, networkPrinter.Description, Type.GetType("LorveTra.NetworkPrinter"), nsName, token, useHttps);
                // The id is written through SetProtectedInfo because the object does not expose it
                // for direct setting. The data built below reads this id, so this step must come
                // before CreateResourceDataFromResource.
                networkPrinter.SetProtectedInfo("_id", resource.Id);
                // The server-assigned owner namespace and creation details are copied back so that
                // the local object matches the record that was just created.
                networkPrinter.OwnerNSGUID = resource.OwnerNSGUID;
                networkPrinter.CreateDate = resource.CreateDate;
                networkPrinter.CreatedBy = resource.CreatedBy;
            }

            /////////////////////////////////////////////////////////
            // Update NetworkPrinter resource
            /////////////////////////////////////////////////////////
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(networkPrinter);

            ArrayList classList = new ArrayList();
            ArrayList tempList = new ArrayList();
			DataClassData flattenedDataClass;
			AccountingInformation flattenedDataClass2;
			Barcode flattenedDataClass3;
			Comment flattenedDataClass4;
			CostCenterOwnership[] flattenedDataClassArray5;
			CostItems[] flattenedDataClassArray8;
			Identity flattenedDataClass9;
			IDNetworkPrinter flattenedDataClass10;
			Manufacturer flattenedDataClass11;
			NetworkResourceDetails flattenedDataClass12;
			OwnershipDetails[] flattenedDataClassArray13;
			PowerConsumption flattenedDataClass16;
			RackUnits flattenedDataClass17;
			SerialNumber flattenedDataClass18;
            #region Default Save Code
            if (networkPrinter.AccountingInformation != null)
            {
				// On a new resource every non-null data class is sent, because the server holds
				// none of them yet. On an existing resource only the groups marked dirty are sent,
				// so unchanged groups keep their server values.
				if (isNew || networkPrinter.IsDirty("AccountingInformation"))
				{
				
				flattenedDataClass2 = networkPrinter.AccountingInformation;
                flattenedDataClass = new DataClassData();
                flattenedDataClass.DataClassName = "AccountingInformation";
                // The class GUID is looked up by the same name the server uses for this data
                // class. The name and the lookup key must stay equal.
                flattenedDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                // Single-row data classes are always sent as a one-element row array.
                flattenedDataClass.DataRows = new DataClassRowData[] {flattenedDataClass2.MyDataRow};
                
                classList.Add(flattenedDataClass);				}
            }
            
            if (networkPrinter.Barcode != null)
            {
				if (isNew || networkPrinter.IsDirty("Barcode"))
				{
				
				flattenedDataClass3 = networkPrinter.Barcode;
                flattenedDataClass = new DataClassData();
                flattenedDataClass.DataClassName = "Barcode";
                flattenedDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
                flattenedDataClass.DataRows = new DataClassRowData[] {flattenedDataClass3.MyDataRow};
                
                classList.Add(flattenedDataClass);				}
            }
            
            if (networkPrinter.Comment != null)
            {
				if (isNew || networkPrinter.IsDirty("Comment"))
				{
				
				flattenedDataClass4 = networkPrinter.Comment;
                flattenedDataClass = new DataClassData();
                flattenedDataClass.DataClassName = "Comment";
                flattenedDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                flattenedDataClass.DataRows = new DataClassRowData[] {flattenedDataClass4.MyDataRow};
                
                classList.Add(flattenedDataClass);				}
            }
            
            if (networkPrinter.CostCenterOwnership != null)
            {
				if (isNew || networkPrinter.IsDirty("CostCenterOwnership"))
				{
                // The class header is built before the rows so that its GUID is available to the
                // removal call below.
                flattenedDataClass = new DataClassData();
                flattenedDataClass.DataClassName = "CostCenterOwnership";
                flattenedDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
				flattenedDataClassArray5 = networkPrinter.CostCenterOwnership;
				// tempList is shared by all the array-valued classes, so it must be cleared before
				// each one is filled. Otherwise rows from the previous class would leak into this
				// one.
				tempList.Clear();
				foreach (CostCenterOwnership flattenedDataClass6 in flattenedDataClassArray5) 
				{
                    // Null entries in the array are skipped, so the rows sent can be fewer than
                    // the array length. For example, 3 entries with 1 null send 2 rows.
                    if (flattenedDataClass6 != null) 
					{
                    tempList.Add(flattenedDataClass6.MyDataRow);
                    }
                }
				// An empty array means the caller wants this data class gone, so it is removed
				// from the resource on the server straight away rather than through the save
				// below. Only a zero-length array triggers this; an array holding only nulls does
				// not.
				if ( flattenedDataClassArray5.Length == 0 ) 
				{
                    proxy.RemoveDataClassFromResource(networkPrinter.Id, flattenedDataClass.DataClassGUID);
                }
                else 
				{
                    flattenedDataClass.DataRows = (DataClassRowData[]) tempList.ToArray(typeof(DataClassRowData));
                }
                
                // The class is still added to the save list after an empty-array removal, with no
                // rows set on it.
                classList.Add(flattenedDataClass);				}
            }
            

			if (networkPrinter.CostItems != null)
            {
				if (isNew || networkPrinter.IsDirty("CostItems"))
				{
                flattenedDataClass = new DataClassData();
                flattenedDataClass.DataClassName = "CostItems";
                flattenedDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
				flattenedDataClassArray8 = networkPrinter.CostItems;
				// The shared list is cleared here so that CostCenterOwnership rows are not carried
				// into CostItems.
				tempList.Clear();
				foreach (CostItems flattenedDataClass7 in flattenedDataClassArray8) 
				{
                    if (flattenedDataClass7 != null) 
					{
                    tempList.Add(flattenedDataClass7.MyDataRow);
                    }
                }
				// A zero-length CostItems array removes that data class from the server resource
				// at once.
				if ( flattenedDataClassArray8.Length == 0 ) 
				{
                    proxy.RemoveDataClassFromResource(networkPrinter.Id, flattenedDataClass.DataClassGUID);
                }
                else 
				{
                    flattenedDataClass.DataRows = (DataClassRowData[]) tempList.ToArray(typeof(DataClassRowData));
                }
                
                classList.Add(flattenedDataClass);				}
            }
            

			if (networkPrinter.Identity != null)
            {
				if (isNew || networkPrinter.IsDirty("Identity"))
				{
				
				flattenedDataClass9 = networkPrinter.Identity;
                flattenedDataClass = new DataClassData();
                flattenedDataClass.DataClassName = "Identity";
                flattenedDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                flattenedDataClass.DataRows = new DataClassRowData[] {flattenedDataClass9.MyDataRow};
                
                classList.Add(flattenedDataClass);				}
            }
            
            if (networkPrinter.IDNetworkPrinter != null)
            {
				if (isNew || networkPrinter.IsDirty("IDNetworkPrinter"))
				{
				
				flattenedDataClass10 = networkPrinter.IDNetworkPrinter;
                flattenedDataClass = new DataClassData();
                flattenedDataClass.DataClassName = "IDNetworkPrinter";
                flattenedDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("IDNetworkPrinter");
                flattenedDataClass.DataRows = new DataClassRowData[] {flattenedDataClass10.MyDataRow};
                
                classList.Add(flattenedDataClass);				}
            }
            
            if (networkPrinter.Manufacturer != null)
            {
				if (isNew || networkPrinter.IsDirty("Manufacturer"))
				{
				
				flattenedDataClass11 = networkPrinter.Manufacturer;
                flattenedDataClass = new DataClassData();
                flattenedDataClass.DataClassName = "Manufacturer";
                flattenedDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                flattenedDataClass.DataRows = new DataClassRowData[] {flattenedDataClass11.MyDataRow};
                
                classList.Add(flattenedDataClass);				}
            }
            
            if (networkPrinter.NetworkResourceDetails != null)
            {
				if (isNew || networkPrinter.IsDirty("NetworkResourceDetails"))
				{
				
				flattenedDataClass12 = networkPrinter.NetworkResourceDetails;
                flattenedDataClass = new DataClassData();
                flattenedDataClass.DataClassName = "NetworkResourceDetails";
                flattenedDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
                flattenedDataClass.DataRows = new DataClassRowData[] {flattenedDataClass12.MyDataRow};
                
                classList.Add(flattenedDataClass);				}
            }
            

			if (networkPrinter.OwnershipDetails != null)
            {
				if (isNew || networkPrinter.IsDirty("OwnershipDetails"))
				{
                flattenedDataClass = new DataClassData();
                flattenedDataClass.DataClassName = "OwnershipDetails";
                flattenedDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
				flattenedDataClassArray13 = networkPrinter.OwnershipDetails;
				// The shared list is cleared here so that rows from the earlier array classes are
				// not sent as ownership rows.
				tempList.Clear();
				foreach (OwnershipDetails flattenedDataClass14 in flattenedDataClassArray13) 
				{
                    if (flattenedDataClass14 != null) 
					{
                    tempList.Add(flattenedDataClass14.MyDataRow);
                    }
                }
				// A zero-length OwnershipDetails array removes that data class from the server
				// resource at once.
				if ( flattenedDataClassArray13.Length == 0 ) 
				{
                    proxy.RemoveDataClassFromResource(networkPrinter.Id, flattenedDataClass.DataClassGUID);
                }
                else 
				{
                    flattenedDataClass.DataRows = (DataClassRowData[]) tempList.ToArray(typeof(DataClassRowData));
                }
                
                classList.Add(flattenedDataClass);				}
            }
            

			if (networkPrinter.PowerConsumption != null)
            {
				if (isNew || networkPrinter.IsDirty("PowerConsumption"))
				{
				
				flattenedDataClass16 = networkPrinter.PowerConsumption;
                flattenedDataClass = new DataClassData();
                flattenedDataClass.DataClassName = "PowerConsumption";
                flattenedDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
                flattenedDataClass.DataRows = new DataClassRowData[] {flattenedDataClass16.MyDataRow};
                
                classList.Add(flattenedDataClass);				}
            }
            
            if (networkPrinter.RackUnits != null)
            {
				if (isNew || networkPrinter.IsDirty("RackUnits"))
				{
				
				flattenedDataClass17 = networkPrinter.RackUnits;
                flattenedDataClass = new DataClassData();
                flattenedDataClass.DataClassName = "RackUnits";
                flattenedDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
                flattenedDataClass.DataRows = new DataClassRowData[] {flattenedDataClass17.MyDataRow};
                
                classList.Add(flattenedDataClass);				}
            }
            
            if (networkPrinter.SerialNumber != null)
            {
				if (isNew || networkPrinter.IsDirty("SerialNumber"))
				{
				
				flattenedDataClass18 = networkPrinter.SerialNumber;
                flattenedDataClass = new DataClassData();
                flattenedDataClass.DataClassName = "SerialNumber";
                flattenedDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                flattenedDataClass.DataRows = new DataClassRowData[] {flattenedDataClass18.MyDataRow};
                
                classList.Add(flattenedDataClass);				}
            }
            
            
            // Only the data classes collected above go into the save. A resource with no dirty
            // groups is still saved with an empty class list.
            resourceData.ClassData = (DataClassData[]) classList.ToArray(typeof(DataClassData));
            try 
            {
                proxy.SaveResource(resourceData);
            } 
            catch (Exception e) 
            {
                // The wrapped message names the resource type and id, and the server error is kept
                // as the inner exception.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "NetworkPrinter", networkPrinter.Id), e);
            }
            
			// Dirty flags are cleared only after a successful save. If the save throws, the groups
			// stay dirty and are sent again on the next attempt.
			networkPrinter.ClearDirtyAttributes();
            #endregion
            
            // For a new printer, this is the id that was assigned during creation above.
            return resourceData.ResourceGUID;
        }

		/// <summary>
        /// Delete NetworkPrinter.
        /// </summary>
        /// <param name="networkPrinter">The NetworkPrinter.</param>
        /// <param name="nsName">The namespace from which the resource is deleted.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void DeleteNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This delegates to the id-based delete, so only the printer's id is used.
            DeleteNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Delete NetworkPrinter by Id.
        /// </summary>
        /// <param name="networkPrinterId">The Guid of the resource.</param>
        /// <param name="nsName">The namespace from which the resource is deleted.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void DeleteNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            // This deletes the resource on the server by id and does not touch the local object,
            // including its dirty flags.
            proxy.DeleteResource(networkPrinterId);
        }
        
        
        /// <summary>
        /// GetUserOwnersForNetworkPrinter.
        /// </summary>
        /// <param name="networkPrinter">The parent NetworkPrinter.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        /// <returns>The child User.</returns>
        public User GetUserOwnersForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetUserOwnersForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// GetUserOwnersForNetworkPrinterById.
        /// </summary>
        /// <param name="networkPrinterId">The Guid of the parent resource.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        /// <returns>The child User.</returns>
        public User GetUserOwnersForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The relation is read as a list, but only the first element is treated as the owner.
            // Any further linked users are ignored here.
            User[] resources = (User[]) ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "UserOwnersForNetworkPrinter", Type.GetType("LorveTra.NetworkPrinter"), Type.GetType("LorveTra.User"), nsName, token, useHttps);
            // When no user is linked this returns null rather than throwing, and callers such as
            // the clear method depend on that.
            if (resources.Length > 0)
            {
                return resources[0];
            }
			else
			{
                return null;
			}
        }
        
   		/// <summary>
        /// ClearUserOwnersForNetworkPrinter
        /// </summary>
        /// <param name="networkPrinter">The parent NetworkPrinter.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void ClearUserOwnersForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearUserOwnersForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// ClearUserOwnersForNetworkPrinterById
        /// </summary>
        /// <param name="networkPrinterId">The parent Guid.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void ClearUserOwnersForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            User resource = GetUserOwnersForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            // With no current owner there is nothing to break, so no call is made to the server.
            if (resource != null)
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkPrinter"), networkPrinterId, new Guid[] { resource.Id });
        }
        
        /// <summary>
        /// Set UserOwnersForNetworkPrinter
        /// </summary>
        /// <param name="networkPrinter">The parent NetworkPrinter.</param>
        /// <param name="userOwners">The child User.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void SetUserOwnersForNetworkPrinter(NetworkPrinter networkPrinter, User userOwners, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the ids are passed on, so both objects must already be saved and have non-empty
            // ids.
            SetUserOwnersForNetworkPrinterById(networkPrinter.Id, userOwners.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set UserOwnersForNetworkPrinter.
        /// </summary>
        /// <param name="parentId">The parent Guid.</param>
        /// <param name="childId">The child Guid.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void SetUserOwnersForNetworkPrinterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Any current owner link is broken before the new one is formed, so the printer keeps
            // at most one user owner. The getter only ever returns the first linked user.
            ClearUserOwnersForNetworkPrinterById(parentId, nsName, token, useHttps);
            
            // The link is formed only after the clear above has completed.
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkPrinter"), parentId, new Guid[] { childId });
        }
        /// <summary>
        /// GetAssociatedAssetsForNetworkPrinter.
        /// </summary>
        /// <param name="networkPrinter">The parent NetworkPrinter.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        /// <returns>The children Asset.</returns>
        public Asset[] GetAssociatedAssetsForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetAssociatedAssetsForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// GetAssociatedAssetsForNetworkPrinterById.
        /// </summary>
        /// <param name="networkPrinterId">The Guid of the parent resource.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        /// <returns>The children Asset.</returns>
        public Asset[] GetAssociatedAssetsForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Asset[]) ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "AssociatedAssetsForNetworkPrinter", Type.GetType("LorveTra.NetworkPrinter"), Type.GetType("LorveTra.Asset"), nsName, token, useHttps);
        }
        
   		/// <summary>
        /// ClearAssociatedAssetsForNetworkPrinter
        /// </summary>
        /// <param name="networkPrinter">The parent NetworkPrinter.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void ClearAssociatedAssetsForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearAssociatedAssetsForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// ClearAssociatedAssetsForNetworkPrinterById
        /// </summary>
        /// <param name="networkPrinterId">The parent Guid.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void ClearAssociatedAssetsForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            Asset[] resources = GetAssociatedAssetsForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            // BreakAssociation is called only when at least one asset is linked. An empty or null
            // result leaves the server untouched.
            if ( resources != null && resources.Length > 0 )
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkPrinter"), networkPrinterId, ServiceHelper.BuildGuidsFromResources(resources));
        }
        
   		/// <summary>
        /// RemoveAssociatedAssetsForNetworkPrinter
        /// </summary>
        /// <param name="associatedAssets">The children Asset to remove.</param>
        /// <param name="networkPrinter">The parent NetworkPrinter.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void RemoveAssociatedAssetsForNetworkPrinter(Asset[] associatedAssets, NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The assets are reduced to their ids, and the removal then breaks only those links.
            // Other asset links stay in place.
            RemoveAssociatedAssetsForNetworkPrinterById(ServiceHelper.BuildGuidsFromResources(associatedAssets), networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// RemoveAssociatedAssetsForNetworkPrinterById
        /// </summary>
        /// <param name="associatedAssetsIds">The children Guids to remove.</param>
        /// <param name="networkPrinterId">The parent Guid.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void RemoveAssociatedAssetsForNetworkPrinterById(Guid[] associatedAssetsIds, Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id list is a no-op, so callers may pass an empty selection without
            // error.
            if ( associatedAssetsIds != null && associatedAssetsIds.Length > 0 )
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkPrinter"), networkPrinterId, associatedAssetsIds);
        }
        
        /// <summary>
        /// Set AssociatedAssetsForNetworkPrinter
        /// </summary>
        /// <param name="networkPrinter">The parent NetworkPrinter.</param>
        /// <param name="associatedAssets">The child Asset.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void SetAssociatedAssetsForNetworkPrinter(NetworkPrinter networkPrinter, Asset associatedAssets, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetAssociatedAssetsForNetworkPrinterById(networkPrinter.Id, associatedAssets.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set AssociatedAssetsForNetworkPrinter.
        /// </summary>
        /// <param name="parentId">The parent Guid.</param>
        /// <param name="childId">The child Guid.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void SetAssociatedAssetsForNetworkPrinterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Every existing asset link is cleared first, so after this call the printer is linked
            // to exactly the one given asset, even though the relation can hold many. To add a
            // link without dropping the others, a different call is needed.
            ClearAssociatedAssetsForNetworkPrinterById(parentId, nsName, token, useHttps);
            
            // After the clear, this leaves a single asset link.
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkPrinter"), parentId, new Guid[] { childId });
        }
        /// <summary>
        /// GetBookDepreciationForNetworkPrinter.
        /// </summary>
        /// <param name="networkPrinter">The parent NetworkPrinter.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        /// <returns>The child DepreciationSchedule.</returns>
        public DepreciationSchedule GetBookDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetBookDepreciationForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// GetBookDepreciationForNetworkPrinterById.
        /// </summary>
        /// <param name="networkPrinterId">The Guid of the parent resource.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        /// <returns>The child DepreciationSchedule.</returns>
        public DepreciationSchedule GetBookDepreciationForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the first linked schedule is returned, and null is returned when none is
            // linked.
            DepreciationSchedule[] resources = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "BookDepreciationForNetworkPrinter", Type.GetType("LorveTra.NetworkPrinter"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
			else
			{
                return null;
			}
        }
        
   		/// <summary>
        /// ClearBookDepreciationForNetworkPrinter
        /// </summary>
        /// <param name="networkPrinter">The parent NetworkPrinter.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void ClearBookDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearBookDepreciationForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// ClearBookDepreciationForNetworkPrinterById
        /// </summary>
        /// <param name="networkPrinterId">The parent Guid.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void ClearBookDepreciationForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            DepreciationSchedule resource = GetBookDepreciationForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            // Nothing is sent when no book schedule is linked.
            if (resource != null)
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkPrinter"), networkPrinterId, new Guid[] { resource.Id });
        }
        
        /// <summary>
        /// Set BookDepreciationForNetworkPrinter
        /// </summary>
        /// <param name="networkPrinter">The parent NetworkPrinter.</param>
        /// <param name="bookDepreciation">The child DepreciationSchedule.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void SetBookDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetBookDepreciationForNetworkPrinterById(networkPrinter.Id, bookDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set BookDepreciationForNetworkPrinter.
        /// </summary>
        /// <param name="parentId">The parent Guid.</param>
        /// <param name="childId">The child Guid.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void SetBookDepreciationForNetworkPrinterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The current book schedule is unlinked first, so the printer is left with a single
            // book depreciation schedule.
            ClearBookDepreciationForNetworkPrinterById(parentId, nsName, token, useHttps);
            
            // After the clear, this leaves a single book schedule link.
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkPrinter"), parentId, new Guid[] { childId });
        }
        /// <summary>
        /// GetDepartmentOwnersForNetworkPrinter.
        /// </summary>
        /// <param name="networkPrinter">The parent NetworkPrinter.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        /// <returns>The child Department.</returns>
        public Department GetDepartmentOwnersForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDepartmentOwnersForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// GetDepartmentOwnersForNetworkPrinterById.
        /// </summary>
        /// <param name="networkPrinterId">The Guid of the parent resource.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        /// <returns>The child Department.</returns>
        public Department GetDepartmentOwnersForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the first linked department is returned, and null is returned when none is
            // linked.
            Department[] resources = (Department[]) ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "DepartmentOwnersForNetworkPrinter", Type.GetType("LorveTra.NetworkPrinter"), Type.GetType("LorveTra.Department"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
			else
			{
                return null;
			}
        }
        
   		/// <summary>
        /// ClearDepartmentOwnersForNetworkPrinter
        /// </summary>
        /// <param name="networkPrinter">The parent NetworkPrinter.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void ClearDepartmentOwnersForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDepartmentOwnersForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// ClearDepartmentOwnersForNetworkPrinterById
        /// </summary>
        /// <param name="networkPrinterId">The parent Guid.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void ClearDepartmentOwnersForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            Department resource = GetDepartmentOwnersForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            // Nothing is sent when no department is linked.
            if (resource != null)
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkPrinter"), networkPrinterId, new Guid[] { resource.Id });
        }
        
        /// <summary>
        /// Set DepartmentOwnersForNetworkPrinter
        /// </summary>
        /// <param name="networkPrinter">The parent NetworkPrinter.</param>
        /// <param name="departmentOwners">The child Department.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void SetDepartmentOwnersForNetworkPrinter(NetworkPrinter networkPrinter, Department departmentOwners, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDepartmentOwnersForNetworkPrinterById(networkPrinter.Id, departmentOwners.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set DepartmentOwnersForNetworkPrinter.
        /// </summary>
        /// <param name="parentId">The parent Guid.</param>
        /// <param name="childId">The child Guid.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void SetDepartmentOwnersForNetworkPrinterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The current department link is broken first, so the printer has at most one owning
            // department.
            ClearDepartmentOwnersForNetworkPrinterById(parentId, nsName, token, useHttps);
            
            // After the clear, this leaves a single department link.
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkPrinter"), parentId, new Guid[] { childId });
        }
        /// <summary>
        /// GetCustomDepreciationForNetworkPrinter.
        /// </summary>
        /// <param name="networkPrinter">The parent NetworkPrinter.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        /// <returns>The child DepreciationSchedule.</returns>
        public DepreciationSchedule GetCustomDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetCustomDepreciationForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// GetCustomDepreciationForNetworkPrinterById.
        /// </summary>
        /// <param name="networkPrinterId">The Guid of the parent resource.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        /// <returns>The child DepreciationSchedule.</returns>
        public DepreciationSchedule GetCustomDepreciationForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Custom depreciation uses its own relation, separate from the book one, even though
            // both return a DepreciationSchedule.
            DepreciationSchedule[] resources = (DepreciationSchedule[]) ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "CustomDepreciationForNetworkPrinter", Type.GetType("LorveTra.NetworkPrinter"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
			else
			{
                return null;
			}
        }
        
   		/// <summary>
        /// ClearCustomDepreciationForNetworkPrinter
        /// </summary>
        /// <param name="networkPrinter">The parent NetworkPrinter.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void ClearCustomDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearCustomDepreciationForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// ClearCustomDepreciationForNetworkPrinterById
        /// </summary>
        /// <param name="networkPrinterId">The parent Guid.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void ClearCustomDepreciationForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            DepreciationSchedule resource = GetCustomDepreciationForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            // Nothing is sent when no custom schedule is linked.
            if (resource != null)
                proxy.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkPrinter"), networkPrinterId, new Guid[] { resource.Id });
        }
        
        /// <summary>
        /// Set CustomDepreciationForNetworkPrinter
        /// </summary>
        /// <param name="networkPrinter">The parent NetworkPrinter.</param>
        /// <param name="customDepreciation">The child DepreciationSchedule.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void SetCustomDepreciationForNetworkPrinter(NetworkPrinter networkPrinter, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetCustomDepreciationForNetworkPrinterById(networkPrinter.Id, customDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set CustomDepreciationForNetworkPrinter.
        /// </summary>
        /// <param name="parentId">The parent Guid.</param>
        /// <param name="childId">The child Guid.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        public void SetCustomDepreciationForNetworkPrinterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);
            
            // The current custom schedule is unlinked first, so the printer is left with a single
            // custom depreciation schedule.
            ClearCustomDepreciationForNetworkPrinterById(parentId, nsName, token, useHttps);
            
            // After the clear, this leaves a single custom schedule link.
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkPrinter"), parentId, new Guid[] { childId });
        }
        /// <summary>
        /// GetLocationForNetworkPrinter.
        /// </summary>
        /// <param name="networkPrinter">The parent NetworkPrinter.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        /// <returns>The child Location.</returns>
        public Location GetLocationForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetLocationForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// GetLocationForNetworkPrinterById.
        /// </summary>
        /// <param name="networkPrinterId">The Guid of the parent resource.</param>
        /// <param name="nsName">The namespace.</param>
        /// <param name="token">The security token.</param>
        /// <param name="useHttps">Flag specifying whether to use HTTPS protocol to communicate with the service.</param>
        /// <returns>The child Location.</returns>
        public Location GetLocationForNetworkPrinterById(Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the first linked location is returned, and null is returned when none is
            // linked.
            Location[] resources = (Location[]) ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "LocationForNetworkPrinter", Type.GetType("LorveTra.NetworkPrinter"), Type.GetType("LorveTra.Location"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
			else
			{
                return null;
			}
        }
        
	}
}
