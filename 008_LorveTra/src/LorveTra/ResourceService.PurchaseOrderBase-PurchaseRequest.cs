/*
 * Reads, saves and deletes PurchaseRequest resources and manages their links to other resources
 * (plus a default package policy link on PurchaseOrderBase) through a ResourceModelService that
 * ServiceHelper.GetService builds on each call from the namespace name, token and HTTPS flag. Each
 * overload that takes resource objects only passes their Id values to the matching ById method,
 * which does the remote work. Each Set method here runs its Clear step before FormAssociation, so
 * the new link replaces what the clear step removed instead of adding to it. SavePurchaseRequest
 * creates the resource first when it has no Id, then packs its data classes into one ResourceData
 * for a single SaveResource call. Association and data class kinds are found by name through
 * EnumHelper.GetGuidForEnum.
 */
using System;
using System.Collections;

using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;

namespace LorveTra
{

    /// <summary>
    /// A class containing the CRUD and Association methods for each data type in
    /// the resource in the NS
    /// </summary>
	public partial class ResourceService
	{
		/// <summary>
		/// Turns the rule objects into their GUIDs with ServiceHelper.BuildGuidsFromResources and
		/// passes them on; purchaseOrderBase is dereferenced here, so it must not be null.
		/// </summary>
		public void RemoveDefaultPackagePolicyForPurchaseOrderBase(InventoryRule[] defaultPackagePolicy, PurchaseOrderBase purchaseOrderBase, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			RemoveDefaultPackagePolicyForPurchaseOrderBaseById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), purchaseOrderBase.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed policy links for the given parent, leaving any others in place.
		/// </summary>
		public void RemoveDefaultPackagePolicyForPurchaseOrderBaseById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid purchaseOrderBaseId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty id array sends nothing to the server, though the service object has
			// already been built above.
			if ( (defaultPackagePolicyIds != null) && (defaultPackagePolicyIds.Length > 0) )
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPurchaseOrderBase"), purchaseOrderBaseId, defaultPackagePolicyIds);
			}
		}

		/// <summary>
		/// Passes both Ids on; neither argument may be null.
		/// </summary>
		public void SetDefaultPackagePolicyForPurchaseOrderBase(PurchaseOrderBase purchaseOrderBase, InventoryRule defaultPackagePolicy, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SetDefaultPackagePolicyForPurchaseOrderBaseById(purchaseOrderBase.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the parent's default package policy link with the single child given.
		/// </summary>
		public void SetDefaultPackagePolicyForPurchaseOrderBaseById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// The clear step runs before FormAssociation so the link formed next is not removed by
			// it; reversing the two calls would undo the new link if the clear step breaks the
			// parent's current links.
			ClearDefaultPackagePolicyForPurchaseOrderBaseById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPurchaseOrderBase"), parentId, new global::System.Guid[]{childId});
		}

		/// <summary>
		/// Passes fetchDataWith and the PurchaseRequest type to ServiceHelper and casts the untyped
		/// array it returns to PurchaseRequest[].
		/// </summary>
		public PurchaseRequest[] GetPurchaseRequestByIds(global::System.Guid[] ids, PurchaseRequestDataClasses[] fetchDataWith, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return (PurchaseRequest[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof (PurchaseRequest), nsName, token, useHttps);
		}

		/// <summary>
		/// Same lookup as by Ids, but for every resource of the PurchaseRequest type the service
		/// returns.
		/// </summary>
		public PurchaseRequest[] GetAllPurchaseRequests(PurchaseRequestDataClasses[] fetchDataWith, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return (PurchaseRequest[]) ServiceHelper.GetAllResourcesOfType(typeof (PurchaseRequest), fetchDataWith, nsName, token, useHttps);
		}


		/// <summary>
		/// Writes the request and its data classes in one SaveResource call and returns the saved
		/// resource GUID. On an existing resource only data classes marked dirty are sent, except
		/// the two at the end of the method, which are sent in some form on every save.
		/// </summary>
		public global::System.Guid SavePurchaseRequest(PurchaseRequest purchaseRequest, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Set when the resource is created here, so every non-null data class is then sent
			// whether dirty or not.
			bool newResource = false;
			// An empty Guid marks a request never stored; the resource shell is created from its
			// name and description before any data class is written.
			if(purchaseRequest.Id.Equals(global::System.Guid.Empty))
			{
				newResource = true;
				PurchaseRequest resource = (PurchaseRequest) ServiceHelper.CreateResource(purchaseRequest.Name, purchaseRequest.Description, typeof (PurchaseRequest), nsName, token, useHttps);
				
				// The new Id, owner namespace, create date and creator are copied back into the
				// caller's object, so the caller's object holds the stored values after the call
				// and the ResourceData built next refers to the new resource.
				purchaseRequest.SetProtectedInfo("_id", resource.Id);
				purchaseRequest.OwnerNSGUID = resource.OwnerNSGUID;
				purchaseRequest.CreateDate = resource.CreateDate;
				purchaseRequest.CreatedBy = resource.CreatedBy;
			}

			// Built after the Id is assigned; building it before the create step would carry the
			// empty Guid.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(purchaseRequest);

			// One row list is reused for every collection data class and cleared before each, so
			// rows from one class never leak into the next.
			global::System.Collections.ArrayList dataClassArray = new global::System.Collections.ArrayList();
			global::System.Collections.ArrayList dataRowArray = new global::System.Collections.ArrayList();
			DataClassData dataClassData = null;

			if (purchaseRequest.AssociatedDocuments != null)
			{
				// For an existing resource a data class that is not dirty is left out entirely, so
				// the server copy of it is not touched.
				if (newResource || purchaseRequest.IsDirty("AssociatedDocuments"))
				{
					AssociatedDocuments[] dataObjects = (AssociatedDocuments[])(purchaseRequest.AssociatedDocuments);
					dataClassData = new DataClassData();
					dataClassData.DataClassName = "AssociatedDocuments";
					dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
					dataRowArray.Clear();
					// Null entries are skipped, so an array of three with one null yields two
					// rows.
					foreach( AssociatedDocuments dataObj in dataObjects )
					{
						if( dataObj != null )
						{
							dataRowArray.Add(dataObj.MyDataRow);                                
						}
					}
					// The test is on the array length, not on the rows kept: an empty array
					// removes the data class from the stored resource at once, before SaveResource
					// runs, and its DataClassData is still added with DataRows unset; an array
					// holding only nulls instead sends an empty row array.
					if(dataObjects.Length == 0) 
					{
						service.RemoveDataClassFromResource(purchaseRequest.Id, dataClassData.DataClassGUID);
					} 
					else 
					{
						// ToArray with an element type is needed to get a typed DataClassRowData[]
						// from the untyped ArrayList.
						dataClassData.DataRows = (DataClassRowData[]) dataRowArray.ToArray(typeof(DataClassRowData));
					}
					// Added in both branches, so an emptied collection still appears in the saved
					// class list.
					dataClassArray.Add(dataClassData);
				}
			}

			// Single-row data class: the object's one row is sent as a one-element array.
			if (purchaseRequest.Comment != null)
			{
				if (newResource || purchaseRequest.IsDirty("Comment"))
				{
					Comment dataObject = (Comment)(purchaseRequest.Comment);
					dataClassData = new DataClassData();
					dataClassData.DataClassName = "Comment";
					dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
					dataClassData.DataRows = new DataClassRowData[]{dataObject.MyDataRow};
					dataClassArray.Add(dataClassData);
				}
			}
			
			// Same handling as AssociatedDocuments: skip nulls, remove the class when the array is
			// empty, otherwise send the kept rows.
			if (purchaseRequest.LineItems != null)
			{
				if (newResource || purchaseRequest.IsDirty("LineItems"))
				{
					LineItems[] dataObjects = (LineItems[])(purchaseRequest.LineItems);
					dataClassData = new DataClassData();
					dataClassData.DataClassName = "LineItems";
					dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("LineItems");
					dataRowArray.Clear();
					foreach( LineItems dataObj in dataObjects )
					{
						if( dataObj != null )
						{
							dataRowArray.Add(dataObj.MyDataRow);                                
						}
					}
					if(dataObjects.Length == 0) 
					{
						service.RemoveDataClassFromResource(purchaseRequest.Id, dataClassData.DataClassGUID);
					} 
					else 
					{
						dataClassData.DataRows = (DataClassRowData[]) dataRowArray.ToArray(typeof(DataClassRowData));
					}
					dataClassArray.Add(dataClassData);
				}
			}
			
			// Same collection handling, keyed by the LineItemsAllocatedFromStock class GUID.
			if (purchaseRequest.LineItemsAllocatedFromStock != null)
			{
				if (newResource || purchaseRequest.IsDirty("LineItemsAllocatedFromStock"))
				{
					LineItemsAllocatedFromStock[] dataObjects = (LineItemsAllocatedFromStock[])(purchaseRequest.LineItemsAllocatedFromStock);
					dataClassData = new DataClassData();
					dataClassData.DataClassName = "LineItemsAllocatedFromStock";
					dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("LineItemsAllocatedFromStock");
					dataRowArray.Clear();
					foreach( LineItemsAllocatedFromStock dataObj in dataObjects )
					{
						if( dataObj != null )
						{
							dataRowArray.Add(dataObj.MyDataRow);                                
						}
					}
					if(dataObjects.Length == 0) 
					{
						service.RemoveDataClassFromResource(purchaseRequest.Id, dataClassData.DataClassGUID);
					} 
					else 
					{
						dataClassData.DataRows = (DataClassRowData[]) dataRowArray.ToArray(typeof(DataClassRowData));
					}
					dataClassArray.Add(dataClassData);
				}
			}
			
			// Same collection handling, keyed by the ParentLines class GUID.
			if (purchaseRequest.ParentLines != null)
			{
				if (newResource || purchaseRequest.IsDirty("ParentLines"))
				{
					ParentLines[] dataObjects = (ParentLines[])(purchaseRequest.ParentLines);
					dataClassData = new DataClassData();
					dataClassData.DataClassName = "ParentLines";
					dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ParentLines");
					dataRowArray.Clear();
					foreach( ParentLines dataObj in dataObjects )
					{
						if( dataObj != null )
						{
							dataRowArray.Add(dataObj.MyDataRow);                                
						}
					}
					if(dataObjects.Length == 0) 
					{
						service.RemoveDataClassFromResource(purchaseRequest.Id, dataClassData.DataClassGUID);
					} 
					else 
					{
						dataClassData.DataRows = (DataClassRowData[]) dataRowArray.ToArray(typeof(DataClassRowData));
					}
					dataClassArray.Add(dataClassData);
				}
			}
			
			// Only a present and (new or dirty) details object sends its own row; every other case
			// falls through to the default row below.
			if (purchaseRequest.PurchaseRequestDetails != null && (newResource || purchaseRequest.IsDirty("PurchaseRequestDetails")))
			{
				PurchaseRequestDetails dataObject = (PurchaseRequestDetails)(purchaseRequest.PurchaseRequestDetails);
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "PurchaseRequestDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PurchaseRequestDetails");
				dataClassData.DataRows = new DataClassRowData[]{dataObject.MyDataRow};
				dataClassArray.Add(dataClassData);
			}
			else
			{ //if no data row created then create one
				// Reached when the details are null, and also when they exist but are not dirty on
				// an existing resource, so such a save writes this one-field row in place of the
				// stored details.
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "PurchaseRequestDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PurchaseRequestDetails");
				dataClassData.DataRows = new DataClassRowData[1];
				dataClassData.DataRows[0] = new DataClassRowData();
                dataClassData.DataRows[0].DataElements = new DataClassFieldData[1];
				dataClassData.DataRows[0].DataElements[0] = new DataClassFieldData();
				dataClassData.DataRows[0].DataElements[0].FieldName = "Purchase Request Number";
				// The name is cut to its first 20 characters: a 25-character name stores
				// characters 0 to 19; a name of 20 or fewer, or a null name, is stored as is.
				if(purchaseRequest.Name != null && purchaseRequest.Name.Length > 20)
				{
					dataClassData.DataRows[0].DataElements[0].Value = purchaseRequest.Name.Substring(0, 20);
				}
				else
				{
					dataClassData.DataRows[0].DataElements[0].Value = purchaseRequest.Name;
				}				
				dataClassArray.Add(dataClassData);
			}
			
			// Same pattern as the details: the status object's own row is sent only when it is
			// present and the resource is new or the status is dirty.
			if (purchaseRequest.RequestStatus != null && (newResource || purchaseRequest.IsDirty("RequestStatus")))
			{
				RequestStatus dataObject = (RequestStatus)(purchaseRequest.RequestStatus);
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "RequestStatus";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("RequestStatus");
				dataClassData.DataRows = new DataClassRowData[]{dataObject.MyDataRow};
				dataClassArray.Add(dataClassData);
			}
			else
			{ //if no data row was created then create one
				// Any other case, including an unchanged status on an existing resource, sends a
				// row setting the approval status field to the fixed text below.
				dataClassData = new DataClassData();
				dataClassData.DataClassName = "RequestStatus";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("RequestStatus");
				dataClassData.DataRows = new DataClassRowData[1];
				dataClassData.DataRows[0] = new DataClassRowData();
                dataClassData.DataRows[0].DataElements = new DataClassFieldData[1];
				dataClassData.DataRows[0].DataElements[0] = new DataClassFieldData();
				dataClassData.DataRows[0].DataElements[0].FieldName = "Approval Status";
				dataClassData.DataRows[0].DataElements[0].Value = "Not Approved";		
				dataClassArray.Add(dataClassData);
			}
			
			// The typed array is required because ClassData is declared as DataClassData[].
			resourceData.ClassData = (DataClassData[]) dataClassArray.ToArray(typeof(DataClassData));

			try
			{
				// All data classes gathered above go to the server in this one call.
				service.SaveResource(resourceData);
			}
			catch (global::System.Exception e)
			{
				// The failure is rewrapped with the resource type name and Id, keeping the
				// original exception as the inner one; for a new request the Id is the one
				// assigned above.
				throw new global::System.Exception(global::System.String.Format(@"Error saving resource: {0} - {1}", "PurchaseRequest", purchaseRequest.Id), e);
			}

			// Dirty flags are cleared only after a successful save, so after a failure the same
			// fields are sent again on retry.
			purchaseRequest.ClearDirtyAttributes();

			// Taken from the ResourceData built from the object, so for a new request it is the Id
			// just created.
			return resourceData.ResourceGUID;
		}
		
		/// <summary>
		/// Only the Id is used; the object is otherwise left as it was.
		/// </summary>
		public void DeletePurchaseRequest(PurchaseRequest purchaseRequest, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			DeletePurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes by Id with no check that the resource exists or is a PurchaseRequest.
		/// </summary>
		public void DeletePurchaseRequestById(global::System.Guid purchaseRequestId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			service.DeleteResource(purchaseRequestId);
		}

		public User GetRequestorForPurchaseRequest(PurchaseRequest purchaseRequest, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return GetRequestorForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The link holds one user: the first associated user is returned, or null when there is
		/// none.
		/// </summary>
		public User GetRequestorForPurchaseRequestById(global::System.Guid purchaseRequestId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			User[] users = (User[]) ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "RequestorForPurchaseRequest", typeof (PurchaseRequest), typeof (User), nsName, token, useHttps);
			// When more than one user is linked, only the first one the service returns is used.
			if (users.Length > 0)
			{
				return users[0];
			}
			return null;
		}

		public void ClearRequestorForPurchaseRequest(PurchaseRequest purchaseRequest, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ClearRequestorForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Looks up the current requestor and breaks that one link; with no requestor nothing is
		/// sent.
		/// </summary>
		public void ClearRequestorForPurchaseRequestById(global::System.Guid purchaseRequestId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// The lookup is a separate remote call, so clearing costs a read plus a write.
			User User = GetRequestorForPurchaseRequestById( purchaseRequestId, nsName, token, useHttps);
			if(User != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("RequestorForPurchaseRequest"), purchaseRequestId, new global::System.Guid[]{User.Id});
			}
		}

		public void SetRequestorForPurchaseRequest(PurchaseRequest purchaseRequest, User requestor, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SetRequestorForPurchaseRequestById(purchaseRequest.Id, requestor.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the requestor: Clear runs first, then the new link is formed, so the call makes
		/// up to three remote requests.
		/// </summary>
		public void SetRequestorForPurchaseRequestById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Forming first and clearing after would find the new user and break the link just
			// formed.
			ClearRequestorForPurchaseRequestById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("RequestorForPurchaseRequest"), parentId, new global::System.Guid[]{childId});
		}
		public Stockroom GetCheckStockroomForPurchaseRequest(PurchaseRequest purchaseRequest, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return GetCheckStockroomForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Same single-valued lookup as the requestor: the first linked stockroom or null.
		/// </summary>
		public Stockroom GetCheckStockroomForPurchaseRequestById(global::System.Guid purchaseRequestId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			Stockroom[] stockrooms = (Stockroom[]) ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "CheckStockroomForPurchaseRequest", typeof (PurchaseRequest), typeof (Stockroom), nsName, token, useHttps);
			if (stockrooms.Length > 0)
			{
				return stockrooms[0];
			}
			return null;
		}

		public void ClearCheckStockroomForPurchaseRequest(PurchaseRequest purchaseRequest, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ClearCheckStockroomForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the stockroom returned by the lookup; with none linked no call is made.
		/// </summary>
		public void ClearCheckStockroomForPurchaseRequestById(global::System.Guid purchaseRequestId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			Stockroom Stockroom = GetCheckStockroomForPurchaseRequestById( purchaseRequestId, nsName, token, useHttps);
			if(Stockroom != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CheckStockroomForPurchaseRequest"), purchaseRequestId, new global::System.Guid[]{Stockroom.Id});
			}
		}

		public void SetCheckStockroomForPurchaseRequest(PurchaseRequest purchaseRequest, Stockroom checkStockroom, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SetCheckStockroomForPurchaseRequestById(purchaseRequest.Id, checkStockroom.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear-then-form, giving the request one checked stockroom after the call.
		/// </summary>
		public void SetCheckStockroomForPurchaseRequestById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearCheckStockroomForPurchaseRequestById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("CheckStockroomForPurchaseRequest"), parentId, new global::System.Guid[]{childId});
		}
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPurchaseRequest(PurchaseRequest purchaseRequest, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Multi-valued link: the full associated array is returned, cast from the untyped result.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPurchaseRequestById(global::System.Guid purchaseRequestId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "ServiceDeskChangesAffectingResourceForPurchaseRequest", typeof (PurchaseRequest), typeof (ServiceDeskChange), nsName, token, useHttps);
		}


		public void ClearServiceDeskChangesAffectingResourceForPurchaseRequest(PurchaseRequest purchaseRequest, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every linked change in one BreakAssociation call, using GUIDs built from the
		/// fetched resources.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForPurchaseRequestById(global::System.Guid purchaseRequestId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskChange[] serviceDeskChanges = GetServiceDeskChangesAffectingResourceForPurchaseRequestById( purchaseRequestId, nsName, token, useHttps);
			// Null or empty results send nothing, so clearing an unlinked request is a read only.
			if ( (serviceDeskChanges != null) && (serviceDeskChanges.Length > 0) )
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPurchaseRequest"), purchaseRequestId, ServiceHelper.BuildGuidsFromResources(serviceDeskChanges));
			}
		}

		public void RemoveServiceDeskChangesAffectingResourceForPurchaseRequest(ServiceDeskChange[] serviceDeskChangesAffectingResource, PurchaseRequest purchaseRequest, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForPurchaseRequestById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), purchaseRequest.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the given change links; a null or empty id array makes no server call.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForPurchaseRequestById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid purchaseRequestId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			if ( (serviceDeskChangesAffectingResourceIds != null) && (serviceDeskChangesAffectingResourceIds.Length > 0) )
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPurchaseRequest"), purchaseRequestId, serviceDeskChangesAffectingResourceIds);
			}
		}

		public void SetServiceDeskChangesAffectingResourceForPurchaseRequest(PurchaseRequest purchaseRequest, ServiceDeskChange serviceDeskChangesAffectingResource, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SetServiceDeskChangesAffectingResourceForPurchaseRequestById(purchaseRequest.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Because Clear removes every linked change first, this leaves exactly one change linked
		/// rather than adding to the set; use FormAssociation directly to add.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForPurchaseRequestById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearServiceDeskChangesAffectingResourceForPurchaseRequestById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPurchaseRequest"), parentId, new global::System.Guid[]{childId});
		}
		public ServiceDeskProblem[] GetServiceDeskProblemsForPurchaseRequest(PurchaseRequest purchaseRequest, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return GetServiceDeskProblemsForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Same multi-valued lookup as the changes, for problem resources.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForPurchaseRequestById(global::System.Guid purchaseRequestId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "ServiceDeskProblemsForPurchaseRequest", typeof (PurchaseRequest), typeof (ServiceDeskProblem), nsName, token, useHttps);
		}


		public void ClearServiceDeskProblemsForPurchaseRequest(PurchaseRequest purchaseRequest, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ClearServiceDeskProblemsForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Fetches all linked problems and breaks them together; nothing is sent when none are
		/// linked.
		/// </summary>
		public void ClearServiceDeskProblemsForPurchaseRequestById(global::System.Guid purchaseRequestId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForPurchaseRequestById( purchaseRequestId, nsName, token, useHttps);
			if ( (serviceDeskProblems != null) && (serviceDeskProblems.Length > 0) )
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPurchaseRequest"), purchaseRequestId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
			}
		}

		public void RemoveServiceDeskProblemsForPurchaseRequest(ServiceDeskProblem[] serviceDeskProblems, PurchaseRequest purchaseRequest, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			RemoveServiceDeskProblemsForPurchaseRequestById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), purchaseRequest.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed problem links, skipping the call for a null or empty array.
		/// </summary>
		public void RemoveServiceDeskProblemsForPurchaseRequestById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid purchaseRequestId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			if ( (serviceDeskProblemsIds != null) && (serviceDeskProblemsIds.Length > 0) )
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPurchaseRequest"), purchaseRequestId, serviceDeskProblemsIds);
			}
		}

		public void SetServiceDeskProblemsForPurchaseRequest(PurchaseRequest purchaseRequest, ServiceDeskProblem serviceDeskProblems, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SetServiceDeskProblemsForPurchaseRequestById(purchaseRequest.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears every problem link, then links the one child, so after the call the request has
		/// exactly one problem linked.
		/// </summary>
		public void SetServiceDeskProblemsForPurchaseRequestById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearServiceDeskProblemsForPurchaseRequestById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPurchaseRequest"), parentId, new global::System.Guid[]{childId});
		}
		public InventoryRule GetIsInstalledForPurchaseRequest(PurchaseRequest purchaseRequest, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return GetIsInstalledForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Single-valued lookup of an InventoryRule: the first linked rule, or null when none is
		/// linked.
		/// </summary>
		public InventoryRule GetIsInstalledForPurchaseRequestById(global::System.Guid purchaseRequestId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			InventoryRule[] inventoryRules = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "IsInstalledForPurchaseRequest", typeof (PurchaseRequest), typeof (InventoryRule), nsName, token, useHttps);
			if (inventoryRules.Length > 0)
			{
				return inventoryRules[0];
			}
			return null;
		}

		/// <summary>
		/// Passes the request Id to the ById clear method; the request must not be null.
		/// </summary>
		public void ClearIsInstalledForPurchaseRequest(PurchaseRequest purchaseRequest, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ClearIsInstalledForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
		}

	}
}
