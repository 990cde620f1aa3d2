/*
 * Links a Rack or a ReceiveItemsPageParameters resource to related resources: InventoryRule
 * children under several relation names, plus a FixedAssetStatusResourceType and a Location for
 * ReceiveItemsPageParameters. It also saves, loads and deletes ReceiveItemsPageParameters records.
 * Each overload that takes an object passes its Id to the matching ById method. Every ById method
 * gets a fresh ResourceModelService from ServiceHelper using nsName, token and useHttps, so no
 * state is shared between calls. Clear methods read the current link and then break it, and Set
 * methods call Clear before forming the new link. Each relation is addressed by a name string,
 * which is turned into an association GUID by EnumHelper.GetGuidForEnum.
 */
namespace ElroLia
{
	using global::System;
	using JalteZa.Components.Default.Security;

	public partial class ResourceService
	{
		/// <summary>
		/// Finds the current IsInstalledForRack child through GetIsInstalledForRackById and breaks
		/// only that one link. Because the lookup returns just the first linked rule, a rack with
		/// several linked rules loses one of them per call. When nothing is linked, only the lookup
		/// is made.
		/// </summary>
		public void ClearIsInstalledForRackById(Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			// The service is fetched before the lookup, so it is requested even when the method
			// ends up breaking nothing.
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isInstalled;
			isInstalled = GetIsInstalledForRackById(rackId, nsName, token, useHttps);
			// A null result means no rule is linked, and BreakAssociation is skipped.
			if ((isInstalled != null))
			{
				// The association GUID comes from the same relation name that the lookup reads, so
				// the link that was found is the one removed.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForRack"), rackId, new Guid[] {isInstalled.Id});
			}
		}

