/*
 * Reads, replaces and clears links between a Warranty resource and its assigned User and
 * InventoryRule resources, and saves, loads and deletes Win32License resources through a resource
 * model service. Every method takes a namespace name, a proxy security token and an https flag and
 * passes them to ServiceHelper, either to get the service or to fetch resources. Methods that take
 * objects only forward the object's Id to the matching ById method. For the single-valued links,
 * Set calls Clear, which calls Get and then breaks the link it found, so the old child is unlinked
 * before the new one is linked. Saving a license gathers only the data classes that are new or
 * dirty into one ResourceData, sends it with a single SaveResource call, and then clears the
 * object's dirty marks.
 */
using System;
using System.Collections;

using JalteZa.Framework;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Asks ServiceHelper for the resources linked to the warranty under the
		/// "AssignedUserForWarranty" association, with Warranty as the parent type and User as the
		/// child type, and casts the result to a User array. It returns the first element, or null
		/// when the array is empty. If several users are linked, only the first one is seen here.
		/// The Length check needs the helper to return an array rather than null.
		/// </summary>
		public ElroLia.User GetAssignedUserForWarrantyById(global::System.Guid warrantyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ElroLia.User[] returnValue = (ElroLia.User[])ServiceHelper.GetAssociatedResourcesForParent(warrantyId, "AssignedUserForWarranty", global::System.Type.GetType("ElroLia.Warranty"), global::System.Type.GetType("ElroLia.User"), nsName, token, useHttps);
			if (returnValue.Length > 0) {
				return returnValue[0];
				} else {
				return null;
			}
		}
		/// <summary>
		/// The warranty must not be null, because its Id is read here.
		/// </summary>
		public void ClearAssignedUserForWarranty(ElroLia.Warranty warranty, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearAssignedUserForWarrantyById(warranty.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Looks up the current assigned user and breaks only that one link. When no user is
		/// linked, BreakAssociation is not called, so clearing an unlinked warranty costs just the
		/// lookup. The service is fetched before the lookup even when it ends up unused.
		/// </summary>
		public void ClearAssignedUserForWarrantyById(global::System.Guid warrantyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ElroLia.User child = GetAssignedUserForWarrantyById(warrantyId, nsName, token, useHttps);
			if (child != null) {
				// The association type is identified by a GUID that EnumHelper resolves from the
				// association's name. The child id is wrapped in a one-element array to fit the
				// call's array parameter.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForWarranty"), warrantyId, new global::System.Guid[1] {child.Id});
			}
		}
		/// <summary>
		/// Neither argument may be null, because both Ids are read.
		/// </summary>
		public void SetAssignedUserForWarranty(ElroLia.Warranty warranty, ElroLia.User assignedUser, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			SetAssignedUserForWarrantyById(warranty.Id, assignedUser.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces rather than adds. The existing user is unlinked first, and then childId is
		/// linked. This keeps the one-child shape that GetAssignedUserForWarrantyById reads from
		/// element 0. Without the clear step, the old user could stay linked beside the new one and
		/// still be returned.
		/// </summary>
		public void SetAssignedUserForWarrantyById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear and Form are separate service calls. If FormAssociation fails, the warranty is
			// left with no assigned user, not with the old one.
			ClearAssignedUserForWarrantyById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForWarranty"), parentId, new global::System.Guid[1] {childId});
		}
		/// <summary>
		/// Object overload of the installed-rule lookup. The warranty must be non-null.
		/// </summary>
		public ElroLia.InventoryRule GetIsInstalledForWarranty(ElroLia.Warranty warranty, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetIsInstalledForWarrantyById(warranty.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Same lookup as for the assigned user, but for the "IsInstalledForWarranty" association
		/// with InventoryRule children. It returns the first linked rule, or null when none is
		/// linked.
		/// </summary>
		public ElroLia.InventoryRule GetIsInstalledForWarrantyById(global::System.Guid warrantyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ElroLia.InventoryRule[] returnValue = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(warrantyId, "IsInstalledForWarranty", global::System.Type.GetType("ElroLia.Warranty"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			if (returnValue.Length > 0) {
				return returnValue[0];
			} else {
				return null;
			}
		}
		public void ClearIsInstalledForWarranty(ElroLia.Warranty warranty, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearIsInstalledForWarrantyById(warranty.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks the link to the first installed rule found, and makes no call when the lookup
		/// returns null.
		/// </summary>
		public void ClearIsInstalledForWarrantyById(global::System.Guid warrantyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ElroLia.InventoryRule child = GetIsInstalledForWarrantyById(warrantyId, nsName, token, useHttps);
			if (child != null) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWarranty"), warrantyId, new global::System.Guid[1] {child.Id});
			}
		}
		public void SetIsInstalledForWarranty(ElroLia.Warranty warranty, ElroLia.InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			SetIsInstalledForWarrantyById(warranty.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears and then forms, in the same order and for the same reason as
		/// SetAssignedUserForWarrantyById, so the warranty ends up with childId as its installed
		/// rule.
		/// </summary>
		public void SetIsInstalledForWarrantyById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsInstalledForWarrantyById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWarranty"), parentId, new global::System.Guid[1] {childId});
		}
		/// <summary>
		/// Object overload of the applicable-rule lookup. The warranty must be non-null.
		/// </summary>
		public ElroLia.InventoryRule GetIsApplicableForWarranty(ElroLia.Warranty warranty, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetIsApplicableForWarrantyById(warranty.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the "IsApplicableForWarranty" association with InventoryRule children. It returns
		/// element 0, or null for an empty result, so extra links beyond the first are ignored.
		/// </summary>
		public ElroLia.InventoryRule GetIsApplicableForWarrantyById(global::System.Guid warrantyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ElroLia.InventoryRule[] returnValue = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(warrantyId, "IsApplicableForWarranty", global::System.Type.GetType("ElroLia.Warranty"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			if (returnValue.Length > 0) {
				return returnValue[0];
			} else {
				return null;
			}
		}
		public void ClearIsApplicableForWarranty(ElroLia.Warranty warranty, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearIsApplicableForWarrantyById(warranty.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks the rule that GetIsApplicableForWarrantyById reports, if there is one.
		/// </summary>
		public void ClearIsApplicableForWarrantyById(global::System.Guid warrantyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ElroLia.InventoryRule child = GetIsApplicableForWarrantyById(warrantyId, nsName, token, useHttps);
			if (child != null) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWarranty"), warrantyId, new global::System.Guid[1] {child.Id});
			}
		}
		public void SetIsApplicableForWarranty(ElroLia.Warranty warranty, ElroLia.InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			SetIsApplicableForWarrantyById(warranty.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears the current applicable rule before linking childId, which keeps at most the new
		/// rule visible through the lookup above.
		/// </summary>
		public void SetIsApplicableForWarrantyById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForWarrantyById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWarranty"), parentId, new global::System.Guid[1] {childId});
		}
		/// <summary>
		/// Unlike the three single-valued links above, this association can hold many rules, so the
		/// whole array is returned.
		/// </summary>
		public ElroLia.InventoryRule[] GetDefaultPackageRuleForWarranty(ElroLia.Warranty warranty, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetDefaultPackageRuleForWarrantyById(warranty.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns the helper's array as-is, with no pick of a first element. When no rule is
		/// linked, the caller gets whatever the helper returns, such as an empty array.
		/// </summary>
		public ElroLia.InventoryRule[] GetDefaultPackageRuleForWarrantyById(global::System.Guid warrantyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(warrantyId, "DefaultPackageRuleForWarranty", global::System.Type.GetType("ElroLia.Warranty"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
		}
		public void ClearDefaultPackageRuleForWarranty(ElroLia.Warranty warranty, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearDefaultPackageRuleForWarrantyById(warranty.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks every linked default package rule in one call. BuildGuidsFromResources turns the
		/// fetched rules into their ids. The null and empty checks skip the service call when
		/// nothing is linked.
		/// </summary>
		public void ClearDefaultPackageRuleForWarrantyById(global::System.Guid warrantyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ElroLia.InventoryRule[] children = GetDefaultPackageRuleForWarrantyById(warrantyId, nsName, token, useHttps);
			if (children != null && children.Length > 0) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForWarranty"), warrantyId, ServiceHelper.BuildGuidsFromResources(children));
			}
		}
		/// <summary>
		/// Converts the given rule objects to ids and removes just those links. This leaves other
		/// default package rules on the warranty in place.
		/// </summary>
		public void RemoveDefaultPackageRuleForWarranty(ElroLia.InventoryRule[] defaultPackageRule, ElroLia.Warranty warranty, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			RemoveDefaultPackageRuleForWarrantyById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), warranty.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the listed ids. A null or empty id array makes no service call. This is the
		/// way to drop some of the rules, where ClearDefaultPackageRuleForWarrantyById drops them
		/// all.
		/// </summary>
		public void RemoveDefaultPackageRuleForWarrantyById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid warrantyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForWarranty"), warrantyId, defaultPackageRuleIds);
			}
		}
		/// <summary>
		/// Object overload. Both the warranty and the rule must be non-null.
		/// </summary>
		public void SetDefaultPackageRuleForWarranty(ElroLia.Warranty warranty, ElroLia.InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			SetDefaultPackageRuleForWarrantyById(warranty.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Although the association can hold many rules, Set first clears every existing one and
		/// then links childId. After the call, the warranty has exactly this one default package
		/// rule. For example, with rules A and B linked, setting C leaves only C.
		/// </summary>
		public void SetDefaultPackageRuleForWarrantyById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackageRuleForWarrantyById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForWarranty"), parentId, new global::System.Guid[1] {childId});
		}
		/// <summary>
		/// Passes the ids, the requested data classes and the Win32License type to the helper, and
		/// casts the returned resources to Win32License.
		/// </summary>
		public ElroLia.Win32License[] GetWin32LicenseByIds(global::System.Guid[] ids, ElroLia.Win32LicenseDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (ElroLia.Win32License[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.Win32License"), nsName, token, useHttps);
		}
		/// <summary>
		/// Fetches every Win32License resource visible through the given namespace and token, with
		/// the same data-class selection as the by-id fetch.
		/// </summary>
		public ElroLia.Win32License[] GetAllWin32Licenses(ElroLia.Win32LicenseDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (ElroLia.Win32License[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.Win32License"), fetchDataWith, nsName, token, useHttps);
		}
		/// <summary>
		/// An empty Id marks a license that does not exist yet on the server. For such a license,
		/// the resource is first created from its name, description and parent folder. The
		/// server-assigned id, owner namespace, create date and creator are then copied onto the
		/// caller's object, so a later save of the same object takes the update path.
		/// </summary>
		public global::System.Guid SaveWin32License(ElroLia.Win32License win32License, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Forces every non-null data class to be sent on a first save, whether or not it is
			// dirty.
			bool newResource = false;
			if (win32License.Id.Equals(global::System.Guid.Empty)) {
				newResource = true;
				ElroLia.Win32License newWin32License = (ElroLia.Win32License)ServiceHelper.CreateResource(win32License.Name, win32License.Description, win32License.ParentFolderGUID, global::System.Type.GetType("ElroLia.Win32License"), nsName, token, useHttps);
				// The id goes through SetProtectedInfo under "_id" rather than an ordinary
				// assignment. The created resource itself is used only as the source of these four
				// values.
				win32License.SetProtectedInfo("_id", newWin32License.Id);
				win32License.OwnerNSGUID = newWin32License.OwnerNSGUID;
				win32License.CreateDate = newWin32License.CreateDate;
				win32License.CreatedBy = newWin32License.CreatedBy;
			}
			// Built only after the create step, so for a new license it is made from the object
			// that already carries the copied-back fields.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(win32License);
			// dataclasses gathers one DataClassData for each data class to send. rows is a scratch
			// list shared by all the multi-row blocks below, which is why each of them clears it
			// first.
			global::System.Collections.ArrayList dataclasses = new global::System.Collections.ArrayList();
			global::System.Collections.ArrayList rows = new global::System.Collections.ArrayList();
			ElroLia.AssociatedDocuments[] associatedDocumentsArr;
			// A class is handled only when its property is non-null and the license is new or the
			// class is dirty. A null property is skipped entirely, even on a first save, so it is
			// neither sent nor removed.
			if (win32License.AssociatedDocuments != null && (newResource || win32License.IsDirty("AssociatedDocuments"))) {
				associatedDocumentsArr = win32License.AssociatedDocuments;
				DataClassData associatedDocumentsDataclass = new DataClassData();
				associatedDocumentsDataclass.DataClassName = "AssociatedDocuments";
				associatedDocumentsDataclass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
				// Without this clear, rows left over from an earlier block would be sent under
				// this data class.
				rows.Clear();
				// Null elements are skipped. For example, three documents with the second one null
				// give two rows.
				foreach (ElroLia.AssociatedDocuments document in associatedDocumentsArr) {
					if (document != null)
						rows.Add(document.MyDataRow);
				}
				// Checks the array length, not the row count. An array holding only nulls has a
				// nonzero Length, so the class is not removed and is sent with zero rows instead.
				if (associatedDocumentsArr.Length == 0) {
					// Removal is its own service call and happens at once, before SaveResource.
					// The data class is still added below, but with DataRows left unset.
					resourceModelService.RemoveDataClassFromResource(win32License.Id, associatedDocumentsDataclass.DataClassGUID);
				} else {
					associatedDocumentsDataclass.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
				}
				// Added whether it was filled or removed, so the save request names every class
				// that was touched.
				dataclasses.Add(associatedDocumentsDataclass);
			}
			ElroLia.Audit[] auditObj;
			// Multi-row class, handled in the same way as AssociatedDocuments: the shared rows
			// list is cleared, nulls are skipped, and an empty array leads to removal.
			if (win32License.Audit != null && (newResource || win32License.IsDirty("Audit"))) {
				auditObj = win32License.Audit;
				DataClassData auditDataclass = new DataClassData();
				auditDataclass.DataClassName = "Audit";
				auditDataclass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				rows.Clear();
				foreach (ElroLia.Audit auditElement in auditObj) {
					if (auditElement != null)
						rows.Add(auditElement.MyDataRow);
				}
				if (auditObj.Length == 0) {
					resourceModelService.RemoveDataClassFromResource(win32License.Id, auditDataclass.DataClassGUID);
				} else {
					auditDataclass.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
				}
				dataclasses.Add(auditDataclass);
			}
			ElroLia.AuthorizedCollections[] authorizedCollectionsArr;
			// Same multi-row handling, for the authorized collections.
			if (win32License.AuthorizedCollections != null && (newResource || win32License.IsDirty("AuthorizedCollections"))) {
				authorizedCollectionsArr = win32License.AuthorizedCollections;
				DataClassData authorizedCollectionsDataclass = new DataClassData();
				authorizedCollectionsDataclass.DataClassName = "AuthorizedCollections";
				authorizedCollectionsDataclass.DataClassGUID = EnumHelper.GetGuidForEnum("AuthorizedCollections");
				rows.Clear();
				foreach (ElroLia.AuthorizedCollections authorizedcollection in authorizedCollectionsArr) {
					if (authorizedcollection != null)
						rows.Add(authorizedcollection.MyDataRow);
				}
				if (authorizedCollectionsArr.Length == 0) {
					resourceModelService.RemoveDataClassFromResource(win32License.Id, authorizedCollectionsDataclass.DataClassGUID);
				} else {
					authorizedCollectionsDataclass.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
				}
				dataclasses.Add(authorizedCollectionsDataclass);
			}
			ElroLia.Comment commentObj;
			// Single-row data class. Its one MyDataRow is wrapped in a one-element array. There is
			// no removal branch here, so a null property leaves the stored class as it was.
			if (win32License.Comment != null && (newResource || win32License.IsDirty("Comment"))) {
				commentObj = win32License.Comment;
				DataClassData commentDataclass = new DataClassData();
				commentDataclass.DataClassName = "Comment";
				commentDataclass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				commentDataclass.DataRows = (DataClassRowData[]) new DataClassRowData[1] {commentObj.MyDataRow};
				dataclasses.Add(commentDataclass);
			}
			ElroLia.ContractDetails contractdetailsObj;
			// Single-row class handled like Comment, sent only when the license is new or the
			// class is dirty.
			if (win32License.ContractDetails != null && (newResource || win32License.IsDirty("ContractDetails"))) {
				contractdetailsObj = win32License.ContractDetails;
				DataClassData contractdetailsDataclass = new DataClassData();
				contractdetailsDataclass.DataClassName = "ContractDetails";
				contractdetailsDataclass.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
				contractdetailsDataclass.DataRows = (DataClassRowData[]) new DataClassRowData[1] {contractdetailsObj.MyDataRow};
				dataclasses.Add(contractdetailsDataclass);
			}
			ElroLia.InternalReference internalreferenceObj;
			// Single-row class, same handling as Comment.
			if (win32License.InternalReference != null && (newResource || win32License.IsDirty("InternalReference"))) {
				internalreferenceObj = win32License.InternalReference;
				DataClassData internalreferenceDataclass = new DataClassData();
				internalreferenceDataclass.DataClassName = "InternalReference";
				internalreferenceDataclass.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
				internalreferenceDataclass.DataRows = (DataClassRowData[]) new DataClassRowData[1] {internalreferenceObj.MyDataRow};
				dataclasses.Add(internalreferenceDataclass);
			}
			ElroLia.NonInventoriedInstalls[] nonInventoriedInstallsArr;
			// Multi-row class. An empty array removes it from the resource at once, and a
			// non-empty one is sent with its non-null rows.
			if (win32License.NonInventoriedInstalls != null && (newResource || win32License.IsDirty("NonInventoriedInstalls"))) {
				nonInventoriedInstallsArr = win32License.NonInventoriedInstalls;
				DataClassData nonInventoriedInstallsDataclass = new DataClassData();
				nonInventoriedInstallsDataclass.DataClassName = "NonInventoriedInstalls";
				nonInventoriedInstallsDataclass.DataClassGUID = EnumHelper.GetGuidForEnum("NonInventoriedInstalls");
				rows.Clear();
				foreach (ElroLia.NonInventoriedInstalls noninventoriedinstall in nonInventoriedInstallsArr) {
					if (noninventoriedinstall != null)
						rows.Add(noninventoriedinstall.MyDataRow);
				}
				if (nonInventoriedInstallsArr.Length == 0) {
					resourceModelService.RemoveDataClassFromResource(win32License.Id, nonInventoriedInstallsDataclass.DataClassGUID);
				} else {
					nonInventoriedInstallsDataclass.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
				}
				dataclasses.Add(nonInventoriedInstallsDataclass);
			}
			ElroLia.PaymentDetails paymentdetailsObj;
			// Single-row class, same handling as Comment.
			if (win32License.PaymentDetails != null && (newResource || win32License.IsDirty("PaymentDetails"))) {
				paymentdetailsObj = win32License.PaymentDetails;
				DataClassData paymentdetailsDataclass = new DataClassData();
				paymentdetailsDataclass.DataClassName = "PaymentDetails";
				paymentdetailsDataclass.DataClassGUID = EnumHelper.GetGuidForEnum("PaymentDetails");
				paymentdetailsDataclass.DataRows = (DataClassRowData[]) new DataClassRowData[1] {paymentdetailsObj.MyDataRow};
				dataclasses.Add(paymentdetailsDataclass);
			}
			ElroLia.PaymentHistory[] paymentHistoryArr;
			// Multi-row class, same handling as AssociatedDocuments.
			if (win32License.PaymentHistory != null && (newResource || win32License.IsDirty("PaymentHistory"))) {
				paymentHistoryArr = win32License.PaymentHistory;
				DataClassData paymentHistoryDataclass = new DataClassData();
				paymentHistoryDataclass.DataClassName = "PaymentHistory";
				paymentHistoryDataclass.DataClassGUID = EnumHelper.GetGuidForEnum("PaymentHistory");
				rows.Clear();
				foreach (ElroLia.PaymentHistory paymentHistoryElement in paymentHistoryArr) {
					if (paymentHistoryElement != null)
						rows.Add(paymentHistoryElement.MyDataRow);
				}
				if (paymentHistoryArr.Length == 0) {
					resourceModelService.RemoveDataClassFromResource(win32License.Id, paymentHistoryDataclass.DataClassGUID);
				} else {
					paymentHistoryDataclass.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
				}
				dataclasses.Add(paymentHistoryDataclass);
			}
			ElroLia.SoftwareLicenseDetails softwarelicensedetailsObj;
			// Single-row class, same handling as Comment.
			if (win32License.SoftwareLicenseDetails != null && (newResource || win32License.IsDirty("SoftwareLicenseDetails"))) {
				softwarelicensedetailsObj = win32License.SoftwareLicenseDetails;
				DataClassData softwarelicensedetailsDataclass = new DataClassData();
				softwarelicensedetailsDataclass.DataClassName = "SoftwareLicenseDetails";
				softwarelicensedetailsDataclass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseDetails");
				softwarelicensedetailsDataclass.DataRows = (DataClassRowData[]) new DataClassRowData[1] {softwarelicensedetailsObj.MyDataRow};
				dataclasses.Add(softwarelicensedetailsDataclass);
			}
			ElroLia.SoftwareLicenseOptions softwarelicenseoptionsObj;
			// Single-row class, same handling as Comment.
			if (win32License.SoftwareLicenseOptions != null && (newResource || win32License.IsDirty("SoftwareLicenseOptions"))) {
				softwarelicenseoptionsObj = win32License.SoftwareLicenseOptions;
				DataClassData softwarelicenseoptionsDataclass = new DataClassData();
				softwarelicenseoptionsDataclass.DataClassName = "SoftwareLicenseOptions";
				softwarelicenseoptionsDataclass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseOptions");
				softwarelicenseoptionsDataclass.DataRows = (DataClassRowData[]) new DataClassRowData[1] {softwarelicenseoptionsObj.MyDataRow};
				dataclasses.Add(softwarelicenseoptionsDataclass);
			}
			ElroLia.SoftwareLicenseSharing[] softwarelicensesharingArr;
			// Multi-row class. The rows list is cleared before the loop so earlier classes' rows
			// do not carry over.
			if (win32License.SoftwareLicenseSharing != null && (newResource || win32License.IsDirty("SoftwareLicenseSharing"))) {
				softwarelicensesharingArr = win32License.SoftwareLicenseSharing;
				DataClassData softwarelicensesharingDataclass = new DataClassData();
				softwarelicensesharingDataclass.DataClassName = "SoftwareLicenseSharing";
				softwarelicensesharingDataclass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseSharing");
				rows.Clear();
				foreach (ElroLia.SoftwareLicenseSharing softwarelicensesharingElement in softwarelicensesharingArr) {
					if (softwarelicensesharingElement != null)
						rows.Add(softwarelicensesharingElement.MyDataRow);
				}
				if (softwarelicensesharingArr.Length == 0) {
					resourceModelService.RemoveDataClassFromResource(win32License.Id, softwarelicensesharingDataclass.DataClassGUID);
				} else {
					softwarelicensesharingDataclass.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
				}
				dataclasses.Add(softwarelicensesharingDataclass);
			}
			ElroLia.SoftwareProducts[] softwareProductsArr;
			// Multi-row class, same handling as AssociatedDocuments.
			if (win32License.SoftwareProducts != null && (newResource || win32License.IsDirty("SoftwareProducts"))) {
				softwareProductsArr = win32License.SoftwareProducts;
				DataClassData softwareProductsDataclass = new DataClassData();
				softwareProductsDataclass.DataClassName = "SoftwareProducts";
				softwareProductsDataclass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareProducts");
				rows.Clear();
				foreach (ElroLia.SoftwareProducts softwareProduct in softwareProductsArr) {
					if (softwareProduct != null)
						rows.Add(softwareProduct.MyDataRow);
				}
				if (softwareProductsArr.Length == 0) {
					resourceModelService.RemoveDataClassFromResource(win32License.Id, softwareProductsDataclass.DataClassGUID);
				} else {
					softwareProductsDataclass.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
				}
				dataclasses.Add(softwareProductsDataclass);
			}
			ElroLia.SoftwarePurchaseSearchRule[] softwarePurchaseSearchRuleArr;
			// Multi-row class, same handling as AssociatedDocuments.
			if (win32License.SoftwarePurchaseSearchRule != null && (newResource || win32License.IsDirty("SoftwarePurchaseSearchRule"))) {
				softwarePurchaseSearchRuleArr = win32License.SoftwarePurchaseSearchRule;
				DataClassData softwarePurchaseSearchRuleDataclass = new DataClassData();
				softwarePurchaseSearchRuleDataclass.DataClassName = "SoftwarePurchaseSearchRule";
				softwarePurchaseSearchRuleDataclass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseSearchRule");
				rows.Clear();
				foreach (ElroLia.SoftwarePurchaseSearchRule softwarepurchasesearchrule in softwarePurchaseSearchRuleArr) {
					if (softwarepurchasesearchrule != null)
						rows.Add(softwarepurchasesearchrule.MyDataRow);
				}
				if (softwarePurchaseSearchRuleArr.Length == 0) {
					resourceModelService.RemoveDataClassFromResource(win32License.Id, softwarePurchaseSearchRuleDataclass.DataClassGUID);
				} else {
					softwarePurchaseSearchRuleDataclass.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
				}
				dataclasses.Add(softwarePurchaseSearchRuleDataclass);
			}
			ElroLia.SoftwarePurchaseTied[] softwarePurchaseTiedArr;
			// Multi-row class, same handling as AssociatedDocuments.
			if (win32License.SoftwarePurchaseTied != null && (newResource || win32License.IsDirty("SoftwarePurchaseTied"))) {
				softwarePurchaseTiedArr = win32License.SoftwarePurchaseTied;
				DataClassData softwarePurchaseTiedDataclass = new DataClassData();
				softwarePurchaseTiedDataclass.DataClassName = "SoftwarePurchaseTied";
				softwarePurchaseTiedDataclass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseTied");
				rows.Clear();
				foreach (ElroLia.SoftwarePurchaseTied softwarepurchasetied in softwarePurchaseTiedArr) {
					if (softwarepurchasetied != null)
						rows.Add(softwarepurchasetied.MyDataRow);
				}
				if (softwarePurchaseTiedArr.Length == 0) {
					resourceModelService.RemoveDataClassFromResource(win32License.Id, softwarePurchaseTiedDataclass.DataClassGUID);
				} else {
					softwarePurchaseTiedDataclass.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
				}
				dataclasses.Add(softwarePurchaseTiedDataclass);
			}
			ElroLia.StandardContractInformation standardcontractinformationObj;
			// The last single-row class. After this block, dataclasses holds every class that
			// passed its null and new-or-dirty test.
			if (win32License.StandardContractInformation != null && (newResource || win32License.IsDirty("StandardContractInformation"))) {
				standardcontractinformationObj = win32License.StandardContractInformation;
				DataClassData standardcontractinformationDataclass = new DataClassData();
				standardcontractinformationDataclass.DataClassName = "StandardContractInformation";
				standardcontractinformationDataclass.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
				standardcontractinformationDataclass.DataRows = (DataClassRowData[]) new DataClassRowData[1] {standardcontractinformationObj.MyDataRow};
				dataclasses.Add(standardcontractinformationDataclass);
			}
			// Only the collected classes are put in the request. A class that is neither new nor
			// dirty is absent from ClassData.
			resourceData.ClassData = (DataClassData[])dataclasses.ToArray(typeof(DataClassData));
			// All gathered classes go to the server in this one call. Any removals were already
			// made by the earlier RemoveDataClassFromResource calls.
			resourceModelService.SaveResource(resourceData);
			// Runs only after SaveResource returns, so if the save throws, the dirty marks stay
			// set. On a retry after a failed first save, the id has already been copied back.
			// newResource is then false, and only dirty classes are sent.
			win32License.ClearDirtyAttributes();
			// Returns the GUID carried by the resource data built above from the license object.
			return resourceData.ResourceGUID;
		}
		/// <summary>
		/// The license must be non-null, because its Id is read.
		/// </summary>
		public void DeleteWin32License(ElroLia.Win32License win32License, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			DeleteWin32LicenseById(win32License.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Deletes by id in a single service call, with no lookup or association cleanup here.
		/// </summary>
		public void DeleteWin32LicenseById(global::System.Guid win32LicenseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			resourceModelService.DeleteResource(win32LicenseId);
		}
		/// <summary>
		/// Forwards the license's Id to the by-id lookup of its software purchases. The license
		/// must be non-null.
		/// </summary>
		public ElroLia.SoftwarePurchase[] GetSoftwarePurchasesForWin32License(ElroLia.Win32License win32License, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetSoftwarePurchasesForWin32LicenseById(win32License.Id, nsName, token, useHttps);
		}
	}
}
