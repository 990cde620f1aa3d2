/*
 * Wraps calls to a remote resource model service so callers can read and change links between
 * projects or purchase orders and inventory rules or stock rooms, and can fetch, save and delete
 * purchase orders. Each method gets a ResourceModelService from ServiceHelper.GetService using the
 * nsName, token and useHttps it was given. Overloads that take objects pass only their Id to the
 * ById forms. A Get reads linked children by association name, a Clear reads them and breaks those
 * links, and a Set clears first and then forms one new link. SavePurchaseOrder creates the
 * resource when its Id is empty, then sends its data classes in one save.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Components.Default.Security;

namespace ElroLia
{
	public partial class ResourceService
	{
		//---------------------------------------------------------------------
		// 
		// IsInstalledForProject
		// 
		//---------------------------------------------------------------------

		public void ClearIsInstalledForProjectById(global::System.Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Removes whatever single rule is currently linked to the project under
			// IsInstalledForProject. The lookup runs first so that BreakAssociation receives the
			// exact child id, and no break is sent when no link exists.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);				
			InventoryRule associatedResource = GetIsInstalledForProjectById(projectId, nsName, token, useHttps);
			if (associatedResource != null)
			{
				// The association is picked by the GUID that EnumHelper maps from its name, and
				// the lookup above uses the same name string, so both must name the same
				// association or the break misses the link.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForProject"), projectId, new Guid[] {associatedResource.Id});
			}
		}
		
		/// <summary>
		/// Only project.Id and isInstalled.Id are read, so both arguments must be non-null or a
		/// NullReferenceException is thrown before any service call.
		/// </summary>
		public void SetIsInstalledForProject(Project project, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForProjectById(project.Id, isInstalled.Id, nsName, token, useHttps);				
		}

		public void SetIsInstalledForProjectById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This service is used only after Clear returns; Clear obtains its own service for the
			// lookup and the break.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);				
			// Clearing before forming keeps the association single valued: if the project was
			// linked to rule A and this sets rule B, A's link is broken first, so a later Get
			// returns B.
			ClearIsInstalledForProjectById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForProject"), parentId, new Guid[] {childId});
		}

		//---------------------------------------------------------------------
		// 
		// IsApplicableForProject
		// 
		//---------------------------------------------------------------------

		public InventoryRule GetIsApplicableForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only project.Id is passed on, so project must be non-null.
			return GetIsApplicableForProjectById(project.Id, nsName, token, useHttps);
		}
		
		public InventoryRule GetIsApplicableForProjectById(global::System.Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The type names are looked up by full name. They must match the ElroLia namespace,
			// or Type.GetType returns null.
			InventoryRule[] resources = 
				(InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				projectId, 
				"IsApplicableForProject", 
				Type.GetType("ElroLia.Project"), 
				Type.GetType("ElroLia.InventoryRule"), 
				nsName, token, useHttps);

			// Only the first linked rule is returned, and an empty result yields null; the Clear
			// methods test for that null before breaking a link. If two rules were linked, the
			// second is not returned here.
			if (resources.Length > 0)
				return resources[0];
			else
				return null;
		}

		public void ClearIsApplicableForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Delegates by id, so the project object itself is not sent to the service.
			ClearIsApplicableForProjectById(project.Id, nsName, token, useHttps);				
		}

		public void ClearIsApplicableForProjectById(global::System.Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);				
			// Reads the current link through the single-valued Get, so only the first returned
			// rule is unlinked; with two rules linked, one call leaves the second in place.
			InventoryRule associatedResource = GetIsApplicableForProjectById(projectId, nsName, token, useHttps);
			if (associatedResource != null)
			{
				// The id array holds exactly one GUID, the rule found by the lookup.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForProject"), projectId, new Guid[] {associatedResource.Id});
			}
		}
		
		public void SetIsApplicableForProject(Project project, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the two Ids are used; the InventoryRule object's other fields are not sent.
			SetIsApplicableForProjectById(project.Id, isApplicable.Id, nsName, token, useHttps);				
		}

		public void SetIsApplicableForProjectById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);				
			// Breaking the existing link first means the project ends with childId as its
			// applicable rule rather than gaining an additional one.
			ClearIsApplicableForProjectById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForProject"), parentId, new Guid[] {childId});
		}

		//---------------------------------------------------------------------
		// 
		// DefaultPackageRuleForProject
		// 						
		//---------------------------------------------------------------------

		public InventoryRule[] GetDefaultPackageRuleForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Unlike the single-valued groups, this returns an array, so the caller receives every
			// default package rule and not just the first.
			return GetDefaultPackageRuleForProjectById(project.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The whole array from ServiceHelper is returned as is; no first-element selection or null
		/// substitution happens here.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForProjectById(global::System.Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				projectId, 
				"DefaultPackageRuleForProject", 
				Type.GetType("ElroLia.Project"), 
				Type.GetType("ElroLia.InventoryRule"), 
				nsName, token, useHttps);
		}

		public void ClearDefaultPackageRuleForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForProjectById(project.Id, nsName, token, useHttps);				
		}

		public void ClearDefaultPackageRuleForProjectById(global::System.Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);				
			// All currently linked rules are fetched and turned into one Guid array, so a single
			// BreakAssociation call removes every default package rule link at once.
			InventoryRule[] associatedResources = GetDefaultPackageRuleForProjectById(projectId, nsName, token, useHttps);
			// A null or empty result sends nothing, so clearing a project with no default package
			// rules makes no break call.
			if ((associatedResources != null) && (associatedResources.Length > 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForProject"), projectId, ServiceHelper.BuildGuidsFromResources(associatedResources));
			}
		}
		
		public void RemoveDefaultPackageRuleForProject(InventoryRule[] defaultPackageRule, Project project, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The rule objects are reduced to their ids by ServiceHelper.BuildGuidsFromResources
			// before delegating; project must be non-null.
			RemoveDefaultPackageRuleForProjectById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), project.Id, nsName, token, useHttps);				
		}
		
		/// <summary>
		/// Removes only the links to the given rule ids and leaves the others; with rules A, B and
		/// C linked and ids holding only B, A and C stay linked.
		/// </summary>
		public void RemoveDefaultPackageRuleForProjectById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);				
			// Null or empty ids cause no service call, though a service is still obtained just
			// above.
			if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForProject"), projectId, defaultPackageRuleIds);
			}
		}
		
		public void SetDefaultPackageRuleForProject(Project project, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Adds one rule by id; the defaultPackageRule object must be non-null.
			SetDefaultPackageRuleForProjectById(project.Id, defaultPackageRule.Id, nsName, token, useHttps);				
		}

		public void SetDefaultPackageRuleForProjectById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);				
			// Although this association holds many rules, Set clears all of them first, so linking
			// rule D to a project that had A and B leaves D as its only default package rule.
			ClearDefaultPackageRuleForProjectById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForProject"), parentId, new Guid[] {childId});
		}

		//---------------------------------------------------------------------
		// 
		// PurchaseOrder 							
		//---------------------------------------------------------------------

		public PurchaseOrder[] GetPurchaseOrderByIds(Guid[] ids, PurchaseOrderDataClasses [] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Passes the ids and fetchDataWith through to ServiceHelper with the PurchaseOrder
			// type, then casts the returned array to PurchaseOrder[].
			return (PurchaseOrder[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.PurchaseOrder"), nsName, token, useHttps);
		}

		public PurchaseOrder[] GetAllPurchaseOrders(PurchaseOrderDataClasses [] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same cast as the by-id fetch, but with no id filter, so every purchase order
			// resource visible through this service is requested.
			return (PurchaseOrder[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.PurchaseOrder"), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Saves in two phases: an order with an empty Id is first created on the server to get its
		/// identity, then each included data class is packed into one ResourceData and sent with
		/// SaveResource. Dirty flags are cleared only after SaveResource returns, so if it throws
		/// they stay set and a later retry sends the same classes again.
		/// </summary>
		public Guid SavePurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);				
			// isCreate widens every include test below: on create a data class is sent whenever it
			// is non-null, whether or not it is marked dirty; on update only dirty classes are
			// sent.
			bool isCreate = false;

			// check if this is a create						
			if (purchaseOrder.Id.Equals(Guid.Empty))
			{
				isCreate = true; 

				// create it on the server 
				PurchaseOrder newPurchaseOrder = (PurchaseOrder) ServiceHelper.CreateResource(purchaseOrder.Name, purchaseOrder.Description, purchaseOrder.ParentFolderGUID, Type.GetType("ElroLia.PurchaseOrder"), nsName, token, useHttps);

				// new objet gets back the id 				
				purchaseOrder.SetProtectedInfo("_id", newPurchaseOrder.Id);  
				// These server values, together with the id set just above, make purchaseOrder
				// match the created resource before the payload is built from it, and they remain
				// on the caller's object after the method returns.
				purchaseOrder.OwnerNSGUID = newPurchaseOrder.OwnerNSGUID; 
				purchaseOrder.CreateDate = newPurchaseOrder.CreateDate; 
				purchaseOrder.CreatedBy = newPurchaseOrder.CreatedBy; 
			}

			// create resource data 
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(purchaseOrder);

			// This will be filled below in appropriate places
			ArrayList aDataClasses = new ArrayList();
			// One row list is shared by every multi-valued data class: it is cleared before each
			// is filled, and ToArray copies its contents into a new array, so rows from one class
			// never carry over into the next.
			ArrayList dataRows = new ArrayList();

			// AssociatedDocuments		
			if (!(purchaseOrder.AssociatedDocuments == null || (!isCreate && !purchaseOrder.IsDirty("AssociatedDocuments"))))
			{
				// The include test skips a class when it is null, or when this is an update and
				// the class is not dirty; for example, an update where only Audit is dirty sends
				// Audit alone.
				AssociatedDocuments [] aAssociatedDocuments = purchaseOrder.AssociatedDocuments;
				
				// associate the data with its data class GUID
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "AssociatedDocuments";             				
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");

				// now just copy the data rows into this 
				dataRows.Clear(); 
				foreach (AssociatedDocuments item in aAssociatedDocuments)
				{
					// Null entries are skipped, so an array of three with one null produces two
					// rows. An array holding only nulls still has a non-zero Length, so it takes
					// the else branch and sends an empty row array instead of removing the class.
					if (item != null)
						dataRows.Add(item.MyDataRow); 
				}
				
				// did user delete all data rows
				if (aAssociatedDocuments.Length == 0)
				{
					// delete this data class from this resource
					service.RemoveDataClassFromResource(purchaseOrder.Id, dataClass.DataClassGUID);
				}
				else
				{
					// set the rows 
					dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				}

				// The class is added in both branches; after a removal it goes into the payload
				// with no rows assigned.
				aDataClasses.Add(dataClass);
			}
			
			// Audit		
			if (!(purchaseOrder.Audit == null || (!isCreate && !purchaseOrder.IsDirty("Audit"))))
			{
				Audit [] aAudit = purchaseOrder.Audit;
				
				// associate the data with its data class GUID
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "Audit";             				
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

				// now just copy the data rows into this 
				dataRows.Clear(); 
				// Same row copying as for AssociatedDocuments, into the list cleared just above.
				foreach (Audit item in aAudit)
				{
					if (item != null)
						dataRows.Add(item.MyDataRow); 
				}
				
				// did user delete all data rows
				if (aAudit.Length == 0)
				{
					// delete this data class from this resource
					service.RemoveDataClassFromResource(purchaseOrder.Id, dataClass.DataClassGUID);
				}
				else
				{
					// set the rows 
					dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				}

				// An empty Audit array triggers RemoveDataClassFromResource immediately, as a
				// separate call made before SaveResource, so that removal has already been sent
				// even if the final save fails.
				aDataClasses.Add(dataClass);
			}
			
			// Comment		
			if (!(purchaseOrder.Comment == null || (!isCreate && !purchaseOrder.IsDirty("Comment"))))
			{
				// Comment is single valued: its one MyDataRow is wrapped in a one-element array,
				// and there is no empty-means-remove path, so a non-null Comment is always sent as
				// exactly one row.
				Comment aComment = purchaseOrder.Comment;
				
				// associate the data with its data class GUID
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "Comment";             				
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");

				// data class is single valued
				dataClass.DataRows = new DataClassRowData[] {aComment.MyDataRow};
				aDataClasses.Add(dataClass);
			}
			
			// LineItems		
			if (!(purchaseOrder.LineItems == null || (!isCreate && !purchaseOrder.IsDirty("LineItems"))))
			{
				LineItems [] aLineItems = purchaseOrder.LineItems;
				
				// associate the data with its data class GUID
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "LineItems";             				
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("LineItems");

				// now just copy the data rows into this 
				dataRows.Clear(); 
				// Null line items are dropped, so the row count can be lower than
				// aLineItems.Length.
				foreach (LineItems item in aLineItems)
				{
					if (item != null)
						dataRows.Add(item.MyDataRow); 
				}
				
				// did user delete all data rows
				if (aLineItems.Length == 0)
				{
					// delete this data class from this resource
					service.RemoveDataClassFromResource(purchaseOrder.Id, dataClass.DataClassGUID);
				}
				else
				{
					// set the rows 
					dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				}

				// A zero-length LineItems array on a dirty update is removed on the server first
				// and then still listed in the payload without rows.
				aDataClasses.Add(dataClass);
			}
			
			// ParentLines		
			if (!(purchaseOrder.ParentLines == null || (!isCreate && !purchaseOrder.IsDirty("ParentLines"))))
			{
				ParentLines [] aParentLines = purchaseOrder.ParentLines;
				
				// associate the data with its data class GUID
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "ParentLines";             				
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ParentLines");

				// now just copy the data rows into this 
				dataRows.Clear(); 
				foreach (ParentLines item in aParentLines)
				{
					// Same null filtering as the other multi-valued classes; the list was cleared
					// just above, so no LineItems rows remain in it.
					if (item != null)
						dataRows.Add(item.MyDataRow); 
				}
				
				// did user delete all data rows
				if (aParentLines.Length == 0)
				{
					// delete this data class from this resource
					service.RemoveDataClassFromResource(purchaseOrder.Id, dataClass.DataClassGUID);
				}
				else
				{
					// set the rows 
					dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				}

				// ParentLines follows the same remove-on-empty and add-in-both-branches rules as
				// the other multi-valued classes.
				aDataClasses.Add(dataClass);
			}
			
			// PurchaseOrderInformation		
			if (!(purchaseOrder.PurchaseOrderInformation == null || (!isCreate && !purchaseOrder.IsDirty("PurchaseOrderInformation"))))
			{
				// Single valued like Comment: one MyDataRow in a one-element array, with no
				// removal path.
				PurchaseOrderInformation aPurchaseOrderInformation = purchaseOrder.PurchaseOrderInformation;
				
				// associate the data with its data class GUID
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "PurchaseOrderInformation";             				
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PurchaseOrderInformation");

				// data class is single valued
				dataClass.DataRows = new DataClassRowData[] {aPurchaseOrderInformation.MyDataRow};
				aDataClasses.Add(dataClass);
			}

			// now, actually save it on the server		
			resourceData.ClassData = (DataClassData[]) aDataClasses.ToArray(typeof(DataClassData));
			service.SaveResource(resourceData);			

			// success!
			purchaseOrder.ClearDirtyAttributes();

			// Returns the ResourceGUID of the payload, which was built from purchaseOrder after
			// any create had set its id.
			return resourceData.ResourceGUID;	

		}

		public void DeletePurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only Id is read, so purchaseOrder must be non-null.
			DeletePurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}

		public void DeletePurchaseOrderById(Guid purchaseOrderId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Deletes with a single DeleteResource call; this code breaks no stock room or rule
			// links before the delete.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);				

			// delete this resource
			service.DeleteResource(purchaseOrderId);
		}

		//---------------------------------------------------------------------
		// 
		// ReceiveToStockroomForPurchaseOrder
		// 
		//---------------------------------------------------------------------

		public StockRoom GetReceiveToStockroomForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Delegates by id; purchaseOrder must be non-null.
			return GetReceiveToStockroomForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the first stock room linked to the order, or null when none is linked; the Clear
		/// and Set methods below rely on that null to decide whether to break a link.
		/// </summary>
		public StockRoom GetReceiveToStockroomForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			StockRoom[] resources = 
				(StockRoom[]) ServiceHelper.GetAssociatedResourcesForParent(
				purchaseOrderId, 
				"ReceiveToStockroomForPurchaseOrder", 
				Type.GetType("ElroLia.PurchaseOrder"), 
				Type.GetType("ElroLia.StockRoom"), 
				nsName, token, useHttps);

			// With more than one linked stock room, only resources[0] is returned.
			if (resources.Length > 0)
				return resources[0];
			else
				return null;
		}

		public void ClearReceiveToStockroomForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearReceiveToStockroomForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);				
		}

		public void ClearReceiveToStockroomForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);				
			// The current stock room is found first so its id can be passed to BreakAssociation;
			// no break is sent when the lookup returns null.
			StockRoom associatedResource = GetReceiveToStockroomForPurchaseOrderById(purchaseOrderId, nsName, token, useHttps);
			if (associatedResource != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ReceiveToStockroomForPurchaseOrder"), purchaseOrderId, new Guid[] {associatedResource.Id});
			}
		}
		
		public void SetReceiveToStockroomForPurchaseOrder(PurchaseOrder purchaseOrder, StockRoom receiveToStockroom, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only purchaseOrder.Id and receiveToStockroom.Id are used, so both must be non-null.
			SetReceiveToStockroomForPurchaseOrderById(purchaseOrder.Id, receiveToStockroom.Id, nsName, token, useHttps);				
		}

		public void SetReceiveToStockroomForPurchaseOrderById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);				
			// Breaking the old link before forming the new one keeps one linked stock room;
			// switching from room R1 to room R2 leaves only R2 linked.
			ClearReceiveToStockroomForPurchaseOrderById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ReceiveToStockroomForPurchaseOrder"), parentId, new Guid[] {childId});
		}

		//---------------------------------------------------------------------
		// 
		// IsInstalledForPurchaseOrder
		// 
		//---------------------------------------------------------------------

		public InventoryRule GetIsInstalledForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Same first-or-null lookup as the project version, but keyed by a purchase order id and
		/// the IsInstalledForPurchaseOrder association name.
		/// </summary>
		public InventoryRule GetIsInstalledForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = 
				(InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				purchaseOrderId, 
				"IsInstalledForPurchaseOrder", 
				Type.GetType("ElroLia.PurchaseOrder"), 
				Type.GetType("ElroLia.InventoryRule"), 
				nsName, token, useHttps);

			// An empty result returns null rather than throwing, so callers can treat null as no
			// installed rule.
			if (resources.Length > 0)
				return resources[0];
			else
				return null;
		}

		public void ClearIsInstalledForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);				
		}

		public void ClearIsInstalledForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);				
			// Reads the current link through the first-or-null Get, so at most one rule is
			// unlinked per call.
			InventoryRule associatedResource = GetIsInstalledForPurchaseOrderById(purchaseOrderId, nsName, token, useHttps);
			if (associatedResource != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPurchaseOrder"), purchaseOrderId, new Guid[] {associatedResource.Id});
			}
		}
		
		public void SetIsInstalledForPurchaseOrder(PurchaseOrder purchaseOrder, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the two Ids are passed on; both objects must be non-null.
			SetIsInstalledForPurchaseOrderById(purchaseOrder.Id, isInstalled.Id, nsName, token, useHttps);				
		}

		public void SetIsInstalledForPurchaseOrderById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);				
			// Clearing first keeps a single installed rule per purchase order, as in the project
			// group.
			ClearIsInstalledForPurchaseOrderById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPurchaseOrder"), parentId, new Guid[] {childId});
		}

		//---------------------------------------------------------------------
		// 
		// IsApplicableForPurchaseOrder
		// 
		//---------------------------------------------------------------------

		public InventoryRule GetIsApplicableForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// First-or-null lookup under IsApplicableForPurchaseOrder, mirroring the project version
		/// with PurchaseOrder as the parent type.
		/// </summary>
		public InventoryRule GetIsApplicableForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = 
				(InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				purchaseOrderId, 
				"IsApplicableForPurchaseOrder", 
				Type.GetType("ElroLia.PurchaseOrder"), 
				Type.GetType("ElroLia.InventoryRule"), 
				nsName, token, useHttps);

			// Only the first linked rule is returned; null means no link.
			if (resources.Length > 0)
				return resources[0];
			else
				return null;
		}

		public void ClearIsApplicableForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);				
		}

		public void ClearIsApplicableForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);				
			// Finds the single current rule so its id can go into a one-element array for
			// BreakAssociation.
			InventoryRule associatedResource = GetIsApplicableForPurchaseOrderById(purchaseOrderId, nsName, token, useHttps);
			if (associatedResource != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPurchaseOrder"), purchaseOrderId, new Guid[] {associatedResource.Id});
			}
		}
		
		public void SetIsApplicableForPurchaseOrder(PurchaseOrder purchaseOrder, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForPurchaseOrderById(purchaseOrder.Id, isApplicable.Id, nsName, token, useHttps);				
		}

		public void SetIsApplicableForPurchaseOrderById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);				
			// Breaking the existing link first means the order ends with childId as its applicable
			// rule rather than gaining an additional one.
			ClearIsApplicableForPurchaseOrderById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPurchaseOrder"), parentId, new Guid[] {childId});
		}

		//---------------------------------------------------------------------
		// 
		// DefaultPackageRuleForPurchaseOrder
		// 						
		//---------------------------------------------------------------------

		public InventoryRule[] GetDefaultPackageRuleForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the whole array of linked rules for the order, with no first-element selection.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(
				purchaseOrderId, 
				"DefaultPackageRuleForPurchaseOrder", 
				Type.GetType("ElroLia.PurchaseOrder"), 
				Type.GetType("ElroLia.InventoryRule"), 
				nsName, token, useHttps);
		}

		public void ClearDefaultPackageRuleForPurchaseOrder(PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForPurchaseOrderById(purchaseOrder.Id, nsName, token, useHttps);				
		}

		public void ClearDefaultPackageRuleForPurchaseOrderById(global::System.Guid purchaseOrderId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);				
			// Every linked rule is fetched and unlinked in one call; a null or empty result sends
			// nothing.
			InventoryRule[] associatedResources = GetDefaultPackageRuleForPurchaseOrderById(purchaseOrderId, nsName, token, useHttps);
			if ((associatedResources != null) && (associatedResources.Length > 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPurchaseOrder"), purchaseOrderId, ServiceHelper.BuildGuidsFromResources(associatedResources));
			}
		}
		
		public void RemoveDefaultPackageRuleForPurchaseOrder(InventoryRule[] defaultPackageRule, PurchaseOrder purchaseOrder, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The rule objects are reduced to ids by ServiceHelper before delegating;
			// purchaseOrder must be non-null.
			RemoveDefaultPackageRuleForPurchaseOrderById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), purchaseOrder.Id, nsName, token, useHttps);				
		}
		
		/// <summary>
		/// Breaks only the listed ids and leaves other default package rules linked; null or empty
		/// ids send no call.
		/// </summary>
		public void RemoveDefaultPackageRuleForPurchaseOrderById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid purchaseOrderId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);				
			if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPurchaseOrder"), purchaseOrderId, defaultPackageRuleIds);
			}
		}
		
		public void SetDefaultPackageRuleForPurchaseOrder(PurchaseOrder purchaseOrder, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackageRuleForPurchaseOrderById(purchaseOrder.Id, defaultPackageRule.Id, nsName, token, useHttps);				
		}

		public void SetDefaultPackageRuleForPurchaseOrderById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);				
			// Clears all existing default package rules first, so after the call childId is the
			// order's only linked rule even though the association can hold several.
			ClearDefaultPackageRuleForPurchaseOrderById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPurchaseOrder"), parentId, new Guid[] {childId});
		}

	}
}
