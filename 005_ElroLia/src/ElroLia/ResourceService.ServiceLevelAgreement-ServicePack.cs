/*
 * Adds ResourceService methods that read and change links between ServiceLevelAgreement or
 * ServicePack resources and linked InventoryRule, Culture, Company and SoftwareRelease resources,
 * plus fetching, saving and deleting ServicePack resources. Each link kind is named by one string:
 * EnumHelper turns it into the association GUID used by FormAssociation and BreakAssociation, and
 * reads pass the same string to ServiceHelper.GetAssociatedResourcesForParent. Overloads that take
 * resource objects only read their Id and delegate to the ById methods. Setters clear the existing
 * link before forming the new one. nsName, token and useHttps are handed unchanged to each
 * ServiceHelper call.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework;

using LBSecurityHelper = JalteZa.Components.Default.Security.SecurityHelper;
using LBProxySecurityToken = JalteZa.Components.Default.Security.ProxySecurityToken;

namespace ElroLia
{
	public partial class ResourceService
	{

		#region ServiceLevelAgreementMethods

		/// <summary>
		/// Only serviceLevelAgreement.Id and isInstalled.Id are read, so a null argument fails here
		/// before any service call is made.
		/// </summary>
		public void SetIsInstalledForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, InventoryRule isInstalled, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForServiceLevelAgreementById(serviceLevelAgreement.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the IsInstalledForServiceLevelAgreement link so that, after this call, the
		/// agreement is linked to childId through this association.
		/// </summary>
		public void SetIsInstalledForServiceLevelAgreementById(Guid parentId, Guid childId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);

			// Clearing must come first. Clear reads whatever is linked at that moment and breaks
			// it, so running it after FormAssociation would also break the link just formed.
			ClearIsInstalledForServiceLevelAgreementById(parentId, nsName, token, useHttps);

			// The association string must match the one used by the matching getter and clear
			// methods, or the link would be formed under a different association GUID.
			rs.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForServiceLevelAgreement"), parentId, new Guid[] { childId});
		}

		public InventoryRule GetIsApplicableForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first InventoryRule linked through IsApplicableForServiceLevelAgreement, or
		/// null when none is linked.
		/// </summary>
		public InventoryRule GetIsApplicableForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId,
				"IsApplicableForServiceLevelAgreement",
				Type.GetType("ElroLia.ServiceLevelAgreement"),
				Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			// If several rules are linked, only element 0 is returned. For example, with two
			// linked rules this yields the first and ignores the second.
			if (associatedResources.Length > 0) return associatedResources[0];
			else return null;
		}

		public void ClearIsApplicableForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the single link found by the getter. When the getter returns null, no call
		/// reaches the resource model service.
		/// </summary>
		public void ClearIsApplicableForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);

			// Goes through the getter, so only the first linked rule is found. With two links, one
			// remains after this call.
			InventoryRule resourceToRemove = GetIsApplicableForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token, useHttps);
			if (resourceToRemove != null) rs.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForServiceLevelAgreement"),
				serviceLevelAgreementId, new Guid[] { resourceToRemove.Id});
		}

		public void SetIsApplicableForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, InventoryRule isApplicable, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForServiceLevelAgreementById(serviceLevelAgreement.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same clear-then-form sequence as the IsInstalled setter, applied to the
		/// IsApplicableForServiceLevelAgreement association.
		/// </summary>
		public void SetIsApplicableForServiceLevelAgreementById(Guid parentId, Guid childId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsApplicableForServiceLevelAgreementById(parentId, nsName, token, useHttps);

			rs.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForServiceLevelAgreement"), parentId, new Guid[] { childId});
		}

		public InventoryRule[] GetDefaultPackageRuleForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The return value is the array from ServiceHelper, cast to InventoryRule[]. This
		/// association may hold many rules, unlike the single-valued getters above.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(serviceLevelAgreementId,
				"DefaultPackageRuleForServiceLevelAgreement",
				Type.GetType("ElroLia.ServiceLevelAgreement"),
				Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
		}

		public void ClearDefaultPackageRuleForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForServiceLevelAgreementById(serviceLevelAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every DefaultPackageRuleForServiceLevelAgreement link in a single
		/// BreakAssociation call, using the ids collected from the current linked rules.
		/// </summary>
		public void ClearDefaultPackageRuleForServiceLevelAgreementById(Guid serviceLevelAgreementId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule[] resourcesToRemove = GetDefaultPackageRuleForServiceLevelAgreementById(serviceLevelAgreementId, nsName, token, useHttps);
			// A null or empty result skips the service call. For example, three linked rules
			// become one BreakAssociation call carrying three GUIDs.
			if (resourcesToRemove != null && resourcesToRemove.Length > 0) rs.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForServiceLevelAgreement"),
				serviceLevelAgreementId, ServiceHelper.BuildGuidsFromResources(resourcesToRemove));
		}

		/// <summary>
		/// Converts the given rules to ids with ServiceHelper.BuildGuidsFromResources, then removes
		/// only those links and leaves other linked rules in place.
		/// </summary>
		public void RemoveDefaultPackageRuleForServiceLevelAgreement(InventoryRule[] defaultPackageRule, ServiceLevelAgreement serviceLevelAgreement, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackageRuleForServiceLevelAgreementById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule),
			serviceLevelAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlike Clear, this does not read current links first. It passes the caller's ids
		/// straight to BreakAssociation.
		/// </summary>
		public void RemoveDefaultPackageRuleForServiceLevelAgreementById(Guid[] defaultPackageRuleIds, Guid serviceLevelAgreementId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or zero-length id array makes this a no-op, apart from obtaining the service.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0) rs.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForServiceLevelAgreement"),
				serviceLevelAgreementId, defaultPackageRuleIds);
		}

		public void SetDefaultPackageRuleForServiceLevelAgreement(ServiceLevelAgreement serviceLevelAgreement, InventoryRule defaultPackageRule, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackageRuleForServiceLevelAgreementById(serviceLevelAgreement.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// For this many-valued association, setting removes all existing default package rules and
		/// then links only childId. Two earlier rules plus this call leave exactly one link.
		/// </summary>
		public void SetDefaultPackageRuleForServiceLevelAgreementById(Guid parentId, Guid childId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);

			// Must run before FormAssociation, because Clear breaks every rule linked when it
			// runs.
			ClearDefaultPackageRuleForServiceLevelAgreementById(parentId, nsName, token, useHttps);

			rs.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForServiceLevelAgreement"), parentId, new Guid[] { childId});
		}

		#endregion

		#region ServicePackMethods

		/// <summary>
		/// This method will retrieve the ServicePack resources with the given ids.
		/// </summary>
		public ServicePack[] GetServicePackByIds(Guid[] ids, ServicePackDataClasses[] fetchDataWith, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			// The result comes back as an object array and is cast to ServicePack[]. The
			// Type.GetType name must resolve to the ServicePack class for the helper to know which
			// resource type to load.
			ServicePack[] result = (ServicePack[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.ServicePack"), nsName, token, useHttps);
			return result;
		}

		/// <summary>
		/// This method will retrieve all ServicePack resources, with the ability set what data classes will be fetched.
		///
		/// <returns>A list of every ServicePack resource and possibly contains associated data classes</returns>
		/// </summary>
		public ServicePack[] GetAllServicePacks(ServicePackDataClasses[] fetchDataWith, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			// fetchDataWith is passed through to choose which data classes are filled in on each
			// returned ServicePack.
			ServicePack[] result = (ServicePack[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.ServicePack"), fetchDataWith, nsName, token, useHttps);
			return result;
		}

		/// <summary>
		/// SaveServicePack creates or updates a ServicePack resource
		///
		/// <params name="servicePack">The ServicePack structure to save.  The Id field is the primary key!</params>
		///
		/// <returns>The ID of the created (or updated) resource</returns>
		/// </summary>
		public Guid SaveServicePack(ServicePack servicePack, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			// The same service instance is used later both to remove the Audit data class and to
			// save the resource.
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);

			// Set to true only when the pack is created here, so its Audit data is sent even if
			// nothing is marked dirty.
			bool newResource = false;
			// An empty Id means the pack has no server record yet. The resource is created first,
			// and its data is saved afterwards.
			if (servicePack.Id.Equals(Guid.Empty))
			{
				newResource = true;
				// Only name, description, parent folder GUID and type are sent when creating. All
				// other fields reach the server through the SaveResource call below.
				ServicePack serverServicePack = (ServicePack)ServiceHelper.CreateResource(servicePack.Name, servicePack.Description,
					servicePack.ParentFolderGUID, Type.GetType("ElroLia.ServicePack"), nsName, token, useHttps);

				// Copies the server-assigned id, owner, creation date and creator onto the
				// caller's object. This has to happen before CreateResourceDataFromResource so the
				// saved data targets the new resource.
				servicePack.SetProtectedInfo("_id", serverServicePack.Id);
				servicePack.OwnerNSGUID = serverServicePack.OwnerNSGUID;
				servicePack.CreateDate = serverServicePack.CreateDate;
				servicePack.CreatedBy = serverServicePack.CreatedBy;
			}
			// Built from the object after any id update. For an existing pack this uses the Id the
			// caller supplied.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(servicePack);

			ArrayList dataClasses = new ArrayList();
			ArrayList dataClassRows = new ArrayList();
			// Audit is sent only when it is present and is either new or marked dirty. A null
			// Audit is never sent, so an existing server copy is left unchanged.
			if (servicePack.Audit != null && (newResource || servicePack.IsDirty("Audit")))
			{
				Audit[] auditDataClassesToSave = servicePack.Audit;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				dataClassRows.Clear();
				// Null entries are skipped. An Audit array of three entries with one null gives
				// two rows.
				foreach (Audit dataClass in auditDataClassesToSave)
					if (dataClass != null) dataClassRows.Add(dataClass.MyDataRow);

				// If there are no data class rows, remove the record from the database.  Otherwise, save them.
				if (auditDataClassesToSave.Length == 0)
				{
					// Remove the data class, if it exists
					rs.RemoveDataClassFromResource(servicePack.Id, dataClassData.DataClassGUID);
				}
				else
				{
					// Set only for a non-empty array. For an empty array the DataClassData stays
					// without rows, after the server copy has been removed.
					dataClassData.DataRows = (DataClassRowData[])dataClassRows.ToArray(typeof(DataClassRowData));
				}
				// Added in both branches, so an empty Audit array still adds a DataClassData with
				// no rows to the save.
				dataClasses.Add(dataClassData);
			}

			// When Audit was not sent, this is a zero-length array rather than null.
			resourceData.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));

			// Save the resource
			rs.SaveResource(resourceData);

			// Reset only after SaveResource returns. If the save throws, the dirty flags remain
			// set, so a retry resends the Audit data.
			servicePack.ClearDirtyAttributes();

			// Takes the GUID from the ResourceData built for the save. For a new pack this is the
			// id copied from CreateResource.
			return ((ResourceDataInfo)resourceData).ResourceGUID;
		}

		/// <summary>
		/// This method will delete the specified ServicePack resource
		///
		/// <params name="servicePackIds">The ServicePack structure to delete. The Id field is the primary key.</params>
		///
		/// <returns>no return value</returns>
		/// </summary>
		public void DeleteServicePack(ServicePack servicePack, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			// Only servicePack.Id is used. The object's other fields play no part in the delete.
			DeleteServicePackById(servicePack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// This method will delete the specified ServicePack resource
		///
		/// <params name="servicePackIds">The ServicePack Id to delete. The Id field is the primary key.</params>
		///
		/// <returns>no return value</returns>
		/// </summary>
		public void DeleteServicePackById(Guid servicePackId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);

			// Deletes the resource by id only. Associations formed by the methods in this class
			// are not broken here.
			rs.DeleteResource(servicePackId);
		}

		public Culture[] GetApplicableLocaleForServicePack(ServicePack servicePack, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			return GetApplicableLocaleForServicePackById(servicePack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the linked Culture resources, cast from the helper's result. The
		/// ApplicableLocaleForServicePack association may hold several.
		/// </summary>
		public Culture[] GetApplicableLocaleForServicePackById(Guid servicePackId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			return (Culture[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId,
				"ApplicableLocaleForServicePack",
				Type.GetType("ElroLia.ServicePack"),
				Type.GetType("ElroLia.Culture"), nsName, token, useHttps);
		}

		public void ClearApplicableLocaleForServicePack(ServicePack servicePack, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ClearApplicableLocaleForServicePackById(servicePack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads all current locale links and breaks them in one call. Nothing is sent when none
		/// are found.
		/// </summary>
		public void ClearApplicableLocaleForServicePackById(Guid servicePackId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);

			// Reuses the getter, so it finds exactly the links that
			// GetApplicableLocaleForServicePackById would return.
			Culture[] resourcesToRemove = GetApplicableLocaleForServicePackById(servicePackId, nsName, token, useHttps);
			if (resourcesToRemove != null && resourcesToRemove.Length > 0) rs.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForServicePack"),
				servicePackId, ServiceHelper.BuildGuidsFromResources(resourcesToRemove));
		}

		public void RemoveApplicableLocaleForServicePack(Culture[] applicableLocale, ServicePack servicePack, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			RemoveApplicableLocaleForServicePackById(ServiceHelper.BuildGuidsFromResources(applicableLocale),
			servicePack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes only the given locale ids, without checking that they are currently linked.
		/// </summary>
		public void RemoveApplicableLocaleForServicePackById(Guid[] applicableLocaleIds, Guid servicePackId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id array skips BreakAssociation.
			if (applicableLocaleIds != null && applicableLocaleIds.Length > 0) rs.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForServicePack"),
				servicePackId, applicableLocaleIds);
		}

		public void SetApplicableLocaleForServicePack(ServicePack servicePack, Culture applicableLocale, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			SetApplicableLocaleForServicePackById(servicePack.Id, applicableLocale.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Leaves the pack with a single locale link. Any locales linked earlier are broken by the
		/// clear step first.
		/// </summary>
		public void SetApplicableLocaleForServicePackById(Guid parentId, Guid childId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);

			// Must precede FormAssociation, or the new locale would be among the links that Clear
			// breaks.
			ClearApplicableLocaleForServicePackById(parentId, nsName, token, useHttps);

			rs.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForServicePack"), parentId, new Guid[] { childId});
		}

		public Company GetVendorForServicePack(ServicePack servicePack, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			return GetVendorForServicePackById(servicePack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Treats the vendor as single-valued. The first linked Company is returned, or null when
		/// there is none.
		/// </summary>
		public Company GetVendorForServicePackById(Guid servicePackId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			Company[] associatedResources = (Company[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId,
				"VendorForServicePack",
				Type.GetType("ElroLia.ServicePack"),
				Type.GetType("ElroLia.Company"), nsName, token, useHttps);
			// Reads Length directly on the helper's result, unlike the Clear methods, which test
			// for null before using the array.
			if (associatedResources.Length > 0) return associatedResources[0];
			else return null;
		}

		public void ClearVendorForServicePack(ServicePack servicePack, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ClearVendorForServicePackById(servicePack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the vendor link that the getter returns.
		/// </summary>
		public void ClearVendorForServicePackById(Guid servicePackId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);

			// A null result means no vendor is linked, so BreakAssociation is skipped.
			Company resourceToRemove = GetVendorForServicePackById(servicePackId, nsName, token, useHttps);
			if (resourceToRemove != null) rs.BreakAssociation(EnumHelper.GetGuidForEnum("VendorForServicePack"),
				servicePackId, new Guid[] { resourceToRemove.Id});
		}

		public void SetVendorForServicePack(ServicePack servicePack, Company vendor, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			SetVendorForServicePackById(servicePack.Id, vendor.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the current vendor, then links childId, so at most the first old vendor is
		/// replaced by the new one.
		/// </summary>
		public void SetVendorForServicePackById(Guid parentId, Guid childId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);

			// Done before forming the link, so the clear step cannot see the new vendor and remove
			// it.
			ClearVendorForServicePackById(parentId, nsName, token, useHttps);

			rs.FormAssociation(EnumHelper.GetGuidForEnum("VendorForServicePack"), parentId, new Guid[] { childId});
		}

		public SoftwareRelease[] GetApplicableSoftwareReleaseForServicePack(ServicePack servicePack, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			return GetApplicableSoftwareReleaseForServicePackById(servicePack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every SoftwareRelease linked through ApplicableSoftwareReleaseForServicePack.
		/// </summary>
		public SoftwareRelease[] GetApplicableSoftwareReleaseForServicePackById(Guid servicePackId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			return (SoftwareRelease[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId,
				"ApplicableSoftwareReleaseForServicePack",
				Type.GetType("ElroLia.ServicePack"),
				Type.GetType("ElroLia.SoftwareRelease"), nsName, token, useHttps);
		}

		public void ClearApplicableSoftwareReleaseForServicePack(ServicePack servicePack, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ClearApplicableSoftwareReleaseForServicePackById(servicePack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Collects the ids of all linked releases with BuildGuidsFromResources and breaks them in
		/// one call.
		/// </summary>
		public void ClearApplicableSoftwareReleaseForServicePackById(Guid servicePackId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);

			SoftwareRelease[] resourcesToRemove = GetApplicableSoftwareReleaseForServicePackById(servicePackId, nsName, token, useHttps);
			if (resourcesToRemove != null && resourcesToRemove.Length > 0) rs.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForServicePack"),
				servicePackId, ServiceHelper.BuildGuidsFromResources(resourcesToRemove));
		}

		public void RemoveApplicableSoftwareReleaseForServicePack(SoftwareRelease[] applicableSoftwareRelease, ServicePack servicePack, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			RemoveApplicableSoftwareReleaseForServicePackById(ServiceHelper.BuildGuidsFromResources(applicableSoftwareRelease),
			servicePack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the links named by the caller's ids. Other linked releases stay in place.
		/// </summary>
		public void RemoveApplicableSoftwareReleaseForServicePackById(Guid[] applicableSoftwareReleaseIds, Guid servicePackId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);
			if (applicableSoftwareReleaseIds != null && applicableSoftwareReleaseIds.Length > 0) rs.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForServicePack"),
				servicePackId, applicableSoftwareReleaseIds);
		}

		public void SetApplicableSoftwareReleaseForServicePack(ServicePack servicePack, SoftwareRelease applicableSoftwareRelease, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			SetApplicableSoftwareReleaseForServicePackById(servicePack.Id, applicableSoftwareRelease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Setting replaces all release links with the single release childId, because the clear
		/// step runs first.
		/// </summary>
		public void SetApplicableSoftwareReleaseForServicePackById(Guid parentId, Guid childId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);

			ClearApplicableSoftwareReleaseForServicePackById(parentId, nsName, token, useHttps);

			rs.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForServicePack"), parentId, new Guid[] { childId});
		}

		public InventoryRule GetIsInstalledForServicePack(ServicePack servicePack, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForServicePackById(servicePack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first InventoryRule linked through IsInstalledForServicePack, or null when
		/// none is linked.
		/// </summary>
		public InventoryRule GetIsInstalledForServicePackById(Guid servicePackId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId,
				"IsInstalledForServicePack",
				Type.GetType("ElroLia.ServicePack"),
				Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			if (associatedResources.Length > 0) return associatedResources[0];
			else return null;
		}

		public void ClearIsInstalledForServicePack(ServicePack servicePack, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForServicePackById(servicePack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Uses the getter, so only the first linked rule is broken. A second linked rule would
		/// stay in place.
		/// </summary>
		public void ClearIsInstalledForServicePackById(Guid servicePackId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule resourceToRemove = GetIsInstalledForServicePackById(servicePackId, nsName, token, useHttps);
			if (resourceToRemove != null) rs.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForServicePack"),
				servicePackId, new Guid[] { resourceToRemove.Id});
		}

		public void SetIsInstalledForServicePack(ServicePack servicePack, InventoryRule isInstalled, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForServicePackById(servicePack.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear-then-form sequence for IsInstalledForServicePack. Reversing the two steps would
		/// break the link just formed.
		/// </summary>
		public void SetIsInstalledForServicePackById(Guid parentId, Guid childId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsInstalledForServicePackById(parentId, nsName, token, useHttps);

			rs.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForServicePack"), parentId, new Guid[] { childId});
		}

		public InventoryRule GetIsApplicableForServicePack(ServicePack servicePack, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForServicePackById(servicePack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first InventoryRule linked through IsApplicableForServicePack, or null when
		/// none is linked.
		/// </summary>
		public InventoryRule GetIsApplicableForServicePackById(Guid servicePackId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId,
				"IsApplicableForServicePack",
				Type.GetType("ElroLia.ServicePack"),
				Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			if (associatedResources.Length > 0) return associatedResources[0];
			else return null;
		}

		public void ClearIsApplicableForServicePack(ServicePack servicePack, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForServicePackById(servicePack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the IsApplicableForServicePack link found by the getter, if there is one.
		/// </summary>
		public void ClearIsApplicableForServicePackById(Guid servicePackId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule resourceToRemove = GetIsApplicableForServicePackById(servicePackId, nsName, token, useHttps);
			if (resourceToRemove != null) rs.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForServicePack"),
				servicePackId, new Guid[] { resourceToRemove.Id});
		}

		public void SetIsApplicableForServicePack(ServicePack servicePack, InventoryRule isApplicable, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForServicePackById(servicePack.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the current IsApplicableForServicePack link with childId, clearing first for
		/// the same reason as the other setters.
		/// </summary>
		public void SetIsApplicableForServicePackById(Guid parentId, Guid childId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsApplicableForServicePackById(parentId, nsName, token, useHttps);

			rs.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForServicePack"), parentId, new Guid[] { childId});
		}

		public InventoryRule[] GetDefaultPackageRuleForServicePack(ServicePack servicePack, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForServicePackById(servicePack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Many-valued read of default package rules for a pack, cast from the helper's result.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForServicePackById(Guid servicePackId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(servicePackId,
				"DefaultPackageRuleForServicePack",
				Type.GetType("ElroLia.ServicePack"),
				Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
		}

		public void ClearDefaultPackageRuleForServicePack(ServicePack servicePack, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForServicePackById(servicePack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every linked default package rule of the pack in one call. Nothing is sent when
		/// none are linked.
		/// </summary>
		public void ClearDefaultPackageRuleForServicePackById(Guid servicePackId, string nsName, LBProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rs = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule[] resourcesToRemove = GetDefaultPackageRuleForServicePackById(servicePackId, nsName, token, useHttps);
			// Both the null check and the Length check guard this call, so an empty result sends
			// nothing to the service.
			if (resourcesToRemove != null && resourcesToRemove.Length > 0) rs.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForServicePack"),
				servicePackId, ServiceHelper.BuildGuidsFromResources(resourcesToRemove));
		}

		#endregion
	}
}
