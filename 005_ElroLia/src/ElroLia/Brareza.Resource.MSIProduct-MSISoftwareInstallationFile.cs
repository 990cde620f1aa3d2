/*
 * These ResourceService members read, replace and remove named associations between resources, and
 * save or delete MSISoftwareInstallationFile resources. Every overload that takes an entity
 * dereferences it for its Id and passes that to its ById twin, which does the work. Each ById call
 * gets a ResourceModelService through ServiceHelper.GetService from the same nsName, token and
 * useHttps. The association GUID comes from EnumHelper.GetGuidForEnum, using the same string that
 * the Get lookups pass to ServiceHelper. Set always clears before it forms a link, and Save
 * creates a resource on the server before writing its data classes if the object has no id yet.
 */
using System;
using System.Collections;
using JalteZa.Components.Default.Security;
using JalteZa.Components.Net;
using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Framework.Security;
using Alvovio.Workflow.Engine.Data;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Core.Resource;
using Alvovio.Workflow.Core.Resource.Licensing;

namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Passes the product's Id to the ById form, so a null mSIProduct throws
		/// NullReferenceException before any service call is made.
		/// </summary>
		public InventoryRule GetIsApplicableForMSIProduct(MSIProduct mSIProduct, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsApplicableForMSIProductById(mSIProduct.Id, nsName, token, useHttps);
		}
		public InventoryRule GetIsApplicableForMSIProductById(Guid mSIProductId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The association is named by a string, and the parent and child types are resolved by
			// their namespace-qualified names. The untyped result is cast to InventoryRule[], so
			// any other array type throws InvalidCastException here.
			InventoryRule[] inventoryRuleArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(mSIProductId, "IsApplicableForMSIProduct", global::System.Type.GetType("ElroLia.MSIProduct"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			// Treats this association as holding a single rule. With two rules linked, only the
			// one at index 0 is returned, and with none the method returns null rather than an
			// empty array.
			if (inventoryRuleArray.Length > 0)
			{
				return inventoryRuleArray[0];
			}
			
			return null;
		}
		public void ClearIsApplicableForMSIProduct(MSIProduct mSIProduct, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsApplicableForMSIProductById(mSIProduct.Id, nsName, token, useHttps);
		}
		public void ClearIsApplicableForMSIProductById(Guid mSIProductId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The service is obtained before the lookup, but the lookup goes through ServiceHelper
			// on its own. It does not use this instance.
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// The linked rule is read first because BreakAssociation needs the child id. When
			// nothing is linked, no break call is sent.
			InventoryRule inventoryRule = this.GetIsApplicableForMSIProductById(mSIProductId, nsName, token, useHttps);
			if (inventoryRule != null)
			{
				// Breaks exactly one link, the one the Get above returned. A second linked rule,
				// if the store held one, would stay.
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMSIProduct"), mSIProductId, new Guid[] { inventoryRule.Id });
			}
		}
		public void SetIsApplicableForMSIProduct(MSIProduct mSIProduct, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both the product and the rule are dereferenced here, so either one being null throws
			// before the ById call.
			this.SetIsApplicableForMSIProductById(mSIProduct.Id, isApplicable.Id, nsName, token, useHttps);
		}
		public void SetIsApplicableForMSIProductById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing before forming keeps this association down to the one rule the Get methods
			// read at index 0. Without it, an older rule could still be returned after a Set.
			this.ClearIsApplicableForMSIProductById(parentId, nsName, token, useHttps);
			// childId is not checked, so Guid.Empty is passed on to the service as given.
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMSIProduct"), parentId, new Guid[] { childId });
		}
		public InventoryRule[] GetDefaultPackageRuleForMSIProduct(MSIProduct mSIProduct, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetDefaultPackageRuleForMSIProductById(mSIProduct.Id, nsName, token, useHttps);
		}
		public InventoryRule[] GetDefaultPackageRuleForMSIProductById(Guid mSIProductId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This association can hold several rules. The array is returned as fetched, with no
			// first-element reduction.
			InventoryRule[] inventoryRuleArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(mSIProductId, "DefaultPackageRuleForMSIProduct", global::System.Type.GetType("ElroLia.MSIProduct"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			return inventoryRuleArray;
		}
		public void ClearDefaultPackageRuleForMSIProduct(MSIProduct mSIProduct, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDefaultPackageRuleForMSIProductById(mSIProduct.Id, nsName, token, useHttps);
		}
		public void ClearDefaultPackageRuleForMSIProductById(Guid mSIProductId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] inventoryRuleArray = this.GetDefaultPackageRuleForMSIProductById(mSIProductId, nsName, token, useHttps);
			// The null and empty checks mean no BreakAssociation call is made when the product has
			// no default package rules.
			if (inventoryRuleArray != null && inventoryRuleArray.Length > 0)
			{
				// All current rule ids go into one call, so every default package rule link for
				// this product is broken at once.
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMSIProduct"), mSIProductId, ServiceHelper.BuildGuidsFromResources(inventoryRuleArray));
			}
		}
		public void RemoveDefaultPackageRuleForMSIProduct(InventoryRule[] defaultPackageRule, MSIProduct mSIProduct, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Unlike Clear, Remove breaks only the links to the rules passed in, and any other
			// linked rules stay.
			this.RemoveDefaultPackageRuleForMSIProductById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), mSIProduct.Id, nsName, token, useHttps);
		}
		public void RemoveDefaultPackageRuleForMSIProductById(Guid[] defaultPackageRuleIds, Guid mSIProductId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list sends nothing, although a service has already been obtained
			// above.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMSIProduct"), mSIProductId, defaultPackageRuleIds);
			}
		}
		public void SetDefaultPackageRuleForMSIProduct(MSIProduct mSIProduct, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetDefaultPackageRuleForMSIProductById(mSIProduct.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}
		public void SetDefaultPackageRuleForMSIProductById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// Even though this association holds several rules, Set clears all of them first. For
			// example, a product linked to rules A and B, given C, ends with only C, because A and
			// B are broken before C is linked.
			this.ClearDefaultPackageRuleForMSIProductById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMSIProduct"), parentId, new Guid[] { childId });
		}
		public MSISoftwareInstallationFile[] GetMSISoftwareInstallationFileByIds(Guid[] ids, MSISoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// fetchDataWith picks which data classes are loaded with each resource. The result is
			// cast to the typed array.
			return (MSISoftwareInstallationFile[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.MSISoftwareInstallationFile"), nsName, token, useHttps);
		}
		public MSISoftwareInstallationFile[] GetAllMSISoftwareInstallationFiles(MSISoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns every resource of this type that the service reports, not a filtered subset.
			return (MSISoftwareInstallationFile[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.MSISoftwareInstallationFile"), fetchDataWith, nsName, token, useHttps);
		}
		/// <summary>
		/// Writes the object to the resource model and returns its resource GUID. A new object gets
		/// its server id, owner, creation date and creator filled in as a side effect.
		/// </summary>
		public Guid SaveMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			bool createdNewResource = false;
			
			// An empty Id marks an object that has not been stored. It is first created on the
			// server from its name, description and parent folder, so it gets an id that the data
			// save can use.
			if (mSISoftwareInstallationFile.Id.Equals(Guid.Empty))
			{
				createdNewResource = true;
				MSISoftwareInstallationFile tempResource = (MSISoftwareInstallationFile)ServiceHelper.CreateResource(mSISoftwareInstallationFile.Name, mSISoftwareInstallationFile.Description, mSISoftwareInstallationFile.ParentFolderGUID, global::System.Type.GetType("ElroLia.MSISoftwareInstallationFile"), nsName, token, useHttps);
				// The server-assigned id and metadata are copied onto the caller's own object
				// under the "_id" key. This happens before the resource data is built from that
				// object.
				mSISoftwareInstallationFile.SetProtectedInfo("_id", tempResource.Id);
				mSISoftwareInstallationFile.OwnerNSGUID = tempResource.OwnerNSGUID;
				mSISoftwareInstallationFile.CreateDate = tempResource.CreateDate;
				mSISoftwareInstallationFile.CreatedBy = tempResource.CreatedBy;
			}
			
			// Built after the id is assigned, so for a new object ResourceGUID carries the freshly
			// created id.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(mSISoftwareInstallationFile);
			ArrayList dataClassTempList = new ArrayList();
			ArrayList dataClassRowTempList = new ArrayList();
			
			// Audit rows are sent only when Audit is set and the object is either new or has Audit
			// marked dirty. A null Audit, or a clean one on an existing object, sends no Audit
			// data class at all.
			if (mSISoftwareInstallationFile.Audit != null && (createdNewResource || mSISoftwareInstallationFile.IsDirty("Audit")))
			{
				Audit[] resources = mSISoftwareInstallationFile.Audit;
				DataClassData classData = new DataClassData();
				classData.DataClassName = "Audit";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				dataClassRowTempList.Clear();
				// Null entries are skipped, so the row count can be lower than the array length.
				// For example, an array of [null, a] yields one row.
				foreach (Audit subResource in resources)
					if (subResource != null)
						dataClassRowTempList.Add(subResource.MyDataRow);
						
				// The emptiness test uses the resource array, not the row list. An empty array
				// removes the stored Audit class, while an array holding only nulls produces an
				// empty DataRows array.
				if (resources.Length == 0)
				{
					// For a new resource this already uses the id assigned above. In this branch
					// the class entry is still added below, with no rows set.
					rmService.RemoveDataClassFromResource(mSISoftwareInstallationFile.Id, classData.DataClassGUID);
				}
				else
				{
					classData.DataRows = (DataClassRowData[])dataClassRowTempList.ToArray(typeof(DataClassRowData));
				}
				dataClassTempList.Add(classData);
			}
			
			// Only Audit is ever added, so ClassData holds zero or one entry.
			resourceData.ClassData = (DataClassData[])dataClassTempList.ToArray(typeof(DataClassData));
			rmService.SaveResource(resourceData);
			// Dirty flags are cleared only after SaveResource returns. If the save throws, they
			// stay set and a later Save resends Audit.
			mSISoftwareInstallationFile.ClearDirtyAttributes();
			
			// For an existing object this is the id it came in with, and for a new one it is the
			// id from CreateResource.
			return resourceData.ResourceGUID;
		}
		public void DeleteMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.DeleteMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		public void DeleteMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// Deletion goes by id alone. No associations are cleared here before the call.
			rmService.DeleteResource(mSISoftwareInstallationFileId);
		}
		public SoftwareInstallationType GetSoftwareInstallationTypeForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetSoftwareInstallationTypeForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		public SoftwareInstallationType GetSoftwareInstallationTypeForMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same lookup pattern as the rule associations above, but with
			// SoftwareInstallationType as the child type and the file as the parent.
			SoftwareInstallationType[] softwareInstallationTypeArray = (SoftwareInstallationType[])ServiceHelper.GetAssociatedResourcesForParent(mSISoftwareInstallationFileId, "SoftwareInstallationTypeForMSISoftwareInstallationFile", global::System.Type.GetType("ElroLia.MSISoftwareInstallationFile"), global::System.Type.GetType("ElroLia.SoftwareInstallationType"), nsName, token, useHttps);
			// Single-valued: returns the type at index 0, or null when the file has no
			// installation type linked.
			if (softwareInstallationTypeArray.Length > 0)
			{
				return softwareInstallationTypeArray[0];
			}
			
			return null;
		}
		public void ClearSoftwareInstallationTypeForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearSoftwareInstallationTypeForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		public void ClearSoftwareInstallationTypeForMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// The current type is fetched so its id can be given to BreakAssociation. If none is
			// linked, nothing is sent.
			SoftwareInstallationType softwareInstallationType = this.GetSoftwareInstallationTypeForMSISoftwareInstallationFileById(mSISoftwareInstallationFileId, nsName, token, useHttps);
			if (softwareInstallationType != null)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, new Guid[] { softwareInstallationType.Id });
			}
		}
		public void SetSoftwareInstallationTypeForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetSoftwareInstallationTypeForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
		}
		public void SetSoftwareInstallationTypeForMSISoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first means a file ends up with only the newly given installation type,
			// which matches the index-0 read in the Get.
			this.ClearSoftwareInstallationTypeForMSISoftwareInstallationFileById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForMSISoftwareInstallationFile"), parentId, new Guid[] { childId });
		}
		public SoftwareComponent[] GetSoftwareComponentInstalledByMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetSoftwareComponentInstalledByMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		public SoftwareComponent[] GetSoftwareComponentInstalledByMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Multi-valued: every linked software component is returned as fetched, with no
			// reduction.
			SoftwareComponent[] softwareComponentArray = (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(mSISoftwareInstallationFileId, "SoftwareComponentInstalledByMSISoftwareInstallationFile", global::System.Type.GetType("ElroLia.MSISoftwareInstallationFile"), global::System.Type.GetType("ElroLia.SoftwareComponent"), nsName, token, useHttps);
			return softwareComponentArray;
		}
		public void ClearSoftwareComponentInstalledByMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearSoftwareComponentInstalledByMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		public void ClearSoftwareComponentInstalledByMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwareComponent[] softwareComponentArray = this.GetSoftwareComponentInstalledByMSISoftwareInstallationFileById(mSISoftwareInstallationFileId, nsName, token, useHttps);
			// Skips the break call when the file has no components, whether the lookup returned
			// null or an empty array.
			if (softwareComponentArray != null && softwareComponentArray.Length > 0)
			{
				// All linked component ids are broken in one call.
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentInstalledByMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(softwareComponentArray));
			}
		}
		public void RemoveSoftwareComponentInstalledByMSISoftwareInstallationFile(SoftwareComponent[] softwareComponent, MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Breaks only the components passed in and leaves the file's other component links in
			// place.
			this.RemoveSoftwareComponentInstalledByMSISoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(softwareComponent), mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		public void RemoveSoftwareComponentInstalledByMSISoftwareInstallationFileById(Guid[] softwareComponentIds, Guid mSISoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty list makes this a no-op apart from obtaining the service.
			if (softwareComponentIds != null && softwareComponentIds.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentInstalledByMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, softwareComponentIds);
			}
		}
		public void SetSoftwareComponentInstalledByMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, SoftwareComponent softwareComponent, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetSoftwareComponentInstalledByMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, softwareComponent.Id, nsName, token, useHttps);
		}
		public void SetSoftwareComponentInstalledByMSISoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clears every installed component before linking the one given. For example, a file
			// with components X and Y that is given Z ends with Z alone.
			this.ClearSoftwareComponentInstalledByMSISoftwareInstallationFileById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentInstalledByMSISoftwareInstallationFile"), parentId, new Guid[] { childId });
		}
		public InventoryRule GetIsInstalledForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsInstalledForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		public InventoryRule GetIsInstalledForMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Single-valued rule lookup for the file. It returns the rule at index 0, or null
			// below when there is none.
			InventoryRule[] inventoryRuleArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(mSISoftwareInstallationFileId, "IsInstalledForMSISoftwareInstallationFile", global::System.Type.GetType("ElroLia.MSISoftwareInstallationFile"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			if (inventoryRuleArray.Length > 0)
			{
				return inventoryRuleArray[0];
			}
			
			return null;
		}
		public void ClearIsInstalledForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsInstalledForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		public void ClearIsInstalledForMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// The linked install rule is looked up first so that only its id is broken. No call is
			// made when none exists.
			InventoryRule inventoryRule = this.GetIsInstalledForMSISoftwareInstallationFileById(mSISoftwareInstallationFileId, nsName, token, useHttps);
			if (inventoryRule != null)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, new Guid[] { inventoryRule.Id });
			}
		}
		public void SetIsInstalledForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsInstalledForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
		}
		public void SetIsInstalledForMSISoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear then form, so a file keeps just the one install rule that Get reads.
			this.ClearIsInstalledForMSISoftwareInstallationFileById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMSISoftwareInstallationFile"), parentId, new Guid[] { childId });
		}
		public InventoryRule GetIsApplicableForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsApplicableForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		public InventoryRule GetIsApplicableForMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// A separate association from the product-level one above, keyed by its own name with
			// the file as the parent type.
			InventoryRule[] inventoryRuleArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(mSISoftwareInstallationFileId, "IsApplicableForMSISoftwareInstallationFile", global::System.Type.GetType("ElroLia.MSISoftwareInstallationFile"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			if (inventoryRuleArray.Length > 0)
			{
				return inventoryRuleArray[0];
			}
			
			return null;
		}
		public void ClearIsApplicableForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsApplicableForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		public void ClearIsApplicableForMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// Breaks the single applicability rule the Get returned, if there is one.
			InventoryRule inventoryRule = this.GetIsApplicableForMSISoftwareInstallationFileById(mSISoftwareInstallationFileId, nsName, token, useHttps);
			if (inventoryRule != null)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, new Guid[] { inventoryRule.Id });
			}
		}
		public void SetIsApplicableForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsApplicableForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
		}
		public void SetIsApplicableForMSISoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// Replaces the file's applicability rule: the old one is broken before the new link is
			// formed.
			this.ClearIsApplicableForMSISoftwareInstallationFileById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMSISoftwareInstallationFile"), parentId, new Guid[] { childId });
		}
		public InventoryRule[] GetDefaultPackageRuleForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetDefaultPackageRuleForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		public InventoryRule[] GetDefaultPackageRuleForMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Multi-valued: the file's default package rules come back as the full fetched array.
			InventoryRule[] inventoryRuleArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(mSISoftwareInstallationFileId, "DefaultPackageRuleForMSISoftwareInstallationFile", global::System.Type.GetType("ElroLia.MSISoftwareInstallationFile"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			return inventoryRuleArray;
		}
		public void ClearDefaultPackageRuleForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDefaultPackageRuleForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		public void ClearDefaultPackageRuleForMSISoftwareInstallationFileById(Guid mSISoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] inventoryRuleArray = this.GetDefaultPackageRuleForMSISoftwareInstallationFileById(mSISoftwareInstallationFileId, nsName, token, useHttps);
			// No break call is made when the file has no default package rules.
			if (inventoryRuleArray != null && inventoryRuleArray.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(inventoryRuleArray));
			}
		}
		public void RemoveDefaultPackageRuleForMSISoftwareInstallationFile(InventoryRule[] defaultPackageRule, MSISoftwareInstallationFile mSISoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Converts the given rules to ids and breaks only those links for this file.
			this.RemoveDefaultPackageRuleForMSISoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		public void RemoveDefaultPackageRuleForMSISoftwareInstallationFileById(Guid[] defaultPackageRuleIds, Guid mSISoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list sends no BreakAssociation call.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, defaultPackageRuleIds);
			}
		}
		public void SetDefaultPackageRuleForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Dereferences both the file and the rule, so a null for either throws before the ById
			// call.
			this.SetDefaultPackageRuleForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}
	}
}
