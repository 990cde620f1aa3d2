/*
 * Reads and changes the associations that link SoftwareUpdate and SoftwareUpdateExecutionCode
 * resources to inventory rules, service packs and installation types, and fetches, saves and
 * deletes SoftwareUpdateExecutionCode resources. Each call gets a ResourceModelService from
 * nsName, token and useHttps through ServiceHelper, and each association is addressed by a GUID
 * that EnumHelper derives from the association's name string. Overloads that take resource objects
 * read their Id and forward to the ById overloads, which do the work. Set methods run a Clear step
 * before forming one new link, while Remove methods break only the links they are given. Saving
 * first creates the resource on the server when its Id is empty, then sends its data and any Audit
 * rows.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.XPath;

using System.Security;
using System.Security.Cryptography.X509Certificates;
using Alvovio.Workflow.Core.ResourceModelService;


using ElroLia;

namespace ElroLia
{
	public partial class ResourceService {

		/// <summary>
		/// Converts the given service packs to Ids with ServiceHelper.BuildGuidsFromResources and
		/// forwards them; softwareUpdate must be non-null because its Id is read here.
		/// </summary>
		public void RemoveApplicableServicePackForSoftwareUpdate(ServicePack[] applicableServicePack, SoftwareUpdate softwareUpdate, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			RemoveApplicableServicePackForSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableServicePack),softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the listed links between the update and service packs, so other linked packs
		/// stay in place; unlike Set, it does not clear anything first.
		/// </summary>
		public void RemoveApplicableServicePackForSoftwareUpdateById(Guid[] applicableServicePackIds, Guid softwareUpdateId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			// The service is obtained before the guard below, so it is resolved even when there is
			// nothing to remove.
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty Id array makes the call a no-op, so BreakAssociation is never sent
			// an empty list.
			if (applicableServicePackIds != null && applicableServicePackIds.Length > 0) {				
				modelService.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableServicePackForSoftwareUpdate"), softwareUpdateId, applicableServicePackIds);
			}
		}
		/// <summary>
		/// Both Ids are read here, so neither argument may be null.
		/// </summary>
		public void SetApplicableServicePackForSoftwareUpdate(SoftwareUpdate softwareUpdate, ServicePack applicableServicePack, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			SetApplicableServicePackForSoftwareUpdateById(softwareUpdate.Id, applicableServicePack.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Runs the matching Clear step for the update before FormAssociation links childId, so the
		/// new link is formed after any clearing and is not affected by it.
		/// </summary>
		public void SetApplicableServicePackForSoftwareUpdateById(Guid parentId, Guid childId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearApplicableServicePackForSoftwareUpdateById(parentId, nsName, token, useHttps);
			modelService.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableServicePackForSoftwareUpdate"), parentId, new Guid[]{childId});
		}
	
		public InventoryRule GetIsInstalledForSoftwareUpdate(SoftwareUpdate softwareUpdate, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			return GetIsInstalledForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Fetches every InventoryRule linked through IsInstalledForSoftwareUpdate and keeps only
		/// the first. An empty result yields null, and if two rules come back, the second is
		/// ignored.
		/// </summary>
		public InventoryRule GetIsInstalledForSoftwareUpdateById(Guid softwareUpdateId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			InventoryRule[] rslt = (InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "IsInstalledForSoftwareUpdate", typeof(SoftwareUpdate), typeof(InventoryRule), nsName, token, useHttps));
			// Null here means that no rule is linked, and ClearIsInstalledForSoftwareUpdateById
			// relies on that to skip its service call.
			if(rslt.Length > 0)
				return rslt[0];
			else
				return null;
		}
	
		public void ClearIsInstalledForSoftwareUpdate(SoftwareUpdate softwareUpdate, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ClearIsInstalledForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Looks up the current rule and breaks the link to that one rule only; when no rule is
		/// linked, nothing is sent to the service.
		/// </summary>
		public void ClearIsInstalledForSoftwareUpdateById(Guid softwareUpdateId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Because the lookup returns only the first element, a second linked rule would remain
			// associated after this call.
			InventoryRule existingResource = GetIsInstalledForSoftwareUpdateById(softwareUpdateId, nsName, token, useHttps);
			if (existingResource != null) {
 				modelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareUpdate"), softwareUpdateId, new Guid[]{existingResource.Id});
			}	
		}
		public void SetIsInstalledForSoftwareUpdate(SoftwareUpdate softwareUpdate, InventoryRule isInstalled, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			SetIsInstalledForSoftwareUpdateById(softwareUpdate.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the linked rule. For example, if update U is linked to rule R1, calling this
		/// with (U, R2) breaks U–R1 and then forms U–R2.
		/// </summary>
		public void SetIsInstalledForSoftwareUpdateById(Guid parentId, Guid childId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear must come before FormAssociation: in the reverse order, the lookup inside
			// Clear could find the new rule and break its link.
			ClearIsInstalledForSoftwareUpdateById(parentId, nsName, token, useHttps);
			modelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareUpdate"), parentId, new Guid[]{childId});
		}
	
		public InventoryRule GetIsApplicableForSoftwareUpdate(SoftwareUpdate softwareUpdate, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			return GetIsApplicableForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Follows the same first-or-null pattern under IsApplicableForSoftwareUpdate. The name
		/// string must match the one used by Clear and Set so that all three address the same
		/// association.
		/// </summary>
		public InventoryRule GetIsApplicableForSoftwareUpdateById(Guid softwareUpdateId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			InventoryRule[] rslt = (InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "IsApplicableForSoftwareUpdate", typeof(SoftwareUpdate), typeof(InventoryRule), nsName, token, useHttps));
			if(rslt.Length > 0)
				return rslt[0];
			else
				return null;
		}
	
		public void ClearIsApplicableForSoftwareUpdate(SoftwareUpdate softwareUpdate, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ClearIsApplicableForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the single rule returned by the lookup; it does nothing when the lookup
		/// gives null.
		/// </summary>
		public void ClearIsApplicableForSoftwareUpdateById(Guid softwareUpdateId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule existingResource = GetIsApplicableForSoftwareUpdateById(softwareUpdateId, nsName, token, useHttps);
			if (existingResource != null) {
 				modelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareUpdate"), softwareUpdateId, new Guid[]{existingResource.Id});
			}	
		}
		public void SetIsApplicableForSoftwareUpdate(SoftwareUpdate softwareUpdate, InventoryRule isApplicable, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			SetIsApplicableForSoftwareUpdateById(softwareUpdate.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear and FormAssociation are separate service calls. If FormAssociation throws after
		/// Clear succeeded, the update is left with no applicable rule linked.
		/// </summary>
		public void SetIsApplicableForSoftwareUpdateById(Guid parentId, Guid childId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForSoftwareUpdateById(parentId, nsName, token, useHttps);
			modelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareUpdate"), parentId, new Guid[]{childId});
		}

		public InventoryRule[] GetDefaultPackageRuleForSoftwareUpdate(SoftwareUpdate softwareUpdate, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			return GetDefaultPackageRuleForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// A multi-valued association: the whole result is returned as InventoryRule[], with no
		/// element picked out, and this code never turns it into null.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForSoftwareUpdateById(Guid softwareUpdateId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			return (InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateId, "DefaultPackageRuleForSoftwareUpdate", typeof(SoftwareUpdate), typeof(InventoryRule), nsName, token, useHttps));
		}
	
		public void ClearDefaultPackageRuleForSoftwareUpdate(SoftwareUpdate softwareUpdate, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ClearDefaultPackageRuleForSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks every linked default package rule in one call by passing all their Ids; a null or
		/// empty lookup result sends nothing.
		/// </summary>
		public void ClearDefaultPackageRuleForSoftwareUpdateById(Guid softwareUpdateId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] existingResources = GetDefaultPackageRuleForSoftwareUpdateById(softwareUpdateId, nsName, token, useHttps);
			if (existingResources != null && existingResources.Length > 0) {
 				modelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareUpdate"), softwareUpdateId, ServiceHelper.BuildGuidsFromResources(existingResources));
			}	
		}
		/// <summary>
		/// Only the given rules are unlinked, and their Ids are collected from the array before
		/// forwarding.
		/// </summary>
		public void RemoveDefaultPackageRuleForSoftwareUpdate(InventoryRule[] defaultPackageRule, SoftwareUpdate softwareUpdate, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			RemoveDefaultPackageRuleForSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule),softwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes only the listed rule Ids and leaves any other default package rules linked; a
		/// null or empty array is a no-op.
		/// </summary>
		public void RemoveDefaultPackageRuleForSoftwareUpdateById(Guid[] defaultPackageRuleIds, Guid softwareUpdateId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);

			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0) {				
				modelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareUpdate"), softwareUpdateId, defaultPackageRuleIds);
			}
		}
		public void SetDefaultPackageRuleForSoftwareUpdate(SoftwareUpdate softwareUpdate, InventoryRule defaultPackageRule, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			SetDefaultPackageRuleForSoftwareUpdateById(softwareUpdate.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Although this association can hold many rules, Set clears all of them first, so
		/// afterwards only childId is linked. Adding one rule without dropping the others is not
		/// done here.
		/// </summary>
		public void SetDefaultPackageRuleForSoftwareUpdateById(Guid parentId, Guid childId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Must run before FormAssociation so that the clear does not also unlink childId.
			ClearDefaultPackageRuleForSoftwareUpdateById(parentId, nsName, token, useHttps);
			modelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareUpdate"), parentId, new Guid[]{childId});
		}
	
	

		/// <summary>
		/// fetchDataWith names the data classes to load with each resource, and the untyped result
		/// from ServiceHelper is cast to the typed array.
		/// </summary>
		public SoftwareUpdateExecutionCode[] GetSoftwareUpdateExecutionCodeByIds(Guid[] ids, SoftwareUpdateExecutionCodeDataClasses[] fetchDataWith, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			return (SoftwareUpdateExecutionCode[]) (ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(SoftwareUpdateExecutionCode), nsName, token, useHttps));
		}

		/// <summary>
		/// Returns every SoftwareUpdateExecutionCode of the type, loaded with the requested data
		/// classes.
		/// </summary>
		public SoftwareUpdateExecutionCode[] GetAllSoftwareUpdateExecutionCodes(SoftwareUpdateExecutionCodeDataClasses[] fetchDataWith, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			return (SoftwareUpdateExecutionCode[])(ServiceHelper.GetAllResourcesOfType(typeof(SoftwareUpdateExecutionCode), fetchDataWith, nsName, token, useHttps));
		}
	
		/// <summary>
		/// Saves the resource and returns its GUID. A resource with an empty Id is created on the
		/// server before its data is sent, so one call handles both insert and update.
		/// </summary>
		public Guid SaveSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// obtain my modelService
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);

		  // Set when the resource is created during this call, which forces the Audit data class
		  // to be sent even if it is not marked dirty.
		  bool newResource = false;
			// An empty Guid Id marks a resource that has not been stored yet.
			if (softwareUpdateExecutionCode.Id.Equals(Guid.Empty)) {
				// if we have a new resource, we need to create it to get its info initialized.
				newResource = true;
				// Creates the server-side resource from only its name, description and parent
				// folder; the rest of the data goes out later through SaveResource.
				SoftwareUpdateExecutionCode resource = (SoftwareUpdateExecutionCode)ServiceHelper.CreateResource(softwareUpdateExecutionCode.Name, softwareUpdateExecutionCode.Description, softwareUpdateExecutionCode.ParentFolderGUID, typeof(SoftwareUpdateExecutionCode), nsName, token, useHttps);
				// The new Id is written into _id through SetProtectedInfo, and the server-assigned
				// owner, create date and creator are copied, so the caller's object matches the
				// stored resource from here on.
				softwareUpdateExecutionCode.SetProtectedInfo("_id",resource.Id);
				softwareUpdateExecutionCode.OwnerNSGUID = resource.OwnerNSGUID;
				softwareUpdateExecutionCode.CreateDate = resource.CreateDate;
				softwareUpdateExecutionCode.CreatedBy = resource.CreatedBy;
			}

			// convert my resource to data
			ResourceData data = ServiceHelper.CreateResourceDataFromResource(softwareUpdateExecutionCode);
			// dataClasses gathers each data class to send, and rows is a scratch list that is
			// cleared before it is filled.
			ArrayList dataClasses = new ArrayList();
			ArrayList rows = new ArrayList();

			// process dependent dataclasses
			// process dependent dataclass Audit
			if(softwareUpdateExecutionCode.Audit != null && (newResource || softwareUpdateExecutionCode.IsDirty("Audit"))) {
		  		Audit[] audit = (Audit[]) softwareUpdateExecutionCode.Audit;
				// The data class is identified both by its name and by the GUID that EnumHelper
				// derives from that same name.
				DataClassData dc_Audit = new DataClassData();
				dc_Audit.DataClassName = "Audit";
				dc_Audit.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				rows.Clear();
				// Null entries are skipped, so an array {a, null, b} yields two rows.
				foreach (Audit r in audit) {
					if (r != null) {
			  		  rows.Add(r.MyDataRow);
					}
				}

				// The test uses the array length, not the row count. An array of only nulls has
				// length above zero and is saved with an empty DataRows array, while a zero-length
				// array removes the data class from the resource.
				if (audit.Length == 0){
					// Remove the dataclass instead of saving an empty array.
					modelService.RemoveDataClassFromResource(softwareUpdateExecutionCode.Id, dc_Audit.DataClassGUID);
				}else{
					// ArrayList.ToArray with the element type produces a typed DataClassRowData[]
					// that the cast accepts.
					dc_Audit.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
				}
				// dc_Audit is added in both branches; in the zero-length case its DataRows were
				// never assigned.
				dataClasses.Add(dc_Audit);
			}			    
			// fill in the data object dependent dataclasses
			data.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));

			// If SaveResource throws, ClearDirtyAttributes is skipped and the object keeps its
			// dirty flags, so a retry sends Audit again.
			modelService.SaveResource(data);
			softwareUpdateExecutionCode.ClearDirtyAttributes();

			// For a new resource this is the Id assigned by the create step above; otherwise it is
			// the Id the object already carried.
			return data.ResourceGUID;
		}

		public void DeleteSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			DeleteSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Deletes by Id with one service call; this code clears no association before the delete.
		/// </summary>
		public void DeleteSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
			modelService.DeleteResource(softwareUpdateExecutionCodeId);
		}

		public SoftwareInstallationType[] GetSoftwareInstallationTypeForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			return GetSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// A multi-valued association, so all linked installation types are returned as an array.
		/// </summary>
		public SoftwareInstallationType[] GetSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			return (SoftwareInstallationType[])(ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateExecutionCodeId, "SoftwareInstallationTypeForSoftwareUpdateExecutionCode", typeof(SoftwareUpdateExecutionCode), typeof(SoftwareInstallationType), nsName, token, useHttps));
		}
	
		public void ClearSoftwareInstallationTypeForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ClearSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks every installation type found by the lookup in one BreakAssociation call; a null
		/// or empty result sends nothing.
		/// </summary>
		public void ClearSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwareInstallationType[] existingResources = GetSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCodeId, nsName, token, useHttps);
			if (existingResources != null && existingResources.Length > 0) {
 				modelService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, ServiceHelper.BuildGuidsFromResources(existingResources));
			}	
		}
		public void RemoveSoftwareInstallationTypeForSoftwareUpdateExecutionCode(SoftwareInstallationType[] softwareInstallationType, SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			RemoveSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(ServiceHelper.BuildGuidsFromResources(softwareInstallationType),softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks only the listed installation types; a null or empty Id array makes the call a
		/// no-op.
		/// </summary>
		public void RemoveSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(Guid[] softwareInstallationTypeIds, Guid softwareUpdateExecutionCodeId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);

			if (softwareInstallationTypeIds != null && softwareInstallationTypeIds.Length > 0) {				
				modelService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, softwareInstallationTypeIds);
			}
		}
		public void SetSoftwareInstallationTypeForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, SoftwareInstallationType softwareInstallationType, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			SetSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, softwareInstallationType.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Like the default package rule Set, this clears all linked installation types before
		/// forming the single new link, so afterwards only childId remains.
		/// </summary>
		public void SetSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(Guid parentId, Guid childId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(parentId, nsName, token, useHttps);
			modelService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForSoftwareUpdateExecutionCode"), parentId, new Guid[]{childId});
		}

		public InventoryRule GetIsInstalledForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			return GetIsInstalledForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Same first-or-null lookup as for SoftwareUpdate, but under its own association name, so
		/// rules linked to an update are not returned for an execution code.
		/// </summary>
		public InventoryRule GetIsInstalledForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			InventoryRule[] rslt = (InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateExecutionCodeId, "IsInstalledForSoftwareUpdateExecutionCode", typeof(SoftwareUpdateExecutionCode), typeof(InventoryRule), nsName, token, useHttps));
			if(rslt.Length > 0)
				return rslt[0];
			else
				return null;
		}
	
		public void ClearIsInstalledForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ClearIsInstalledForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks the link to the first rule found only; with none linked, no request is sent.
		/// </summary>
		public void ClearIsInstalledForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule existingResource = GetIsInstalledForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCodeId, nsName, token, useHttps);
			if (existingResource != null) {
 				modelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, new Guid[]{existingResource.Id});
			}	
		}
		public void SetIsInstalledForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, InventoryRule isInstalled, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			SetIsInstalledForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear-then-form order again: the existing rule is unlinked before childId is linked, so
		/// the association normally ends with one rule.
		/// </summary>
		public void SetIsInstalledForSoftwareUpdateExecutionCodeById(Guid parentId, Guid childId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsInstalledForSoftwareUpdateExecutionCodeById(parentId, nsName, token, useHttps);
			modelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareUpdateExecutionCode"), parentId, new Guid[]{childId});
		}
	
		public InventoryRule GetIsApplicableForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			return GetIsApplicableForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns the first IsApplicable rule of the execution code, or null when the lookup
		/// yields none.
		/// </summary>
		public InventoryRule GetIsApplicableForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			InventoryRule[] rslt = (InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateExecutionCodeId, "IsApplicableForSoftwareUpdateExecutionCode", typeof(SoftwareUpdateExecutionCode), typeof(InventoryRule), nsName, token, useHttps));
			if(rslt.Length > 0)
				return rslt[0];
			else
				return null;
		}
	
		public void ClearIsApplicableForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ClearIsApplicableForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Relies on the null from the lookup to skip BreakAssociation when no rule is linked.
		/// </summary>
		public void ClearIsApplicableForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule existingResource = GetIsApplicableForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCodeId, nsName, token, useHttps);
			if (existingResource != null) {
 				modelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, new Guid[]{existingResource.Id});
			}	
		}
		public void SetIsApplicableForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, InventoryRule isApplicable, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			SetIsApplicableForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// If FormAssociation fails after the clear, the execution code is left with no applicable
		/// rule.
		/// </summary>
		public void SetIsApplicableForSoftwareUpdateExecutionCodeById(Guid parentId, Guid childId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			ResourceModelService modelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForSoftwareUpdateExecutionCodeById(parentId, nsName, token, useHttps);
			modelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareUpdateExecutionCode"), parentId, new Guid[]{childId});
		}

		public InventoryRule[] GetDefaultPackageRuleForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			return GetDefaultPackageRuleForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns all rules under DefaultPackageRuleForSoftwareUpdateExecutionCode. This
		/// association's GUID differs from the SoftwareUpdate one, even though both return
		/// InventoryRule arrays.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, string  nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
			return (InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateExecutionCodeId, "DefaultPackageRuleForSoftwareUpdateExecutionCode", typeof(SoftwareUpdateExecutionCode), typeof(InventoryRule), nsName, token, useHttps));
		}
	
	}
}