		/// <summary>
		/// Reads rack.Id and isInstalled.Id directly, so a null argument throws
		/// NullReferenceException before any service call is made.
		/// </summary>
		public void SetIsInstalledForRack(Rack rack, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForRackById(rack.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the link instead of adding one: it clears any existing IsInstalledForRack child
		/// and then forms the new link. The clear has to run first, because Clear removes whatever
		/// the lookup returns first, and once the new link exists that could be the new one. The
		/// two steps are separate service calls, so if FormAssociation fails, the old link has
		/// already been removed.
		/// </summary>
		public void SetIsInstalledForRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsInstalledForRackById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForRack"), parentId, new Guid[] {childId});
		}

		/// <summary>
		/// Delegates to the ById form using rack.Id; a null rack throws NullReferenceException
		/// here.
		/// </summary>
		public InventoryRule GetIsApplicableForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForRackById(rack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first InventoryRule linked to the rack under IsApplicableForRack, or null
		/// when the helper returns an empty array. For example, if rules A and B are linked, the
		/// result is whichever comes first in the helper's array, and B is not reported.
		/// </summary>
		public InventoryRule GetIsApplicableForRackById(Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ElroLia.InventoryRule[] resources;
			// The cast to InventoryRule[] throws InvalidCastException if the helper returns an
			// array of another runtime type.
			resources = ((ElroLia.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(rackId, "IsApplicableForRack", typeof(ElroLia.Rack), typeof(ElroLia.InventoryRule), nsName, token, useHttps)));
			if ((resources.Length > 0))
			{
				return resources[0];
			}
			return null;
		}

		public void ClearIsApplicableForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForRackById(rack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same read-then-break pattern as ClearIsInstalledForRackById, applied to the
		/// IsApplicableForRack relation. It removes at most one link per call.
		/// </summary>
		public void ClearIsApplicableForRackById(Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isApplicable;
			isApplicable = GetIsApplicableForRackById(rackId, nsName, token, useHttps);
			// Skips the break when no rule is linked.
			if ((isApplicable != null))
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForRack"), rackId, new Guid[] {isApplicable.Id});
			}
		}

		/// <summary>
		/// Passes both Ids to the ById form; either argument being null throws before any service
		/// call.
		/// </summary>
		public void SetIsApplicableForRack(Rack rack, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForRackById(rack.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear and then form, in that order, so that the lookup inside Clear cannot pick up the
		/// link this method is about to create.
		/// </summary>
		public void SetIsApplicableForRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForRackById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForRack"), parentId, new Guid[] {childId});
		}

		/// <summary>
		/// Delegates using rack.Id.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForRackById(rack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlike the single-valued relations above, DefaultPackageRuleForRack is read as a
		/// collection. The whole InventoryRule array is returned, possibly empty, and is not
		/// reduced to its first element.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForRackById(Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return ((ElroLia.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(rackId, "DefaultPackageRuleForRack", typeof(ElroLia.Rack), typeof(ElroLia.InventoryRule), nsName, token, useHttps)));
		}

		public void ClearDefaultPackageRuleForRack(Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForRackById(rack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every DefaultPackageRuleForRack link in one BreakAssociation call, passing the
		/// Ids that BuildGuidsFromResources takes from the fetched rules. With rules A, B and C
		/// linked, all three Ids are sent together.
		/// </summary>
		public void ClearDefaultPackageRuleForRackById(Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackageRule;
			defaultPackageRule = GetDefaultPackageRuleForRackById(rackId, nsName, token, useHttps);
			// A null or empty result skips the service call, so clearing a rack with no default
			// rules does nothing.
			if (((defaultPackageRule != null) 
						&& (0 < defaultPackageRule.Length)))
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForRack"), rackId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
			}
		}

		/// <summary>
		/// Turns the given rules into Ids and removes only those links, whereas Clear removes all
		/// of them.
		/// </summary>
		public void RemoveDefaultPackageRuleForRack(InventoryRule[] defaultPackageRule, Rack rack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackageRuleForRackById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), rack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed links. A null or zero-length Id array makes no BreakAssociation
		/// call, although the service is still fetched first.
		/// </summary>
		public void RemoveDefaultPackageRuleForRackById(Guid[] defaultPackageRuleIds, Guid rackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if (((defaultPackageRuleIds != null) 
						&& (0 < defaultPackageRuleIds.Length)))
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForRack"), rackId, defaultPackageRuleIds);
			}
		}

		/// <summary>
		/// Reads both Ids from the objects; a null argument throws NullReferenceException.
		/// </summary>
		public void SetDefaultPackageRuleForRack(Rack rack, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackageRuleForRackById(rack.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Although this relation can hold many rules, Set leaves exactly one afterwards. Clear
		/// removes every existing rule, then the single new one is linked. For example, a rack with
		/// rules A and B, set to C, ends with only C. Use this method to replace the set; it does
		/// not append to it.
		/// </summary>
		public void SetDefaultPackageRuleForRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackageRuleForRackById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForRack"), parentId, new Guid[] {childId});
		}

		/// <summary>
		/// Loads the records with the given Ids. fetchDataWith is passed through to the helper to
		/// choose which data classes are filled in.
		/// </summary>
		public ReceiveItemsPageParameters[] GetReceiveItemsPageParametersByIds(Guid[] ids, ReceiveItemsPageParametersDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The cast throws InvalidCastException if the helper's array is not
			// ReceiveItemsPageParameters[].
			return ((ElroLia.ReceiveItemsPageParameters[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(ElroLia.ReceiveItemsPageParameters), nsName, token, useHttps)));
		}

		/// <summary>
		/// Loads every ReceiveItemsPageParameters record the helper returns for the namespace, with
		/// the data classes named in fetchDataWith.
		/// </summary>
		public ReceiveItemsPageParameters[] GetAllReceiveItemsPageParameters(ReceiveItemsPageParametersDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return ((ElroLia.ReceiveItemsPageParameters[])(ServiceHelper.GetAllResourcesOfType(typeof(ElroLia.ReceiveItemsPageParameters), fetchDataWith, nsName, token, useHttps)));
		}

		/// <summary>
		/// Creates or updates a record and returns resourceData.ResourceGUID. An empty Id marks a
		/// record that has not been saved yet: the resource is created first, then its data is
		/// saved. Audit and Manufacturer data are sent only for a new record or when those
		/// attributes are dirty. The caller's object is changed: on creation it gets the new id and
		/// creation details, and its dirty flags are cleared once the save succeeds. A null
		/// argument throws at the Id check.
		/// </summary>
		public Guid SaveReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			bool newRecord;
			newRecord = false;
			// Guid.Empty decides between the create path and the plain update path; newRecord
			// carries that decision into the data-class checks below.
			if ((receiveItemsPageParameters.Id == Guid.Empty))
			{
				newRecord = true;
				ReceiveItemsPageParameters newResource;
				// Creates the bare resource from name, description and parent folder only; its
				// data classes are attached by SaveResource further down.
				newResource = ((ReceiveItemsPageParameters)(ServiceHelper.CreateResource(receiveItemsPageParameters.Name, receiveItemsPageParameters.Description, receiveItemsPageParameters.ParentFolderGUID, typeof(ElroLia.ReceiveItemsPageParameters), nsName, token, useHttps)));
				// The server-assigned id and the owner and creation fields are copied back into
				// the caller's object before resourceData is built from it. The Audit branch below
				// also passes this object's Id to RemoveDataClassFromResource, so the copy has to
				// come first.
				receiveItemsPageParameters.SetProtectedInfo("_id", newResource.Id);
				receiveItemsPageParameters.OwnerNSGUID = newResource.OwnerNSGUID;
				receiveItemsPageParameters.CreateDate = newResource.CreateDate;
				receiveItemsPageParameters.CreatedBy = newResource.CreatedBy;
			}
			Alvovio.Workflow.Core.ResourceModelService.ResourceData resourceData;
			// Built from the object's own fields; ClassData is filled in below with only the data
			// classes that need saving.
			resourceData = ServiceHelper.CreateResourceDataFromResource(receiveItemsPageParameters);
			global::System.Collections.ArrayList dataClassList;
			// Untyped lists hold the data classes and rows, and ToArray with an element Type turns
			// them into the typed arrays the service expects.
			dataClassList = new global::System.Collections.ArrayList();
			global::System.Collections.ArrayList dataRowList;
			dataRowList = new global::System.Collections.ArrayList();
			// Audit is sent when it is non-null and either the record is new or Audit is dirty. A
			// clean Audit on an existing record is left out of ClassData. A null Audit is never
			// sent, even when it is dirty.
			if (((receiveItemsPageParameters.Audit != null) 
						&& (newRecord || receiveItemsPageParameters.IsDirty("Audit"))))
			{
				Audit[] audit;
				audit = receiveItemsPageParameters.Audit;
		Alvovio.Workflow.Core.ResourceModelService.DataClassData audituData;
		audituData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				audituData.DataClassName = "Audit";
				audituData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				dataRowList.Clear();
		// Null entries are skipped. For example, an Audit array of [a, null, b] produces two rows.
		foreach (Audit collectionItem in audit)
				{
					if ((collectionItem != null))
					{
						dataRowList.Add(collectionItem.MyDataRow);
					}
				}
				// Removing the class depends on the array length, not on the number of rows kept.
				// An empty array removes the Audit data class from the resource straight away,
				// before SaveResource runs, and audituData is still added with DataRows left
				// unset. An array that holds only nulls, such as [null], takes the else branch
				// with an empty row array instead.
				if ((audit.Length == 0))
				{
					resourceModelService.RemoveDataClassFromResource(receiveItemsPageParameters.Id, audituData.DataClassGUID);
				}
				else
				{
					audituData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])(dataRowList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData))));
				}
				// Added in both branches, so a cleared Audit is still listed in ClassData.
				dataClassList.Add(audituData);
			}
			// Manufacturer follows the same new-or-dirty rule as Audit, but it holds a single
			// value, not an array.
			if (((receiveItemsPageParameters.Manufacturer != null) 
						&& (newRecord || receiveItemsPageParameters.IsDirty("Manufacturer"))))
			{
				Manufacturer manufacturer;
				manufacturer = receiveItemsPageParameters.Manufacturer;
		Alvovio.Workflow.Core.ResourceModelService.DataClassData manufacturerData;
		manufacturerData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				manufacturerData.DataClassName = "Manufacturer";
				manufacturerData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
				// A single-value data class is sent as a one-element row array.
				manufacturerData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {manufacturer.MyDataRow};
				dataClassList.Add(manufacturerData);
			}
			// If neither data class qualifies, ClassData is an empty array and only the base
			// resource data is saved.
			resourceData.ClassData = ((Alvovio.Workflow.Core.ResourceModelService.DataClassData[])(dataClassList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData))));
			// A single call saves the base fields and the chosen data classes together.
			resourceModelService.SaveResource(resourceData);
			// Dirty flags are cleared only after SaveResource returns. If it throws, the flags
			// stay set, so a later Save sends the same data classes again.
			receiveItemsPageParameters.ClearDirtyAttributes();
			// The returned GUID is read from resourceData, which was built from the object after
			// any new id was copied in.
			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Delegates with the record's Id; a null argument throws NullReferenceException.
		/// </summary>
		public void DeleteReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes by Id without a lookup first; the result for an unknown Id is whatever
		/// DeleteResource does.
		/// </summary>
		public void DeleteReceiveItemsPageParametersById(Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			resourceModelService.DeleteResource(receiveItemsPageParametersId);
		}

		/// <summary>
		/// Delegates to the ById form using the record's Id.
		/// </summary>
		public InventoryRule GetIsInstalledForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first InventoryRule under IsInstalledForReceiveItemsPageParameters, or null
		/// for an empty array. Further linked rules are not reported.
		/// </summary>
		public InventoryRule GetIsInstalledForReceiveItemsPageParametersById(Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ElroLia.InventoryRule[] resources;
			resources = ((ElroLia.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(receiveItemsPageParametersId, "IsInstalledForReceiveItemsPageParameters", typeof(ElroLia.ReceiveItemsPageParameters), typeof(ElroLia.InventoryRule), nsName, token, useHttps)));
			if ((resources.Length > 0))
			{
				return resources[0];
			}
			return null;
		}

		public void ClearIsInstalledForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the single current IsInstalledForReceiveItemsPageParameters child and breaks that
		/// link only. When nothing is linked, no break is made.
		/// </summary>
		public void ClearIsInstalledForReceiveItemsPageParametersById(Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isInstalled;
			isInstalled = GetIsInstalledForReceiveItemsPageParametersById(receiveItemsPageParametersId, nsName, token, useHttps);
			if ((isInstalled != null))
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForReceiveItemsPageParameters"), receiveItemsPageParametersId, new Guid[] {isInstalled.Id});
			}
		}

		public void SetIsInstalledForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears first, then forms the new link, so that the first-element lookup inside Clear
		/// cannot remove the new one. A failed FormAssociation leaves the parent with no
		/// IsInstalledForReceiveItemsPageParameters link.
		/// </summary>
		public void SetIsInstalledForReceiveItemsPageParametersById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsInstalledForReceiveItemsPageParametersById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForReceiveItemsPageParameters"), parentId, new Guid[] {childId});
		}

		public InventoryRule GetIsApplicableForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Single-valued read: the first element of the helper's array, or null when it is empty.
		/// </summary>
		public InventoryRule GetIsApplicableForReceiveItemsPageParametersById(Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ElroLia.InventoryRule[] resources;
			resources = ((ElroLia.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(receiveItemsPageParametersId, "IsApplicableForReceiveItemsPageParameters", typeof(ElroLia.ReceiveItemsPageParameters), typeof(ElroLia.InventoryRule), nsName, token, useHttps)));
			if ((resources.Length > 0))
			{
				return resources[0];
			}
			return null;
		}

		public void ClearIsApplicableForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks at most one IsApplicableForReceiveItemsPageParameters link, the one the lookup
		/// returns first.
		/// </summary>
		public void ClearIsApplicableForReceiveItemsPageParametersById(Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isApplicable;
			isApplicable = GetIsApplicableForReceiveItemsPageParametersById(receiveItemsPageParametersId, nsName, token, useHttps);
			if ((isApplicable != null))
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForReceiveItemsPageParameters"), receiveItemsPageParametersId, new Guid[] {isApplicable.Id});
			}
		}

		public void SetIsApplicableForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces rather than appends, with the same clear-before-form ordering as the other
		/// single-valued Set methods.
		/// </summary>
		public void SetIsApplicableForReceiveItemsPageParametersById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForReceiveItemsPageParametersById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForReceiveItemsPageParameters"), parentId, new Guid[] {childId});
		}

		public InventoryRule[] GetDefaultPackageRuleForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Multi-valued read that returns the full array, including every linked rule.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForReceiveItemsPageParametersById(Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return ((ElroLia.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(receiveItemsPageParametersId, "DefaultPackageRuleForReceiveItemsPageParameters", typeof(ElroLia.ReceiveItemsPageParameters), typeof(ElroLia.InventoryRule), nsName, token, useHttps)));
		}

		public void ClearDefaultPackageRuleForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all DefaultPackageRuleForReceiveItemsPageParameters links in one call. A null or
		/// empty lookup result means no service call.
		/// </summary>
		public void ClearDefaultPackageRuleForReceiveItemsPageParametersById(Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackageRule;
			defaultPackageRule = GetDefaultPackageRuleForReceiveItemsPageParametersById(receiveItemsPageParametersId, nsName, token, useHttps);
			if (((defaultPackageRule != null) 
						&& (0 < defaultPackageRule.Length)))
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForReceiveItemsPageParameters"), receiveItemsPageParametersId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
			}
		}

		public void RemoveDefaultPackageRuleForReceiveItemsPageParameters(InventoryRule[] defaultPackageRule, ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackageRuleForReceiveItemsPageParametersById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), receiveItemsPageParameters.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes only the listed rule Ids. A null or empty array is a no-op apart from fetching
		/// the service.
		/// </summary>
		public void RemoveDefaultPackageRuleForReceiveItemsPageParametersById(Guid[] defaultPackageRuleIds, Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if (((defaultPackageRuleIds != null) 
						&& (0 < defaultPackageRuleIds.Length)))
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForReceiveItemsPageParameters"), receiveItemsPageParametersId, defaultPackageRuleIds);
			}
		}

		public void SetDefaultPackageRuleForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackageRuleForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// After this runs, exactly one default package rule remains: Clear drops every existing
		/// rule, then childId is linked. For example, with A and B linked, setting C leaves only C.
		/// </summary>
		public void SetDefaultPackageRuleForReceiveItemsPageParametersById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackageRuleForReceiveItemsPageParametersById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForReceiveItemsPageParameters"), parentId, new Guid[] {childId});
		}

		public FixedAssetStatusResourceType GetReceivedAssetsStatusForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetReceivedAssetsStatusForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first FixedAssetStatusResourceType linked under
		/// ReceivedAssetsStatusForReceiveItemsPageParameters, or null when none is linked.
		/// </summary>
		public FixedAssetStatusResourceType GetReceivedAssetsStatusForReceiveItemsPageParametersById(Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ElroLia.FixedAssetStatusResourceType[] resources;
			// The child type passed here is FixedAssetStatusResourceType, and the cast expects an
			// array of that type.
			resources = ((ElroLia.FixedAssetStatusResourceType[])(ServiceHelper.GetAssociatedResourcesForParent(receiveItemsPageParametersId, "ReceivedAssetsStatusForReceiveItemsPageParameters", typeof(ElroLia.ReceiveItemsPageParameters), typeof(ElroLia.FixedAssetStatusResourceType), nsName, token, useHttps)));
			if ((resources.Length > 0))
			{
				return resources[0];
			}
			return null;
		}

		public void ClearReceivedAssetsStatusForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearReceivedAssetsStatusForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the status link the lookup returns; when none exists, BreakAssociation is
		/// not called.
		/// </summary>
		public void ClearReceivedAssetsStatusForReceiveItemsPageParametersById(Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			FixedAssetStatusResourceType receivedAssetsStatus;
			receivedAssetsStatus = GetReceivedAssetsStatusForReceiveItemsPageParametersById(receiveItemsPageParametersId, nsName, token, useHttps);
			if ((receivedAssetsStatus != null))
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ReceivedAssetsStatusForReceiveItemsPageParameters"), receiveItemsPageParametersId, new Guid[] {receivedAssetsStatus.Id});
			}
		}

		public void SetReceivedAssetsStatusForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, FixedAssetStatusResourceType receivedAssetsStatus, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetReceivedAssetsStatusForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, receivedAssetsStatus.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Swaps the status link: Clear runs first so that the first-element lookup cannot remove
		/// the link formed next.
		/// </summary>
		public void SetReceivedAssetsStatusForReceiveItemsPageParametersById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearReceivedAssetsStatusForReceiveItemsPageParametersById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ReceivedAssetsStatusForReceiveItemsPageParameters"), parentId, new Guid[] {childId});
		}

		public Location GetReceivedAssetsLocationForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetReceivedAssetsLocationForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first linked Location under
		/// ReceivedAssetsLocationForReceiveItemsPageParameters, or null for an empty result.
		/// </summary>
		public Location GetReceivedAssetsLocationForReceiveItemsPageParametersById(Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ElroLia.Location[] resources;
			resources = ((ElroLia.Location[])(ServiceHelper.GetAssociatedResourcesForParent(receiveItemsPageParametersId, "ReceivedAssetsLocationForReceiveItemsPageParameters", typeof(ElroLia.ReceiveItemsPageParameters), typeof(ElroLia.Location), nsName, token, useHttps)));
			if ((resources.Length > 0))
			{
				return resources[0];
			}
			return null;
		}

		public void ClearReceivedAssetsLocationForReceiveItemsPageParameters(ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearReceivedAssetsLocationForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Looks up the current received-assets Location and breaks that one link. A null lookup
		/// result leaves the record unchanged.
		/// </summary>
		public void ClearReceivedAssetsLocationForReceiveItemsPageParametersById(Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceModelService;
			resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			Location receivedAssetsLocation;
			receivedAssetsLocation = GetReceivedAssetsLocationForReceiveItemsPageParametersById(receiveItemsPageParametersId, nsName, token, useHttps);
			if ((receivedAssetsLocation != null))
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ReceivedAssetsLocationForReceiveItemsPageParameters"), receiveItemsPageParametersId, new Guid[] {receivedAssetsLocation.Id});
			}
		}
	}
}
