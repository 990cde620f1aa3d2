using System;
using System.Collections;
using System.Xml.Serialization;

using JalteZa.Components.Default; 
using JalteZa.Components.Default.Security; 
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region Generated wrapper class
	/// <summary>
	/// <p>This class wraps the methods to perform security and resource operations based/ bounded
	/// to the current user.<br><br>This disambiguates associations between resources
	/// that high-level developers don't need care about.<br><br>
	/// 
		/// </summary>		
	public partial class ResourceService {
        #region Resource 'PurchaseRequest' methods

		/// <summary>
		/// Delete a PurchaseRequest
		/// </summary>
		/// <param name="purchaseRequest">The parent purchaseRequest of type PurchaseRequest.</param>
        public void DeletePurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token, bool useHttps) {
            // The PurchaseRequest must be non-null; only its Id is used.
            DeletePurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// Delete a PurchaseRequest
		/// </summary>
		/// <param name="purchaseRequestId">The parent purchaseRequestId of type Guid.</param>
		public void DeletePurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token, bool useHttps) {
            // Each call fetches a service bound to nsName, token and useHttps, so the delete runs
            // with that token's rights.
            ResourceModelService   svc = ServiceHelper.GetService(nsName, token, useHttps);
            svc.DeleteResource(purchaseRequestId);
		}
		#endregion


        #region Resource 'User' methods

		/// <summary>
		/// Gets the requestorForPurchaseRequest associated with this resource as child
		/// </summary>
		/// <remarks>
		/// The cardinality [1..1].[0..*]
		/// requestorForPurchaseRequest
		/// </remarks>
		/// <returns>The requestorForPurchaseRequest of type User.</returns>
		/// <param name="purchaseRequest">The purchaseRequest of type PurchaseRequest.</param>
        public User GetRequestorForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetRequestorForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// Gets the requestorForPurchaseRequest associated with this resource as child
		/// </summary>
		/// <remarks>
		/// The cardinality [1..1].[0..*]
		/// requestorForPurchaseRequest
		/// </remarks>
		/// <returns>The requestorForPurchaseRequest of type User.</returns>
		/// <param name="purchaseRequestId">The purchaseRequestId of type Guid.</param>
		public User GetRequestorForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token, bool useHttps) {
			// Returns the first associated User, or null when none is linked. If several are
			// linked, which one comes first depends on the order the service returns.
			User[] user = (User[]) ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "RequestorForPurchaseRequest", typeof(ElroLia.PurchaseRequest), typeof(ElroLia.User), nsName, token, useHttps);
			if (user.Length > 0) {
				return user[0];
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Clears the RequestorForPurchaseRequest 
		/// </summary>
		/// <remarks>
		/// The cardinality [1..1].[0..*]
		/// </remarks>
		/// <param name="purchaseRequest">The parent purchaseRequest of type PurchaseRequest.</param>
        public void ClearRequestorForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearRequestorForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// Clears RequestorForPurchaseRequest the reference.
		/// </summary>
		/// <param name="purchaseRequestId">The parent purchaseRequestId of type Guid.</param>
		public void ClearRequestorForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService   svc = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the first associated User is looked up, so only that one link is broken even if
			// the service holds several.
			User cur = GetRequestorForPurchaseRequestById(purchaseRequestId, nsName, token, useHttps);
            if (cur != null){
                // BreakAssociation is only called when a link exists, so clearing an unlinked
                // request makes no change.
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("RequestorForPurchaseRequest"), purchaseRequestId, new Guid[]{cur.Id});
			}
		}
		
		
		/// <summary>
		/// Associate the resource User to a PurchaseRequest as a child.
		/// </summary>
		/// <remarks>
		/// The cardinality [1..1] - [0..*]
		/// requestorForPurchaseRequest
		/// </remarks>
		/// <param name="purchaseRequest">The parent PurchaseRequest.</param>
		/// <param name="requestor">The child User.</param>
        public void SetRequestorForPurchaseRequest(PurchaseRequest purchaseRequest, User requestor, string nsName, ProxySecurityToken token, bool useHttps) {
            SetRequestorForPurchaseRequestById(purchaseRequest.Id, requestor.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// Associate the resource User to a PurchaseRequest.
		/// </summary>
		/// <param name="parentId">The GUID of the parent.</param>
		/// <param name="childId">The child Id.</param>
		public void SetRequestorForPurchaseRequestById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService   svc = ServiceHelper.GetService(nsName, token, useHttps);
            // The old link is broken first so the parent keeps at most one requestor;
            // FormAssociation alone would add a second. The clear and form are two separate remote
            // calls, so a failure between them leaves the request with no requestor.
            ClearRequestorForPurchaseRequestById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("RequestorForPurchaseRequest"), parentId, new Guid[]{childId});
		}
		#endregion


        #region Resource 'StockRoom' methods

		/// <summary>
		/// Gets the checkStockRoomForPurchaseRequest associated with this resource as child
		/// </summary>
		/// <remarks>
		/// The cardinality [1..1].[0..*]
		/// checkStockRoomForPurchaseRequest
		/// </remarks>
		/// <returns>The checkStockRoomForPurchaseRequest of type StockRoom.</returns>
		/// <param name="purchaseRequest">The purchaseRequest of type PurchaseRequest.</param>
        public StockRoom GetCheckStockRoomForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetCheckStockRoomForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// Gets the checkStockRoomForPurchaseRequest associated with this resource as child
		/// </summary>
		/// <remarks>
		/// The cardinality [1..1].[0..*]
		/// checkStockRoomForPurchaseRequest
		/// </remarks>
		/// <returns>The checkStockRoomForPurchaseRequest of type StockRoom.</returns>
		/// <param name="purchaseRequestId">The purchaseRequestId of type Guid.</param>
		public StockRoom GetCheckStockRoomForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token, bool useHttps) {
			// Returns the first associated StockRoom, or null when none is linked.
			StockRoom[] stockRoom = (StockRoom[]) ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "CheckStockRoomForPurchaseRequest", typeof(ElroLia.PurchaseRequest), typeof(ElroLia.StockRoom), nsName, token, useHttps);
			if (stockRoom.Length > 0) {
				return stockRoom[0];
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Clears the CheckStockRoomForPurchaseRequest 
		/// </summary>
		/// <remarks>
		/// The cardinality [1..1].[0..*]
		/// </remarks>
		/// <param name="purchaseRequest">The parent purchaseRequest of type PurchaseRequest.</param>
        public void ClearCheckStockRoomForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearCheckStockRoomForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// Clears CheckStockRoomForPurchaseRequest the reference.
		/// </summary>
		/// <param name="purchaseRequestId">The parent purchaseRequestId of type Guid.</param>
		public void ClearCheckStockRoomForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService   svc = ServiceHelper.GetService(nsName, token, useHttps);
			StockRoom cur = GetCheckStockRoomForPurchaseRequestById(purchaseRequestId, nsName, token, useHttps);
            if (cur != null){
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("CheckStockRoomForPurchaseRequest"), purchaseRequestId, new Guid[]{cur.Id});
			}
		}
		
		
		/// <summary>
		/// Associate the resource StockRoom to a PurchaseRequest as a child.
		/// </summary>
		/// <remarks>
		/// The cardinality [1..1] - [0..*]
		/// checkStockRoomForPurchaseRequest
		/// </remarks>
		/// <param name="purchaseRequest">The parent PurchaseRequest.</param>
		/// <param name="checkStockRoom">The child StockRoom.</param>
        public void SetCheckStockRoomForPurchaseRequest(PurchaseRequest purchaseRequest, StockRoom checkStockRoom, string nsName, ProxySecurityToken token, bool useHttps) {
            SetCheckStockRoomForPurchaseRequestById(purchaseRequest.Id, checkStockRoom.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// Associate the resource StockRoom to a PurchaseRequest.
		/// </summary>
		/// <param name="parentId">The GUID of the parent.</param>
		/// <param name="childId">The child Id.</param>
		public void SetCheckStockRoomForPurchaseRequestById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService   svc = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears the current stock room first to keep at most one per request; see
            // SetRequestorForPurchaseRequestById for the same ordering.
            ClearCheckStockRoomForPurchaseRequestById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("CheckStockRoomForPurchaseRequest"), parentId, new Guid[]{childId});
		}
		#endregion


        #region Resource 'InventoryRule' methods

		/// <summary>
		/// Gets the isInstalledForPurchaseRequest associated with this resource as child
		/// </summary>
		/// <remarks>
		/// The cardinality [1..1].[0..*]
		/// isInstalledForPurchaseRequest
		/// </remarks>
		/// <returns>The isInstalledForPurchaseRequest of type InventoryRule.</returns>
		/// <param name="purchaseRequest">The purchaseRequest of type PurchaseRequest.</param>
        public InventoryRule GetIsInstalledForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetIsInstalledForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// Gets the isInstalledForPurchaseRequest associated with this resource as child
		/// </summary>
		/// <remarks>
		/// The cardinality [1..1].[0..*]
		/// isInstalledForPurchaseRequest
		/// </remarks>
		/// <returns>The isInstalledForPurchaseRequest of type InventoryRule.</returns>
		/// <param name="purchaseRequestId">The purchaseRequestId of type Guid.</param>
		public InventoryRule GetIsInstalledForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token, bool useHttps) {
			// Returns the first associated InventoryRule, or null when none is linked.
			InventoryRule[] inventoryRule = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "IsInstalledForPurchaseRequest", typeof(ElroLia.PurchaseRequest), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
			if (inventoryRule.Length > 0) {
				return inventoryRule[0];
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Clears the IsInstalledForPurchaseRequest 
		/// </summary>
		/// <remarks>
		/// The cardinality [1..1].[0..*]
		/// </remarks>
		/// <param name="purchaseRequest">The parent purchaseRequest of type PurchaseRequest.</param>
        public void ClearIsInstalledForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearIsInstalledForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// Clears IsInstalledForPurchaseRequest the reference.
		/// </summary>
		/// <param name="purchaseRequestId">The parent purchaseRequestId of type Guid.</param>
		public void ClearIsInstalledForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService   svc = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule cur = GetIsInstalledForPurchaseRequestById(purchaseRequestId, nsName, token, useHttps);
            if (cur != null){
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPurchaseRequest"), purchaseRequestId, new Guid[]{cur.Id});
			}
		}
		
		
		/// <summary>
		/// Associate the resource InventoryRule to a PurchaseRequest as a child.
		/// </summary>
		/// <remarks>
		/// The cardinality [1..1] - [0..*]
		/// isInstalledForPurchaseRequest
		/// </remarks>
		/// <param name="purchaseRequest">The parent PurchaseRequest.</param>
		/// <param name="isInstalled">The child InventoryRule.</param>
        public void SetIsInstalledForPurchaseRequest(PurchaseRequest purchaseRequest, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
            SetIsInstalledForPurchaseRequestById(purchaseRequest.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// Associate the resource InventoryRule to a PurchaseRequest.
		/// </summary>
		/// <param name="parentId">The GUID of the parent.</param>
		/// <param name="childId">The child Id.</param>
		public void SetIsInstalledForPurchaseRequestById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService   svc = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears the current rule first to keep at most one per request under this
            // association.
            ClearIsInstalledForPurchaseRequestById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPurchaseRequest"), parentId, new Guid[]{childId});
		}
		#endregion


        #region Resource 'InventoryRule' methods

		/// <summary>
		/// Gets the isApplicableForPurchaseRequest associated with this resource as child
		/// </summary>
		/// <remarks>
		/// The cardinality [1..1].[0..*]
		/// isApplicableForPurchaseRequest
		/// </remarks>
		/// <returns>The isApplicableForPurchaseRequest of type InventoryRule.</returns>
		/// <param name="purchaseRequest">The purchaseRequest of type PurchaseRequest.</param>
        public InventoryRule GetIsApplicableForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetIsApplicableForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// Gets the isApplicableForPurchaseRequest associated with this resource as child
		/// </summary>
		/// <remarks>
		/// The cardinality [1..1].[0..*]
		/// isApplicableForPurchaseRequest
		/// </remarks>
		/// <returns>The isApplicableForPurchaseRequest of type InventoryRule.</returns>
		/// <param name="purchaseRequestId">The purchaseRequestId of type Guid.</param>
		public InventoryRule GetIsApplicableForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token, bool useHttps) {
			// Returns the first associated InventoryRule, or null when none is linked.
			InventoryRule[] inventoryRule = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "IsApplicableForPurchaseRequest", typeof(ElroLia.PurchaseRequest), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
			if (inventoryRule.Length > 0) {
				return inventoryRule[0];
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Clears the IsApplicableForPurchaseRequest 
		/// </summary>
		/// <remarks>
		/// The cardinality [1..1].[0..*]
		/// </remarks>
		/// <param name="purchaseRequest">The parent purchaseRequest of type PurchaseRequest.</param>
        public void ClearIsApplicableForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearIsApplicableForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// Clears IsApplicableForPurchaseRequest the reference.
		/// </summary>
		/// <param name="purchaseRequestId">The parent purchaseRequestId of type Guid.</param>
		public void ClearIsApplicableForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService   svc = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule cur = GetIsApplicableForPurchaseRequestById(purchaseRequestId, nsName, token, useHttps);
            if (cur != null){
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPurchaseRequest"), purchaseRequestId, new Guid[]{cur.Id});
			}
		}
		
		
		/// <summary>
		/// Associate the resource InventoryRule to a PurchaseRequest as a child.
		/// </summary>
		/// <remarks>
		/// The cardinality [1..1] - [0..*]
		/// isApplicableForPurchaseRequest
		/// </remarks>
		/// <param name="purchaseRequest">The parent PurchaseRequest.</param>
		/// <param name="isApplicable">The child InventoryRule.</param>
        public void SetIsApplicableForPurchaseRequest(PurchaseRequest purchaseRequest, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
            SetIsApplicableForPurchaseRequestById(purchaseRequest.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// Associate the resource InventoryRule to a PurchaseRequest.
		/// </summary>
		/// <param name="parentId">The GUID of the parent.</param>
		/// <param name="childId">The child Id.</param>
		public void SetIsApplicableForPurchaseRequestById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService   svc = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears the current rule first to keep at most one per request under this
            // association.
            ClearIsApplicableForPurchaseRequestById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPurchaseRequest"), parentId, new Guid[]{childId});
		}
		#endregion


        #region Resource 'InventoryRule' methods

		/// <summary>
		/// Gets the defaultPackageRuleForPurchaseRequest associated with this resource as child
		/// </summary>
		/// <remarks>
		/// The cardinality [0..1].[0..*]
		/// defaultPackageRuleForPurchaseRequest
		/// </remarks>
		/// <returns>The defaultPackageRuleForPurchaseRequest of type InventoryRule.</returns>
		/// <param name="purchaseRequest">The purchaseRequest of type PurchaseRequest.</param>
        public InventoryRule[] GetDefaultPackageRuleForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetDefaultPackageRuleForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// The defaultPackageRuleForPurchaseRequest associated with this resource as child
		/// </summary>
		/// <remarks>
		/// The cardinality [0..1].[0..*]
		/// defaultPackageRuleForPurchaseRequest
		/// </remarks>
		/// <returns>The defaultPackageRuleForPurchaseRequest of type InventoryRule.</returns>
		/// <param name="purchaseRequestId">The purchaseRequestId of type Guid.</param>
		public InventoryRule[] GetDefaultPackageRuleForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token, bool useHttps) {
			// Unlike the single-valued getters, this returns every associated rule as an array.
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(purchaseRequestId, "DefaultPackageRuleForPurchaseRequest", typeof(ElroLia.PurchaseRequest), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears the DefaultPackageRuleForPurchaseRequest 
		/// </summary>
		/// <remarks>
		/// The cardinality [0..1].[0..*]
		/// </remarks>
		/// <param name="purchaseRequest">The parent purchaseRequest of type PurchaseRequest.</param>
        public void ClearDefaultPackageRuleForPurchaseRequest(PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearDefaultPackageRuleForPurchaseRequestById(purchaseRequest.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// Clears the DefaultPackageRuleForPurchaseRequest the reference.
		/// </summary>
		/// <param name="purchaseRequestId">The parent purchaseRequestId of type Guid.</param>
		public void ClearDefaultPackageRuleForPurchaseRequestById(Guid purchaseRequestId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService   svc = ServiceHelper.GetService(nsName, token, useHttps);
			// All linked rules are collected so one BreakAssociation call removes them all.
			InventoryRule[] cur = GetDefaultPackageRuleForPurchaseRequestById(purchaseRequestId, nsName, token, useHttps);
			// Nothing is sent to the service when no rules are linked.
			if(cur != null && cur.Length > 0)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPurchaseRequest"), purchaseRequestId, ServiceHelper.BuildGuidsFromResources(cur));
            }
		}
		
		/// <summary>
		/// Removes an array of InventoryRule associated to given PurchaseRequest.
		/// </summary>
		/// <remarks>
		/// The cardinality [0..1].[0..*]
		/// </remarks>
		/// <param name="defaultPackageRule">An array (or collection) of types InventoryRule associated to the given purchaseRequest.</param>
		/// <param name="purchaseRequest">The PurchaseRequest instance.</param>
        public void RemoveDefaultPackageRuleForPurchaseRequest(InventoryRule[] defaultPackageRule, PurchaseRequest purchaseRequest, string nsName, ProxySecurityToken token, bool useHttps) {
            // Converts the rule objects to their Ids; only those links are broken, others stay.
            RemoveDefaultPackageRuleForPurchaseRequestById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), purchaseRequest.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// Removes the DefaultPackageRuleForPurchaseRequest to the given PurchaseRequest.
		/// </summary>
		/// <param name="defaultPackageRuleIds">An array (or collection) of Guids which represents the Ids of the DefaultPackageRuleForPurchaseRequest.</param>
		/// <param name="purchaseRequestId">The Guid of the purchaseRequest to remove the association.</param>
		public void RemoveDefaultPackageRuleForPurchaseRequestById(Guid[] defaultPackageRuleIds, Guid purchaseRequestId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService   svc = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id array is ignored, so no remote break is attempted.
			if(defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPurchaseRequest"),purchaseRequestId, defaultPackageRuleIds);
			}
		}
		
		/// <summary>
		/// Associate the resources InventoryRule to a PurchaseRequest as a child
		/// </summary>
		/// <remarks>
		/// The cardinality [0..1] - [0..*]
		/// defaultPackageRuleForPurchaseRequest
		/// </remarks>
		/// <param name="purchaseRequest">The parent PurchaseRequest.</param>
		/// <param name="defaultPackageRule">The child InventoryRule.</param>
        public void SetDefaultPackageRuleForPurchaseRequest(PurchaseRequest purchaseRequest, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps) {
            SetDefaultPackageRuleForPurchaseRequestById(purchaseRequest.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// Associate the resources InventoryRule to a PurchaseRequest
		/// </summary>
		/// <param name="parentId">The GUID of the parent.</param>
		/// <param name="childId">The child Id.</param>
		public void SetDefaultPackageRuleForPurchaseRequestById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService   svc = ServiceHelper.GetService(nsName, token, useHttps);
            // Despite the array getter, setting replaces all existing default package rules with
            // the single given one.
            ClearDefaultPackageRuleForPurchaseRequestById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPurchaseRequest"), parentId, new Guid[]{childId});
		}
		#endregion


        #region Resource 'Rack' methods

		/// <summary>
		/// Gets an array of resources using fetchDataWith to get data classes.
		/// The other resource methods does not fetch data classes, use this method with caution because it will
		/// cause performance degradation.
		/// </summary>
		/// <param name="ids">The ids of the Rack to get.</param>
		/// <param name="fetchDataWith">The data classes names you want to query along with the resource.</param>
		/// <returns>An array of Rack.</returns>
        public Rack[] GetRackByIds(Guid[] ids, RackDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            // Data sections listed in fetchDataWith are loaded with each rack; larger lists cost
            // more per call.
            return (Rack[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(ElroLia.Rack), nsName, token, useHttps);

		}
		
		/// <summary>
		/// Gets a collection of the required type using fetchdatawith to get data classes.
		/// The other resource methods does not fetch data classes, use this method with caution because it will
		/// cause performance degradation.
		/// </summary>
		/// <param name="fetchDataWith">The data classes names you want to query along with the resource.</param>
		/// <returns>An array of Rack.</returns>
        public Rack[] GetAllRacks(RackDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            // Loads every Rack of the type, plus the named data sections for each.
            return (Rack[]) ServiceHelper.GetAllResourcesOfType(typeof(ElroLia.Rack), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
		/// Save a Rack
		/// </summary>
		/// <param name="rack">A instance of Rack to be manipulated in Resource Manager.</param>
        public Guid SaveRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService   svc = ServiceHelper.GetService(nsName, token, useHttps);
			// isNew makes every non-null data section below get sent on a first save, even if none
			// was marked dirty; for an existing rack only sections reported by IsDirty are sent.
			bool isNew = false;
			
			// An empty Id marks a rack never stored. The resource is first created remotely so
			// that the data sections and SaveResource below have a real Id to target.
			if (rack.Id.Equals(Guid.Empty)) {
				isNew = true;

                Rack tmp = (Rack) ServiceHelper.CreateResource(rack.Name, rack.Description, rack.ParentFolderGUID, typeof(ElroLia.Rack), nsName, token, useHttps);
				// The Id is written through SetProtectedInfo under "_id" rather than a setter, and
				// must happen before CreateResourceDataFromResource so the built ResourceData
				// carries the new Id.
				rack.SetProtectedInfo("_id", tmp.Id);
				rack.OwnerNSGUID = tmp.OwnerNSGUID;
				rack.CreateDate = tmp.CreateDate;
				rack.CreatedBy = tmp.CreatedBy;
			}

            // Built after the create step so it reflects the assigned Id and owner, creation date
            // and creator copied from the created resource.
            ResourceData rackData = ServiceHelper.CreateResourceDataFromResource(rack);

			ArrayList list = new ArrayList();
			//Processing internal fields
			if (rack.AccountingInformation != null && (isNew || rack.IsDirty("AccountingInformation"))) {
				AccountingInformation accountingInformation = rack.AccountingInformation;
				DataClassData accountingInformationData = new DataClassData();
				accountingInformationData.DataClassName = "AccountingInformation";
				accountingInformationData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
				accountingInformationData.DataRows = new DataClassRowData[] {accountingInformation.MyDataRow};
				list.Add(accountingInformationData);
			}
			if (rack.Audit != null && (isNew || rack.IsDirty("Audit"))) {
				Audit[] audit= rack.Audit;
				DataClassData auditData= new DataClassData();
				auditData.DataClassName = "Audit";
				auditData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				ArrayList rowList = new ArrayList();
				// Null entries are skipped, so an array of only nulls has Length above zero and is
				// sent with zero rows rather than removed.
				foreach (Audit tmp in audit) {
					if (tmp != null) rowList.Add(tmp.MyDataRow);             
				}
                // below check is for the case if client does not want to provide any values for the Audit dataclass
                if (audit.Length == 0) {
                    svc.RemoveDataClassFromResource(rack.Id, auditData.DataClassGUID);
                } else {
                    auditData.DataRows = (DataClassRowData[]) rowList.ToArray(typeof(DataClassRowData));
                }
				list.Add(auditData);
			}
			if (rack.Comment != null && (isNew || rack.IsDirty("Comment"))) {
				Comment comment = rack.Comment;
				DataClassData commentData = new DataClassData();
				commentData.DataClassName = "Comment";
				commentData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				commentData.DataRows = new DataClassRowData[] {comment.MyDataRow};
				list.Add(commentData);
			}
			if (rack.CostCenterOwnership != null && (isNew || rack.IsDirty("CostCenterOwnership"))) {
				CostCenterOwnership[] costCenterOwnership= rack.CostCenterOwnership;
				DataClassData costCenterOwnershipData= new DataClassData();
				costCenterOwnershipData.DataClassName = "CostCenterOwnership";
				costCenterOwnershipData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
				ArrayList rowList = new ArrayList();
				foreach (CostCenterOwnership tmp in costCenterOwnership) {
					if (tmp != null) rowList.Add(tmp.MyDataRow);             
				}
                // below check is for the case if client does not want to provide any values for the CostCenterOwnership dataclass
                if (costCenterOwnership.Length == 0) {
                    svc.RemoveDataClassFromResource(rack.Id, costCenterOwnershipData.DataClassGUID);
                } else {
                    costCenterOwnershipData.DataRows = (DataClassRowData[]) rowList.ToArray(typeof(DataClassRowData));
                }
				list.Add(costCenterOwnershipData);
			}
			if (rack.CostItems != null && (isNew || rack.IsDirty("CostItems"))) {
				CostItems[] costItems= rack.CostItems;
				DataClassData costItemsData= new DataClassData();
				costItemsData.DataClassName = "CostItems";
				costItemsData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
				ArrayList rowList = new ArrayList();
				foreach (CostItems tmp in costItems) {
					if (tmp != null) rowList.Add(tmp.MyDataRow);             
				}
                // below check is for the case if client does not want to provide any values for the CostItems dataclass
                if (costItems.Length == 0) {
                    svc.RemoveDataClassFromResource(rack.Id, costItemsData.DataClassGUID);
                } else {
                    costItemsData.DataRows = (DataClassRowData[]) rowList.ToArray(typeof(DataClassRowData));
                }
				list.Add(costItemsData);
			}
			if (rack.Identity != null && (isNew || rack.IsDirty("Identity"))) {
				Identity identity = rack.Identity;
				DataClassData identityData = new DataClassData();
				identityData.DataClassName = "Identity";
				identityData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
				identityData.DataRows = new DataClassRowData[] {identity.MyDataRow};
				list.Add(identityData);
			}
			if (rack.Manufacturer != null && (isNew || rack.IsDirty("Manufacturer"))) {
				Manufacturer manufacturer = rack.Manufacturer;
				DataClassData manufacturerData = new DataClassData();
				manufacturerData.DataClassName = "Manufacturer";
				manufacturerData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
				manufacturerData.DataRows = new DataClassRowData[] {manufacturer.MyDataRow};
				list.Add(manufacturerData);
			}
			if (rack.OwnershipDetails != null && (isNew || rack.IsDirty("OwnershipDetails"))) {
				OwnershipDetails[] ownershipDetails= rack.OwnershipDetails;
				DataClassData ownershipDetailsData= new DataClassData();
				ownershipDetailsData.DataClassName = "OwnershipDetails";
				ownershipDetailsData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
				ArrayList rowList = new ArrayList();
				foreach (OwnershipDetails tmp in ownershipDetails) {
					if (tmp != null) rowList.Add(tmp.MyDataRow);             
				}
                // below check is for the case if client does not want to provide any values for the OwnershipDetails dataclass
                if (ownershipDetails.Length == 0) {
                    svc.RemoveDataClassFromResource(rack.Id, ownershipDetailsData.DataClassGUID);
                } else {
                    ownershipDetailsData.DataRows = (DataClassRowData[]) rowList.ToArray(typeof(DataClassRowData));
                }
				list.Add(ownershipDetailsData);
			}
			if (rack.RackDetails != null && (isNew || rack.IsDirty("RackDetails"))) {
				RackDetails rackDetails = rack.RackDetails;
				DataClassData rackDetailsData = new DataClassData();
				rackDetailsData.DataClassName = "RackDetails";
				rackDetailsData.DataClassGUID = EnumHelper.GetGuidForEnum("RackDetails");
				rackDetailsData.DataRows = new DataClassRowData[] {rackDetails.MyDataRow};
				list.Add(rackDetailsData);
			}
			if (rack.RackUsage != null && (isNew || rack.IsDirty("RackUsage"))) {
				RackUsage[] rackUsage= rack.RackUsage;
				DataClassData rackUsageData= new DataClassData();
				rackUsageData.DataClassName = "RackUsage";
				rackUsageData.DataClassGUID = EnumHelper.GetGuidForEnum("RackUsage");
				ArrayList rowList = new ArrayList();
				foreach (RackUsage tmp in rackUsage) {
					if (tmp != null) rowList.Add(tmp.MyDataRow);             
				}
                // below check is for the case if client does not want to provide any values for the RackUsage dataclass
                if (rackUsage.Length == 0) {
                    svc.RemoveDataClassFromResource(rack.Id, rackUsageData.DataClassGUID);
                } else {
                    rackUsageData.DataRows = (DataClassRowData[]) rowList.ToArray(typeof(DataClassRowData));
                }
				list.Add(rackUsageData);
			}
			if (rack.SerialNumber != null && (isNew || rack.IsDirty("SerialNumber"))) {
				SerialNumber serialNumber = rack.SerialNumber;
				DataClassData serialNumberData = new DataClassData();
				serialNumberData.DataClassName = "SerialNumber";
				serialNumberData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
				serialNumberData.DataRows = new DataClassRowData[] {serialNumber.MyDataRow};
				list.Add(serialNumberData);
			}

            // Only sections gathered above are sent; sections left out of the list are not touched
            // by this save.
            rackData.ClassData = (DataClassData[]) list.ToArray(typeof(DataClassData));
            svc.SaveResource(rackData);
			// Dirty flags are reset only after SaveResource returns; if it throws, they stay set
			// and a retry resends the same sections.
			rack.ClearDirtyAttributes();

            // For a new rack this is the Id assigned by CreateResource; for an existing one it is
            // the rack's own Id.
            return rackData.ResourceGUID;

		}
		
        /// <summary>
		/// Delete a Rack
		/// </summary>
		/// <param name="rack">The parent rack of type Rack.</param>
        public void DeleteRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            DeleteRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// Delete a Rack
		/// </summary>
		/// <param name="rackId">The parent rackId of type Guid.</param>
		public void DeleteRackById(Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
            // Each call fetches a service bound to nsName, token and useHttps, so the delete runs
            // with that token's rights.
            ResourceModelService   svc = ServiceHelper.GetService(nsName, token, useHttps);
            svc.DeleteResource(rackId);
		}
		#endregion


        #region Resource 'User' methods

		/// <summary>
		/// Gets the userOwnersForRack associated with this resource as child
		/// </summary>
		/// <remarks>
		/// The cardinality [0..1].[0..*]
		/// userOwnersForRack
		/// </remarks>
		/// <returns>The userOwnersForRack of type User.</returns>
		/// <param name="rack">The rack of type Rack.</param>
        public User GetUserOwnersForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            return GetUserOwnersForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// The userOwnersForRack associated with this resource as child
		/// </summary>
		/// <remarks>
		/// The cardinality [0..1].[0..*]
		/// userOwnersForRack
		/// </remarks>
		/// <returns>The userOwnersForRack of type User.</returns>
		/// <param name="rackId">The rackId of type Guid.</param>
		public User GetUserOwnersForRackById(Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
			// Returns the first owning User, or null when none is linked.
			User[] user = (User[]) ServiceHelper.GetAssociatedResourcesForParent(rackId, "UserOwnersForRack", typeof(ElroLia.Rack), typeof(ElroLia.User), nsName, token, useHttps);
			if (user.Length > 0) {
				return user[0];
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Clears the UserOwnersForRack 
		/// </summary>
		/// <remarks>
		/// The cardinality [0..1].[0..*]
		/// </remarks>
		/// <param name="rack">The parent rack of type Rack.</param>
        public void ClearUserOwnersForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps) {
            ClearUserOwnersForRackById(rack.Id, nsName, token, useHttps);
        }

        /// <summary>
		/// Clears the UserOwnersForRack the reference.
		/// </summary>
		/// <param name="rackId">The parent rackId of type Guid.</param>
		public void ClearUserOwnersForRackById(Guid rackId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService   svc = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the first owner found is unlinked.
			User cur = GetUserOwnersForRackById(rackId, nsName, token, useHttps);
            if (cur != null){
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForRack"), rackId, new Guid[]{cur.Id});
			}
		}
		
		
		/// <summary>
		/// Associate the resource User to a Rack as a child.
		/// </summary>
		/// <remarks>
		/// The cardinality [0..1] - [0..*]
		/// userOwnersForRack
		/// </remarks>
		/// <param name="rack">The parent Rack.</param>
		/// <param name="userOwners">The child User.</param>
        public void SetUserOwnersForRack(Rack rack, User userOwners, string nsName, ProxySecurityToken token, bool useHttps) {
            // Forwards to SetUserOwnersForRackById with the rack and user Ids; both objects must
            // be non-null.
            SetUserOwnersForRackById(rack.Id, userOwners.Id, nsName, token, useHttps);
        }
		#endregion

	}
	#endregion
}
