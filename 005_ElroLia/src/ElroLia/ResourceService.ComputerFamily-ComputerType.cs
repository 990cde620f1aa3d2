/*
 * Wraps a remote resource model service for ComputerFamily and ComputerModel resources, plus
 * fetching ComputerType resources. Most methods obtain the service through
 * ServiceHelper.GetService from the namespace name, security token and HTTPS flag, so each call is
 * its own remote round trip. Associations are read through
 * ServiceHelper.GetAssociatedResourcesForParent; the single-valued getters keep only the first
 * result or null. Set methods first clear the existing association and then form the new one, and
 * Clear methods read the current children before breaking them. Overloads that take a resource
 * object forward its Id to the matching ById method, and SaveComputerModel creates the resource
 * when its Id is empty before saving its Audit data class.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceManagement;

namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Looks up the single IsInstalled rule for the family and breaks that one association;
		/// when the lookup returns null, nothing is sent to the service.
		/// </summary>
		public void ClearIsInstalledForComputerFamilyById(Guid computerFamilyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// The lookup result decides both whether to call BreakAssociation and which child id
			// to pass, so the break targets only the rule the lookup returned.
			InventoryRule isInstalled = GetIsInstalledForComputerFamilyById(computerFamilyId, nsName, token, useHttps);
			if (isInstalled != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForComputerFamily"), computerFamilyId, new Guid[] { isInstalled.Id });
		}
		/// <summary>
		/// Same pattern as the IsInstalled clear, using the IsApplicableForComputerFamily
		/// association.
		/// </summary>
		public void ClearIsApplicableForComputerFamilyById(Guid computerFamilyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule isApplicable = GetIsApplicableForComputerFamilyById(computerFamilyId, nsName, token, useHttps);
			if (isApplicable != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForComputerFamily"), computerFamilyId, new Guid[] { isApplicable.Id });
		}
		/// <summary>
		/// Forwards computerFamily.Id, so a null computerFamily throws NullReferenceException
		/// before any service call.
		/// </summary>
		public InventoryRule GetIsApplicableForComputerFamily(ComputerFamily computerFamily, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForComputerFamilyById(computerFamily.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Fetches every rule linked by IsApplicableForComputerFamily and reduces the result to one
		/// value: the first element, or null for an empty array.
		/// </summary>
		public InventoryRule GetIsApplicableForComputerFamilyById(Guid computerFamilyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType with a plain namespace-qualified name only searches the calling
			// assembly and the core library, and returns null if the type is not found there.
			InventoryRule[] array = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(computerFamilyId, "IsApplicableForComputerFamily", Type.GetType("ElroLia.ComputerFamily"), typeof(InventoryRule), nsName, token, useHttps);
			// If several rules are associated, only array[0] is returned, so callers see one of
			// them and the rest are ignored.
			if (array.Length > 0) 
				return array[0];
			
			return null;
		}
		public void ClearIsApplicableForComputerFamily(ComputerFamily computerFamily, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForComputerFamilyById(computerFamily.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlike the single-valued clears, this removes every associated default package rule in
		/// one BreakAssociation call, passing all their ids.
		/// </summary>
		public void ClearDefaultPackageRuleForComputerFamilyById(Guid computerFamilyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForComputerFamilyById(computerFamilyId, nsName, token, useHttps);
			// A null or empty result skips the remote call, so clearing a family with no rules
			// does nothing.
			if (defaultPackageRule != null && defaultPackageRule.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerFamily"), computerFamilyId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
		}
		public InventoryRule[] GetDefaultPackageRuleForComputerFamily(ComputerFamily computerFamily, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForComputerFamilyById(computerFamily.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns the whole array rather than the first element, since this association can hold
		/// several rules.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForComputerFamilyById(Guid computerFamilyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(computerFamilyId, "DefaultPackageRuleForComputerFamily", Type.GetType("ElroLia.ComputerFamily"), typeof(InventoryRule), nsName, token, useHttps);
		}
		public void ClearDefaultPackageRuleForComputerFamily(ComputerFamily computerFamily, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForComputerFamilyById(computerFamily.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the given ids and leaves any other associated rules in place. A null or
		/// empty array makes no remote call, though the service is still obtained first.
		/// </summary>
		public void RemoveDefaultPackageRuleForComputerFamilyById(Guid[] defaultPackageRuleIds, Guid computerFamilyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerFamily"), computerFamilyId, defaultPackageRuleIds);
		}
		/// <summary>
		/// BuildGuidsFromResources turns the rule objects into the id array that the ById overload
		/// expects.
		/// </summary>
		public void RemoveDefaultPackageRuleForComputerFamily(InventoryRule[] defaultPackageRule, ComputerFamily computerFamily, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackageRuleForComputerFamilyById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), computerFamily.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces rather than adds: every existing default package rule is cleared before childId
		/// is linked. For example, if the family has rules A and B and this is called with C, A and
		/// B are broken and the family ends with only C.
		/// </summary>
		public void SetDefaultPackageRuleForComputerFamilyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// The clear runs as its own remote calls before FormAssociation. If FormAssociation
			// then throws, the clear has already taken effect and the family has no default
			// package rule.
			ClearDefaultPackageRuleForComputerFamilyById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerFamily"), parentId, new Guid[] { childId });
		}
		public void SetDefaultPackageRuleForComputerFamily(ComputerFamily computerFamily, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackageRuleForComputerFamilyById(computerFamily.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears the current IsApplicable rule first, so after this call the family has childId as
		/// its IsApplicable rule.
		/// </summary>
		public void SetIsApplicableForComputerFamilyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsApplicableForComputerFamilyById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForComputerFamily"), parentId, new Guid[] { childId });
		}
		public void SetIsApplicableForComputerFamily(ComputerFamily computerFamily, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForComputerFamilyById(computerFamily.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Same clear-then-form order for IsInstalled. A failure in FormAssociation leaves the
		/// family with no IsInstalled rule.
		/// </summary>
		public void SetIsInstalledForComputerFamilyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsInstalledForComputerFamilyById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForComputerFamily"), parentId, new Guid[] { childId });
		}
		public void SetIsInstalledForComputerFamily(ComputerFamily computerFamily, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForComputerFamilyById(computerFamily.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// fetchDataWith selects which data classes ServiceHelper loads with each model; the result
		/// is cast to ComputerModel[].
		/// </summary>
		public ComputerModel[] GetComputerModelByIds(Guid[] ids, ComputerModelDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ComputerModel[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.ComputerModel"), nsName, token, useHttps);
		}
		/// <summary>
		/// Loads every ComputerModel resource through GetAllResourcesOfType, with the same
		/// fetchDataWith choice of data classes.
		/// </summary>
		public ComputerModel[] GetAllComputerModels(ComputerModelDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ComputerModel[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.ComputerModel"), fetchDataWith, nsName, token, useHttps);
		}
		/// <summary>
		/// Creates the resource when computerModel.Id is Guid.Empty, then saves its data. The Id,
		/// OwnerNSGUID, CreateDate and CreatedBy values set on the passed object are visible to the
		/// caller afterwards. Returns the resource's id.
		/// </summary>
		public Guid SaveComputerModel(ComputerModel computerModel, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// newRes makes the Audit data class get written for a new resource even when it is not
			// marked dirty.
			bool newRes = false;
			
			if (computerModel.Id.Equals(Guid.Empty))
			{
				newRes = true;
				// Creation only uses name, description and parent folder; the remaining data is
				// written by SaveResource further down.
				ComputerModel newResource = (ComputerModel) ServiceHelper.CreateResource(computerModel.Name, computerModel.Description, computerModel.ParentFolderGUID, Type.GetType("ElroLia.ComputerModel"), nsName, token, useHttps);
			
				// The new id is copied back through SetProtectedInfo so that
				// CreateResourceDataFromResource and RemoveDataClassFromResource below address the
				// resource just created, not Guid.Empty.
				computerModel.SetProtectedInfo("_id", newResource.Id);
				computerModel.OwnerNSGUID = newResource.OwnerNSGUID;
                computerModel.CreateDate = newResource.CreateDate;
                computerModel.CreatedBy = newResource.CreatedBy;
			}
			
			// Built after the id copy above, so for a new model data.ResourceGUID carries the
			// created id that this method returns.
			ResourceData data = ServiceHelper.CreateResourceDataFromResource(computerModel);
			ArrayList classData = new ArrayList();
			ArrayList dataRows = new ArrayList();
			
			// Audit is sent only when it is non-null and either the resource is new or Audit is
			// dirty. A null Audit is never sent, so it neither clears nor changes stored audit
			// rows.
			if (computerModel.Audit != null && (newRes || computerModel.IsDirty("Audit")))
			{
				Audit[] audit = computerModel.Audit;
				DataClassData dataClass = new DataClassData();
				dataClass.DataClassName = "Audit";  
				// The data class is identified to the service both by name and by the guid from
				// EnumHelper. The same guid is used for removal below.
				dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");  
				
				dataRows.Clear();
				// Null entries are skipped, so an array of three entries with one null sends two
				// rows.
				foreach (Audit aud in audit)
				{
					if (aud != null)
                        dataRows.Add(aud.MyDataRow);
				}
				
				// An empty array removes the Audit data class from the resource at once, in a
				// separate call before SaveResource. The data class is still added below, with
				// DataRows left unset. An array holding only null entries has Length above zero,
				// so it is saved with zero rows and is not removed.
				if (audit.Length == 0)
					service.RemoveDataClassFromResource(computerModel.Id, dataClass.DataClassGUID);
				else
					dataClass.DataRows = (DataClassRowData[]) dataRows.ToArray(typeof(DataClassRowData));
				classData.Add(dataClass);
			}
			
			// When Audit is not written, ClassData is an empty array and SaveResource receives
			// only the base resource data.
			data.ClassData = (DataClassData[]) classData.ToArray(typeof(DataClassData));
			service.SaveResource(data);
			// Dirty flags are reset only after SaveResource returns. If the save throws, Audit
			// stays dirty and is sent again on the next save.
			computerModel.ClearDirtyAttributes();
			
			return data.ResourceGUID;
		}
		/// <summary>
		/// Forwards computerModel.Id. A new, unsaved model has Guid.Empty as its id and that value
		/// is passed on as is.
		/// </summary>
		public void DeleteComputerModel(ComputerModel computerModel, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteComputerModelById(computerModel.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Deletes through a single DeleteResource call and does not clear the model's associations
		/// first.
		/// </summary>
		public void DeleteComputerModelById(Guid computerModelId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			service.DeleteResource(computerModelId);
		}
		/// <summary>
		/// Mirrors the family version: it reads the single IsInstalled rule and breaks it only when
		/// one is returned.
		/// </summary>
		public void ClearIsInstalledForComputerModelById(Guid computerModelId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule isInstalled = GetIsInstalledForComputerModelById(computerModelId, nsName, token, useHttps);
			if (isInstalled != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForComputerModel"), computerModelId, new Guid[] { isInstalled.Id });
		}
		public InventoryRule GetIsInstalledForComputerModel(ComputerModel computerModel, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForComputerModelById(computerModel.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns the first rule linked by IsInstalledForComputerModel, or null when there is
		/// none.
		/// </summary>
		public InventoryRule GetIsInstalledForComputerModelById(Guid computerModelId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] array = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(computerModelId, "IsInstalledForComputerModel", Type.GetType("ElroLia.ComputerModel"), typeof(InventoryRule), nsName, token, useHttps);
			if (array.Length > 0) 
				return array[0];
			
			return null;
		}
		public void ClearIsInstalledForComputerModel(ComputerModel computerModel, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForComputerModelById(computerModel.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks the single IsApplicable rule returned by the getter; null means no remote call.
		/// </summary>
		public void ClearIsApplicableForComputerModelById(Guid computerModelId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule isApplicable = GetIsApplicableForComputerModelById(computerModelId, nsName, token, useHttps);
			if (isApplicable != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForComputerModel"), computerModelId, new Guid[] { isApplicable.Id });
		}
		public InventoryRule GetIsApplicableForComputerModel(ComputerModel computerModel, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForComputerModelById(computerModel.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Same first-or-null reduction, here for the IsApplicableForComputerModel association.
		/// </summary>
		public InventoryRule GetIsApplicableForComputerModelById(Guid computerModelId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] array = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(computerModelId, "IsApplicableForComputerModel", Type.GetType("ElroLia.ComputerModel"), typeof(InventoryRule), nsName, token, useHttps);
			if (array.Length > 0) 
				return array[0];
			
			return null;
		}
		public void ClearIsApplicableForComputerModel(ComputerModel computerModel, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForComputerModelById(computerModel.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes every associated default package rule in one call and skips the call when there
		/// are none.
		/// </summary>
		public void ClearDefaultPackageRuleForComputerModelById(Guid computerModelId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForComputerModelById(computerModelId, nsName, token, useHttps);
			if (defaultPackageRule != null && defaultPackageRule.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerModel"), computerModelId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
		}
		public InventoryRule[] GetDefaultPackageRuleForComputerModel(ComputerModel computerModel, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForComputerModelById(computerModel.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns every rule linked to the model, not only the first.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForComputerModelById(Guid computerModelId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(computerModelId, "DefaultPackageRuleForComputerModel", Type.GetType("ElroLia.ComputerModel"), typeof(InventoryRule), nsName, token, useHttps);
		}
		public void ClearDefaultPackageRuleForComputerModel(ComputerModel computerModel, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForComputerModelById(computerModel.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes only the listed rule ids; a null or empty array sends nothing to the service.
		/// </summary>
		public void RemoveDefaultPackageRuleForComputerModelById(Guid[] defaultPackageRuleIds, Guid computerModelId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerModel"), computerModelId, defaultPackageRuleIds);
		}
		public void RemoveDefaultPackageRuleForComputerModel(InventoryRule[] defaultPackageRule, ComputerModel computerModel, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackageRuleForComputerModelById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), computerModel.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears all default package rules before linking childId, so the model ends with exactly
		/// one. If FormAssociation fails, it ends with none.
		/// </summary>
		public void SetDefaultPackageRuleForComputerModelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearDefaultPackageRuleForComputerModelById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForComputerModel"), parentId, new Guid[] { childId });
		}
		public void SetDefaultPackageRuleForComputerModel(ComputerModel computerModel, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackageRuleForComputerModelById(computerModel.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the IsApplicable rule using the same clear-then-form order.
		/// </summary>
		public void SetIsApplicableForComputerModelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsApplicableForComputerModelById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForComputerModel"), parentId, new Guid[] { childId });
		}
		public void SetIsApplicableForComputerModel(ComputerModel computerModel, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForComputerModelById(computerModel.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the IsInstalled rule. The clear is a separate remote call, so the order of the
		/// two calls matters.
		/// </summary>
		public void SetIsInstalledForComputerModelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsInstalledForComputerModelById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForComputerModel"), parentId, new Guid[] { childId });
		}
		public void SetIsInstalledForComputerModel(ComputerModel computerModel, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForComputerModelById(computerModel.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// ComputerDeviceForComputerModel can hold several devices. All of them are read and broken
		/// together, and none are broken when the read returns null or an empty array.
		/// </summary>
		public void ClearComputerDeviceForComputerModelById(Guid computerModelId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ComputerDevice[] computerDevice = GetComputerDeviceForComputerModelById(computerModelId, nsName, token, useHttps);
			if (computerDevice != null && computerDevice.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ComputerDeviceForComputerModel"), computerModelId, ServiceHelper.BuildGuidsFromResources(computerDevice));
		}
		public ComputerDevice[] GetComputerDeviceForComputerModel(ComputerModel computerModel, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetComputerDeviceForComputerModelById(computerModel.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns all devices associated with the model, cast to ComputerDevice[].
		/// </summary>
		public ComputerDevice[] GetComputerDeviceForComputerModelById(Guid computerModelId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ComputerDevice[]) ServiceHelper.GetAssociatedResourcesForParent(computerModelId, "ComputerDeviceForComputerModel", Type.GetType("ElroLia.ComputerModel"), typeof(ComputerDevice), nsName, token, useHttps);
		}
		public void ClearComputerDeviceForComputerModel(ComputerModel computerModel, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearComputerDeviceForComputerModelById(computerModel.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Detaches only the listed devices and leaves the model's other devices associated.
		/// </summary>
		public void RemoveComputerDeviceForComputerModelById(Guid[] computerDeviceIds, Guid computerModelId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			if (computerDeviceIds != null && computerDeviceIds.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ComputerDeviceForComputerModel"), computerModelId, computerDeviceIds);
		}
		/// <summary>
		/// Turns the device objects into ids for the ById overload.
		/// </summary>
		public void RemoveComputerDeviceForComputerModel(ComputerDevice[] computerDevice, ComputerModel computerModel, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveComputerDeviceForComputerModelById(ServiceHelper.BuildGuidsFromResources(computerDevice), computerModel.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces every associated device with the single childId. For example, a model with
		/// devices D1, D2 and D3 ends with only D after a call with D. Use the Remove methods to
		/// detach a subset without this reset.
		/// </summary>
		public void SetComputerDeviceForComputerModelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearComputerDeviceForComputerModelById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ComputerDeviceForComputerModel"), parentId, new Guid[] { childId });
		}
		public void SetComputerDeviceForComputerModel(ComputerModel computerModel, ComputerDevice computerDevice, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetComputerDeviceForComputerModelById(computerModel.Id, computerDevice.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// The manufacturer is single-valued here: only the Company returned by the getter is
		/// detached.
		/// </summary>
		public void ClearManufacturerForComputerModelById(Guid computerModelId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			Company manufacturer = GetManufacturerForComputerModelById(computerModelId, nsName, token, useHttps);
			if (manufacturer != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ManufacturerForComputerModel"), computerModelId, new Guid[] { manufacturer.Id });
		}
		public Company GetManufacturerForComputerModel(ComputerModel computerModel, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetManufacturerForComputerModelById(computerModel.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns the first Company linked by ManufacturerForComputerModel, or null for an empty
		/// result.
		/// </summary>
		public Company GetManufacturerForComputerModelById(Guid computerModelId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Company[] array = (Company[]) ServiceHelper.GetAssociatedResourcesForParent(computerModelId, "ManufacturerForComputerModel", Type.GetType("ElroLia.ComputerModel"), typeof(Company), nsName, token, useHttps);
			if (array.Length > 0) 
				return array[0];
			
			return null;
		}
		public void ClearManufacturerForComputerModel(ComputerModel computerModel, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearManufacturerForComputerModelById(computerModel.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Loads ComputerType resources by id, with fetchDataWith choosing which ComputerType data
		/// classes are fetched.
		/// </summary>
		public ComputerType[] GetComputerTypeByIds(Guid[] ids, ComputerTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ComputerType[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.ComputerType"), nsName, token, useHttps);
		}
		/// <summary>
		/// Loads every ComputerType resource and casts the result to ComputerType[].
		/// </summary>
		public ComputerType[] GetAllComputerTypes(ComputerTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ComputerType[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.ComputerType"), fetchDataWith, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears the current manufacturer, then links childId, so the model ends with this one
		/// Company as its manufacturer.
		/// </summary>
		public void SetManufacturerForComputerModelById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearManufacturerForComputerModelById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ManufacturerForComputerModel"), parentId, new Guid[] { childId });
		}
		public void SetManufacturerForComputerModel(ComputerModel computerModel, Company manufacturer, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetManufacturerForComputerModelById(computerModel.Id, manufacturer.Id, nsName, token, useHttps);
		}
	}
}
