/*
 * Reads and changes the relationships of software update execution codes and stockrooms, and
 * saves, loads and deletes stockrooms, through a ResourceModelService that every method gets from
 * ServiceHelper.GetService using the namespace name, token and HTTPS flag passed in. Each overload
 * taking a resource object only reads its Id and hands off to the matching ById overload, which
 * does the work. Each Set method first runs the matching Clear method, which reads the current
 * children and breaks those links, and then forms one new association. The result is that a
 * relationship holds exactly the one given child afterwards, even one that normally holds many.
 * SaveStockroom creates the resource first when it has no Id, then sends only the data classes
 * that changed, and clears the dirty flags only once the save succeeds.
 */
using System;
using System.Collections;
using LorveTra;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	public partial class ResourceService
	{
		/// <summary>Removes any parent associations to the related 'IsApplicableForSoftwareUpdateExecutionCode' resource.</summary>
		public  void ClearIsApplicableForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// The service is fetched before the lookup, but the lookup goes through its own calls,
			// so this method makes more than one round trip.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the single child this getter returns is detached. When the getter returns null,
			// meaning no child, no service call is made.
			InventoryRule oldChild = GetIsApplicableForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCodeId, nsName, token, useHttps);
			if(oldChild != null)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, new Guid[]{oldChild.Id});
		}

		/// <summary>Sets the 'IsApplicableForSoftwareUpdateExecutionCode' relationship.</summary>
		public  void SetIsApplicableForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, InventoryRule isApplicable, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both arguments are dereferenced for their Id, so a null stockroom-side or rule-side
			// object throws before any service call is made.
			this.SetIsApplicableForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>Sets the 'IsApplicableForSoftwareUpdateExecutionCode' relationship.</summary>
		public  void SetIsApplicableForSoftwareUpdateExecutionCodeById(Guid parentId,Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing must come before forming. If the new link were formed first, the clear
			// would find it and break it. These are separate calls, so a failure in
			// FormAssociation leaves the relationship empty rather than unchanged.
			this.ClearIsApplicableForSoftwareUpdateExecutionCodeById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareUpdateExecutionCode"), parentId, new Guid[]{childId});
		}

		/// <summary>Gets all ServiceDeskIncident resources on the 'ServiceDeskIncidentsForSoftwareUpdateExecutionCode' relationship.</summary>
		public  ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskIncidentsForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}

		/// <summary>Gets all ServiceDeskIncident resources on the 'ServiceDeskIncidentsForSoftwareUpdateExecutionCode' relationship.</summary>
		public  ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// The helper's result is cast straight to the typed array. The relationship is named
			// by its string, together with the parent and child types.
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateExecutionCodeId, "ServiceDeskIncidentsForSoftwareUpdateExecutionCode", typeof(SoftwareUpdateExecutionCode), typeof(ServiceDeskIncident), nsName, token, useHttps);
		}

		/// <summary>Removes the associations to all ServiceDeskIncident resources on the 'ServiceDeskIncidentsForSoftwareUpdateExecutionCode' relationship.</summary>
		public  void ClearServiceDeskIncidentsForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskIncidentsForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}

		/// <summary>Removes the associations to all ServiceDeskIncident resources on the 'ServiceDeskIncidentsForSoftwareUpdateExecutionCode' relationship.</summary>
		public  void ClearServiceDeskIncidentsForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Clearing everything takes three steps: read all current incidents, turn them into
			// their Guids, then break every link in one BreakAssociation call.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);	
			ServiceDeskIncident[] oldChildren = this.GetServiceDeskIncidentsForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCodeId, nsName, token, useHttps);
			// A null or empty result means there is nothing linked, so BreakAssociation is skipped
			// rather than called with no ids.
			if(oldChildren != null && oldChildren.Length > 0)
					rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, ServiceHelper.BuildGuidsFromResources(oldChildren));		
		}

		/// <summary>Removes associations to specified ServiceDeskIncident resources on the 'ServiceDeskIncidentsForSoftwareUpdateExecutionCode' relationship.</summary>
		public  void RemoveServiceDeskIncidentsForSoftwareUpdateExecutionCode(ServiceDeskIncident[] serviceDeskIncidents, SoftwareUpdateExecutionCode softwareUpdateExecutionCode, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// BuildGuidsFromResources reduces the given incidents to their Ids. Only the incidents
			// passed in are detached, and any others stay linked.
			this.RemoveServiceDeskIncidentsForSoftwareUpdateExecutionCodeById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}

		/// <summary>Removes associations to specified ServiceDeskIncident resources on the 'ServiceDeskIncidentsForSoftwareUpdateExecutionCode' relationship.</summary>
		public  void RemoveServiceDeskIncidentsForSoftwareUpdateExecutionCodeById(Guid[] serviceDeskIncidentsIds, Guid softwareUpdateExecutionCodeId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// The service is obtained even when the id array is null or empty. In that case no
			// association is broken and the call returns without doing anything.
			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, serviceDeskIncidentsIds);		
		}

		/// <summary>Sets the 'ServiceDeskIncidentsForSoftwareUpdateExecutionCode' relationship.</summary>
		public  void SetServiceDeskIncidentsForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, ServiceDeskIncident serviceDeskIncidents, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only one incident is taken, even though this relationship can hold many.
			this.SetServiceDeskIncidentsForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>Sets the 'ServiceDeskIncidentsForSoftwareUpdateExecutionCode' relationship.</summary>
		public  void SetServiceDeskIncidentsForSoftwareUpdateExecutionCodeById(Guid parentId,Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Every incident currently linked is detached before the new one is formed. Calling
			// this to add a second incident therefore drops the first: linking incident A and then
			// incident B leaves only B.
			this.ClearServiceDeskIncidentsForSoftwareUpdateExecutionCodeById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareUpdateExecutionCode"), parentId, new Guid[]{childId});
		}

		/// <summary>Gets a single InventoryRule resource on the 'IsUpgradableForSoftwareUpdateExecutionCode' relationship.</summary>
		public  InventoryRule GetIsUpgradableForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsUpgradableForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}
		
		/// <summary>Gets a single InventoryRule resource on the 'IsUpgradableForSoftwareUpdateExecutionCode' relationship.</summary>
		public  InventoryRule GetIsUpgradableForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// The result is used without a null check, so the helper's array is expected to be
			// non-null here.
			InventoryRule[] children = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateExecutionCodeId, "IsUpgradableForSoftwareUpdateExecutionCode", typeof(SoftwareUpdateExecutionCode), typeof(InventoryRule), nsName, token, useHttps);
			// With several linked rules, only the one at index 0 is returned. For example, two
			// rules give children[0]. Zero rules give null, which the Clear method relies on.
			if (children.Length > 0)
				return children[0];
			else
				return null;
		}

		/// <summary>Removes any parent associations to the related 'IsUpgradableForSoftwareUpdateExecutionCode' resource.</summary>
		public  void ClearIsUpgradableForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// The stockroom-side object is reduced to its Id, and the work is done by the ById
			// overload.
			this.ClearIsUpgradableForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}

		/// <summary>Removes any parent associations to the related 'IsUpgradableForSoftwareUpdateExecutionCode' resource.</summary>
		public  void ClearIsUpgradableForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Because the getter returns at most one rule, only that first rule is broken. Any
			// further rules linked on this relationship would stay.
			InventoryRule oldChild = this.GetIsUpgradableForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCodeId, nsName, token, useHttps);
			if(oldChild != null)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, new Guid[]{oldChild.Id});
		}

		/// <summary>Sets the 'IsUpgradableForSoftwareUpdateExecutionCode' relationship.</summary>
		public  void SetIsUpgradableForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, InventoryRule isUpgradable, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsUpgradableForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>Sets the 'IsUpgradableForSoftwareUpdateExecutionCode' relationship.</summary>
		public  void SetIsUpgradableForSoftwareUpdateExecutionCodeById(Guid parentId,Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear runs before FormAssociation so that the relationship ends up holding only
			// childId, the same ordering rule as the other Set methods.
			this.ClearIsUpgradableForSoftwareUpdateExecutionCodeById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareUpdateExecutionCode"), parentId, new Guid[]{childId});
		}

		/// <summary>Gets all InventoryRule resources on the 'DefaultPackagePolicyForSoftwareUpdateExecutionCode' relationship.</summary>
		public  InventoryRule[] GetDefaultPackagePolicyForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetDefaultPackagePolicyForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}

		/// <summary>Gets all InventoryRule resources on the 'DefaultPackagePolicyForSoftwareUpdateExecutionCode' relationship.</summary>
		public  InventoryRule[] GetDefaultPackagePolicyForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// This is a many-valued relationship read with the same helper as the single-valued
			// ones, but here the whole array is returned without picking index 0.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateExecutionCodeId, "DefaultPackagePolicyForSoftwareUpdateExecutionCode", typeof(SoftwareUpdateExecutionCode), typeof(InventoryRule), nsName, token, useHttps);
		}

		/// <summary>Removes the associations to all InventoryRule resources on the 'DefaultPackagePolicyForSoftwareUpdateExecutionCode' relationship.</summary>
		public  void ClearDefaultPackagePolicyForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDefaultPackagePolicyForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}

		/// <summary>Removes the associations to all InventoryRule resources on the 'DefaultPackagePolicyForSoftwareUpdateExecutionCode' relationship.</summary>
		public  void ClearDefaultPackagePolicyForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);	
			// All current policies are read so their Guids can be detached in a single
			// BreakAssociation call.
			InventoryRule[] oldChildren = this.GetDefaultPackagePolicyForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCodeId, nsName, token, useHttps);
			if(oldChildren != null && oldChildren.Length > 0)
					rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, ServiceHelper.BuildGuidsFromResources(oldChildren));		
		}

		/// <summary>Removes associations to specified InventoryRule resources on the 'DefaultPackagePolicyForSoftwareUpdateExecutionCode' relationship.</summary>
		public  void RemoveDefaultPackagePolicyForSoftwareUpdateExecutionCode(InventoryRule[] defaultPackagePolicy, SoftwareUpdateExecutionCode softwareUpdateExecutionCode, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// The rules are converted to Ids first, so only those specific links are removed.
			this.RemoveDefaultPackagePolicyForSoftwareUpdateExecutionCodeById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}

		/// <summary>Removes associations to specified InventoryRule resources on the 'DefaultPackagePolicyForSoftwareUpdateExecutionCode' relationship.</summary>
		public  void RemoveDefaultPackagePolicyForSoftwareUpdateExecutionCodeById(Guid[] defaultPackagePolicyIds, Guid softwareUpdateExecutionCodeId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list skips BreakAssociation entirely.
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, defaultPackagePolicyIds);		
		}

		/// <summary>Sets the 'DefaultPackagePolicyForSoftwareUpdateExecutionCode' relationship.</summary>
		public  void SetDefaultPackagePolicyForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, InventoryRule defaultPackagePolicy, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetDefaultPackagePolicyForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>Sets the 'DefaultPackagePolicyForSoftwareUpdateExecutionCode' relationship.</summary>
		public  void SetDefaultPackagePolicyForSoftwareUpdateExecutionCodeById(Guid parentId,Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing all policies first means that after this call the relationship holds
			// exactly the one childId.
			this.ClearDefaultPackagePolicyForSoftwareUpdateExecutionCodeById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareUpdateExecutionCode"), parentId, new Guid[]{childId});
		}

		/// <summary>
		/// The ids select which stockrooms are returned, and fetchDataWith names the data classes
		/// to load with them. The untyped helper result is cast to Stockroom[].
		/// </summary>
		public Stockroom[] GetStockroomByIds(Guid[] ids, StockroomDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Stockroom[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(Stockroom), nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every Stockroom, loading the data classes listed in fetchDataWith.
		/// </summary>
		public Stockroom[] GetAllStockrooms(StockroomDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Stockroom[])ServiceHelper.GetAllResourcesOfType(typeof(Stockroom), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>Creates a new entity or saves changes to an existing resource.</summary>
		/// <param name="stockroom">Stockroom</param>
		public  Guid SaveStockroom(Stockroom stockroom, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// The service is needed both for RemoveDataClassFromResource and for the final
			// SaveResource.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			bool isnew = false;
			// An empty Guid marks a stockroom that has not yet been created, so it is created
			// first and then saved like an existing one.
			if (stockroom.Id.Equals(Guid.Empty))
			{
				isnew = true;   // take the generated values from the newly created resource.
				// Creation sends only the name and description. All data-class content is written
				// afterwards by SaveResource.
				Stockroom newResource = (Stockroom)ServiceHelper.CreateResource(stockroom.Name, stockroom.Description, typeof(Stockroom), nsName, token, useHttps);
				stockroom.SetProtectedInfo("_id",(object)newResource.Id);
				// The owner, creation date and creator are copied from the server's copy, so the
				// later save does not send blank values for them.
				stockroom.OwnerNSGUID = newResource.OwnerNSGUID;
				stockroom.CreateDate = newResource.CreateDate;
				stockroom.CreatedBy = newResource.CreatedBy;
			}

			// ResourceData is built from the stockroom as it stands now, including the Id that was
			// just assigned.
			ResourceData data = ServiceHelper.CreateResourceDataFromResource(stockroom);
			// dataClasses collects one DataClassData for each data class that gets sent. rows is
			// reused by both blocks and cleared before each use.
			ArrayList dataClasses = new ArrayList();
			ArrayList rows = new ArrayList();
			DataClassData dc;
			// A null ConsumablesInStock is neither sent nor removed, which is different from an
			// empty array. An empty array removes the data class.
			if(stockroom.ConsumablesInStock != null){
					// A new resource has no stored data classes, so every non-null class is sent.
					// An existing resource sends only the classes marked dirty.
					if (isnew || stockroom.IsDirty("ConsumablesInStock"))
					{
						ConsumablesInStock[] consumablesinstock_array = stockroom.ConsumablesInStock;
						dc = new DataClassData();
						dc.DataClassName = "ConsumablesInStock";
						dc.DataClassGUID = EnumHelper.GetGuidForEnum("ConsumablesInStock");
			
						// Clearing here stops rows collected for another class from leaking into
						// this one.
						rows.Clear();
						// Null entries are skipped, and each non-null entry contributes its
						// MyDataRow.
						foreach(ConsumablesInStock bdy in consumablesinstock_array){
							if ( bdy != null ){
								rows.Add(bdy.MyDataRow);
							}
						}
						// The emptiness test uses the array, not the collected rows. For example,
						// an array holding only one null has Length 1 but yields zero rows, so
						// DataRows becomes an empty array instead of the class being removed.
						if(consumablesinstock_array.Length == 0){
							// desired count is zero, so remove the data class from the instance
							rms.RemoveDataClassFromResource(stockroom.Id, dc.DataClassGUID);
						}else{
							// ArrayList.ToArray copies the rows into a new typed array, so the
							// later rows.Clear() does not empty it.
							dc.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
						}
						dataClasses.Add(dc);
					}
			}
			// StockOrderDetails follows the same rules as ConsumablesInStock: null skips it, and
			// new or dirty sends it.
			if(stockroom.StockOrderDetails != null){
					if (isnew || stockroom.IsDirty("StockOrderDetails"))
					{
						StockOrderDetails[] stockorderdetails_array = stockroom.StockOrderDetails;
						dc = new DataClassData();
						dc.DataClassName = "StockOrderDetails";
						dc.DataClassGUID = EnumHelper.GetGuidForEnum("StockOrderDetails");
			
						// The rows shared with the previous block are emptied before the order
						// details are collected.
						rows.Clear();
						foreach(StockOrderDetails bdy in stockorderdetails_array){
							// Null order detail entries are left out of the rows.
							if ( bdy != null ){
								rows.Add(bdy.MyDataRow);
							}
						}
						// As above, an empty array removes the data class, while an array holding
						// only nulls sends no rows.
						if(stockorderdetails_array.Length == 0){
							// desired count is zero, so remove the data class from the instance
							rms.RemoveDataClassFromResource(stockroom.Id, dc.DataClassGUID);
						}else{
							// The rows are copied into their own DataClassRowData array.
							dc.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
						}
						dataClasses.Add(dc);
					}
			}
			// When nothing is new or dirty, this is an empty array, and SaveResource is still
			// called with just the resource data.
			data.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
			// For a new stockroom, the resource already exists on the server by this point, so a
			// failure here leaves it created but without its data classes.
			try{
				rms.SaveResource(data);
			}catch(Exception exc){
				// The wrapped exception names the type and Id and keeps the original as its inner
				// exception.
				throw new Exception(string.Format("Error saving resource: {0} - {1}",
					typeof(Stockroom).Name,stockroom.Id.ToString()), exc);
			}
			// Dirty flags are cleared only after a successful save. If the save throws, they stay
			// set, so a retry sends the same classes again.
			stockroom.ClearDirtyAttributes();
			// For a new stockroom this is the Id created above. Otherwise it is the Id the
			// stockroom already had.
			return data.ResourceGUID;
		}

		/// <summary>Deletes the resource instance.</summary>
		/// <param name="stockroom">Stockroom</param>
		public  void DeleteStockroom(Stockroom stockroom, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the stockroom's Id is used to pick the resource to delete.
			this.DeleteStockroomById(stockroom.Id, nsName, token, useHttps);
		}

		/// <summary>Deletes the resource instance.</summary>
		/// <param name="stockroomId">Guid</param>
		public  void DeleteStockroomById(Guid stockroomId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// The resource is deleted by Id alone, with no lookup made first.
			rms.DeleteResource(stockroomId);
		}

		/// <summary>Gets a single User resource on the 'ManagerForStockroom' relationship.</summary>
		public  User GetManagerForStockroom(Stockroom stockroom, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// The stockroom is reduced to its Id, and the lookup is done by the ById overload.
			return this.GetManagerForStockroomById(stockroom.Id, nsName, token, useHttps);
		}
		
		/// <summary>Gets a single User resource on the 'ManagerForStockroom' relationship.</summary>
		public  User GetManagerForStockroomById(Guid stockroomId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// If several users are linked, the first in the returned array is treated as the
			// manager. With none linked, null is returned.
			User[] children = (User[])ServiceHelper.GetAssociatedResourcesForParent(stockroomId, "ManagerForStockroom", typeof(Stockroom), typeof(User), nsName, token, useHttps);
			if (children.Length > 0)
				return children[0];
			else
				return null;
		}

		/// <summary>Removes any parent associations to the related 'ManagerForStockroom' resource.</summary>
		public  void ClearManagerForStockroom(Stockroom stockroom, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearManagerForStockroomById(stockroom.Id, nsName, token, useHttps);
		}

		/// <summary>Removes any parent associations to the related 'ManagerForStockroom' resource.</summary>
		public  void ClearManagerForStockroomById(Guid stockroomId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the user returned by the getter is unlinked, and a null result skips the call.
			User oldChild = this.GetManagerForStockroomById(stockroomId, nsName, token, useHttps);
			if(oldChild != null)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ManagerForStockroom"), stockroomId, new Guid[]{oldChild.Id});
		}

		/// <summary>Sets the 'ManagerForStockroom' relationship.</summary>
		public  void SetManagerForStockroom(Stockroom stockroom, User manager, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both the stockroom and the manager are dereferenced for their Ids, so neither may be
			// null.
			this.SetManagerForStockroomById(stockroom.Id, manager.Id, nsName, token, useHttps);
		}

		/// <summary>Sets the 'ManagerForStockroom' relationship.</summary>
		public  void SetManagerForStockroomById(Guid parentId,Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// The current manager is removed before the new one is linked, leaving exactly one
			// manager.
			this.ClearManagerForStockroomById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ManagerForStockroom"), parentId, new Guid[]{childId});
		}

		/// <summary>Gets a single Location resource on the 'LocationForStockroom' relationship.</summary>
		public  Location GetLocationForStockroom(Stockroom stockroom, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetLocationForStockroomById(stockroom.Id, nsName, token, useHttps);
		}
		
		/// <summary>Gets a single Location resource on the 'LocationForStockroom' relationship.</summary>
		public  Location GetLocationForStockroomById(Guid stockroomId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// The first linked location is returned, or null when there is none. There is no null
			// check on the helper's array.
			Location[] children = (Location[])ServiceHelper.GetAssociatedResourcesForParent(stockroomId, "LocationForStockroom", typeof(Stockroom), typeof(Location), nsName, token, useHttps);
			if (children.Length > 0)
				return children[0];
			else
				return null;
		}

		/// <summary>Removes any parent associations to the related 'LocationForStockroom' resource.</summary>
		public  void ClearLocationForStockroom(Stockroom stockroom, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearLocationForStockroomById(stockroom.Id, nsName, token, useHttps);
		}

		/// <summary>Removes any parent associations to the related 'LocationForStockroom' resource.</summary>
		public  void ClearLocationForStockroomById(Guid stockroomId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the first location found is detached, and a null result skips BreakAssociation.
			Location oldChild = this.GetLocationForStockroomById(stockroomId, nsName, token, useHttps);
			if(oldChild != null)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForStockroom"), stockroomId, new Guid[]{oldChild.Id});
		}

		/// <summary>Sets the 'LocationForStockroom' relationship.</summary>
		public  void SetLocationForStockroom(Stockroom stockroom, Location location, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the Ids of the stockroom and the location are passed on.
			this.SetLocationForStockroomById(stockroom.Id, location.Id, nsName, token, useHttps);
		}

		/// <summary>Sets the 'LocationForStockroom' relationship.</summary>
		public  void SetLocationForStockroomById(Guid parentId,Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing before forming leaves the stockroom with just this one location.
			this.ClearLocationForStockroomById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("LocationForStockroom"), parentId, new Guid[]{childId});
		}

		/// <summary>Gets all ServiceDeskChange resources on the 'ServiceDeskChangesAffectingResourceForStockroom' relationship.</summary>
		public  ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForStockroom(Stockroom stockroom, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskChangesAffectingResourceForStockroomById(stockroom.Id, nsName, token, useHttps);
		}

		/// <summary>Gets all ServiceDeskChange resources on the 'ServiceDeskChangesAffectingResourceForStockroom' relationship.</summary>
		public  ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForStockroomById(Guid stockroomId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// All linked changes are returned, with the array cast from the helper's result.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(stockroomId, "ServiceDeskChangesAffectingResourceForStockroom", typeof(Stockroom), typeof(ServiceDeskChange), nsName, token, useHttps);
		}

		/// <summary>Removes the associations to all ServiceDeskChange resources on the 'ServiceDeskChangesAffectingResourceForStockroom' relationship.</summary>
		public  void ClearServiceDeskChangesAffectingResourceForStockroom(Stockroom stockroom, String nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskChangesAffectingResourceForStockroomById(stockroom.Id, nsName, token, useHttps);
		}

		/// <summary>Removes the associations to all ServiceDeskChange resources on the 'ServiceDeskChangesAffectingResourceForStockroom' relationship.</summary>
		public  void ClearServiceDeskChangesAffectingResourceForStockroomById(Guid stockroomId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);	
			// Every linked change is read so that they can all be detached in one call.
			ServiceDeskChange[] oldChildren = this.GetServiceDeskChangesAffectingResourceForStockroomById(stockroomId, nsName, token, useHttps);
			if(oldChildren != null && oldChildren.Length > 0)
					rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForStockroom"), stockroomId, ServiceHelper.BuildGuidsFromResources(oldChildren));		
		}

		/// <summary>Removes associations to specified ServiceDeskChange resources on the 'ServiceDeskChangesAffectingResourceForStockroom' relationship.</summary>
		public  void RemoveServiceDeskChangesAffectingResourceForStockroom(ServiceDeskChange[] serviceDeskChangesAffectingResource, Stockroom stockroom, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the listed changes are unlinked, and any others stay associated.
			this.RemoveServiceDeskChangesAffectingResourceForStockroomById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), stockroom.Id, nsName, token, useHttps);
		}

		/// <summary>Removes associations to specified ServiceDeskChange resources on the 'ServiceDeskChangesAffectingResourceForStockroom' relationship.</summary>
		public  void RemoveServiceDeskChangesAffectingResourceForStockroomById(Guid[] serviceDeskChangesAffectingResourceIds, Guid stockroomId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list means no BreakAssociation call is made.
			if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForStockroom"), stockroomId, serviceDeskChangesAffectingResourceIds);		
		}

		/// <summary>Sets the 'ServiceDeskChangesAffectingResourceForStockroom' relationship.</summary>
		public  void SetServiceDeskChangesAffectingResourceForStockroom(Stockroom stockroom, ServiceDeskChange serviceDeskChangesAffectingResource, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// The change object is dereferenced for its Id and must not be null.
			this.SetServiceDeskChangesAffectingResourceForStockroomById(stockroom.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>Sets the 'ServiceDeskChangesAffectingResourceForStockroom' relationship.</summary>
		public  void SetServiceDeskChangesAffectingResourceForStockroomById(Guid parentId,Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// All existing change links are removed first, so this replaces the whole set with the
			// single childId.
			this.ClearServiceDeskChangesAffectingResourceForStockroomById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForStockroom"), parentId, new Guid[]{childId});
		}

		/// <summary>Gets all ServiceDeskProblem resources on the 'ServiceDeskProblemsForStockroom' relationship.</summary>
		public  ServiceDeskProblem[] GetServiceDeskProblemsForStockroom(Stockroom stockroom, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskProblemsForStockroomById(stockroom.Id, nsName, token, useHttps);
		}

		/// <summary>Gets all ServiceDeskProblem resources on the 'ServiceDeskProblemsForStockroom' relationship.</summary>
		public  ServiceDeskProblem[] GetServiceDeskProblemsForStockroomById(Guid stockroomId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// All linked problems are returned, read with the same helper that the other
			// many-valued getters use.
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(stockroomId, "ServiceDeskProblemsForStockroom", typeof(Stockroom), typeof(ServiceDeskProblem), nsName, token, useHttps);
		}

	}
}
