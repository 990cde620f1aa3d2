/*
 * Reads and changes links between ReceivingSlip or Resource records and InventoryRule records, and
 * fetches, saves and deletes Resource and Scanner records, each through a ResourceModelService
 * obtained from ServiceHelper with the caller's nsName, token and useHttps. One-valued links
 * (IsApplicable, IsInstalled) return only the first linked rule, and their setters break the
 * current link before forming the new one. Many-valued links (DefaultPackageRule) can be cleared
 * wholesale, trimmed by id, or replaced by a single rule. The save methods first create the record
 * when its Id is Guid.Empty. They then pack each new or dirty data class into a ResourceData, send
 * one save, and finally clear the object's dirty flags.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;

namespace ElroLia
{
	/// <summary>
	/// Service API for interacting with resources.
	/// </summary>
	public partial class ResourceService
	{	
		#region ReceivingSlip Associations

		#region public InventoryRule GetIsApplicableForReceivingSlipById(System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Gets the IsApplicableForReceivingSlip (InventoryRule) associated with a ReceivingSlip</summary>
		public InventoryRule GetIsApplicableForReceivingSlipById(global::System.Guid receivingSlipId,
							string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The helper is given the association name, the parent type and the child type, each
			// type resolved by its namespace-qualified name, and its result is cast to an
			// InventoryRule array. The link is treated as one-valued, so only the first element is
			// used and any further linked rules are ignored by this getter.
			InventoryRule[] list = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(	receivingSlipId, "IsApplicableForReceivingSlip", global::System.Type.GetType("ElroLia.ReceivingSlip"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			// An empty array means the slip has no rule linked, and the method returns null rather
			// than throwing.
			if (list.Length > 0)
			{
				return list[0];
			}
			else 
			{
				return null;
			}		
		}

		#endregion


		#region public void ClearIsApplicableForReceivingSlip(ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Clears the value IsApplicableForReceivingSlip (InventoryRule) and sets to null</summary>
		public void ClearIsApplicableForReceivingSlip(ReceivingSlip receivingSlip, string nsName, 
						JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The slip object is only used for its Id, so it must be non-null; all work is done by
			// the by-Id overload.
			this.ClearIsApplicableForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
		}

		#endregion


		#region public void ClearIsApplicableForReceivingSlipById(System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Clears the value IsApplicableForReceivingSlip (InventoryRule) and sets to null</summary>
		public void ClearIsApplicableForReceivingSlipById(global::System.Guid receivingSlipId, 
						string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The service is fetched up front and used only for the BreakAssociation call; the
			// lookup below goes through ServiceHelper on its own.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// The current rule is read first because BreakAssociation needs the child Id to
			// unlink.
			InventoryRule val = this.GetIsApplicableForReceivingSlipById(receivingSlipId, nsName, token, useHttps);
			// When no rule is linked, nothing is sent, so clearing an already empty link is a
			// no-op.
			if (val != null)
			{
				// The association type is identified by the GUID that EnumHelper returns for the
				// association name. That name must be the same string the getter passes to
				// ServiceHelper, or the clear would target a different link.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForReceivingSlip"), receivingSlipId, new global::System.Guid[] {val.Id});
			}
		}

		#endregion


		#region public void SetIsApplicableForReceivingSlip(ReceivingSlip receivingSlip, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Set the value IsApplicableForReceivingSlip (InventoryRule)</summary>
		public void SetIsApplicableForReceivingSlip(ReceivingSlip receivingSlip, InventoryRule isApplicable, string nsName, 
						JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both objects must be non-null, since only their Ids are read before delegating.
			this.SetIsApplicableForReceivingSlipById(receivingSlip.Id, isApplicable.Id, nsName, token, useHttps);
		}
		#endregion


		#region  public void SetIsApplicableForReceivingSlipById(System.Guid parentId, System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Sets the IsApplicableForReceivingSlip (InventoryRule) associated with a  ReceivingSlip</summary>
		public void SetIsApplicableForReceivingSlipById(global::System.Guid parentId, 
						global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{

			// The service is obtained before the clear, but it is first used for FormAssociation
			// after the clear has run.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			//need to clear old values first as only one can be assigned at a time
			this.ClearIsApplicableForReceivingSlipById(parentId, nsName, token, useHttps);

			// This link is formed only after the previous rule was unlinked by the clear above.
			// Example: slip S linked to rule A, Set(S, B) breaks S–A and then forms S–B, leaving
			// only B. If the clear throws, the form is never reached and S keeps A.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForReceivingSlip"), parentId, new global::System.Guid[] {childId});
		}
		#endregion


		#region public InventoryRule[] GetDefaultPackageRuleForReceivingSlip(ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Gets the DefaultPackageRuleForReceivingSlip (InventoryRule) associated with a ReceivingSlip</summary>
		public InventoryRule[] GetDefaultPackageRuleForReceivingSlip(ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the slip's Id, so the slip must be non-null.
			return this.GetDefaultPackageRuleForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
		}

		#endregion


		#region public InventoryRule[] GetDefaultPackageRuleForReceivingSlipById(System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Gets the DefaultPackageRuleForReceivingSlip (InventoryRule) associated with a ReceivingSlip</summary>
		public InventoryRule[] GetDefaultPackageRuleForReceivingSlipById(global::System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This association is many-valued, so the whole array from the helper is returned,
			// possibly empty, with no first-element selection.
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(receivingSlipId, "DefaultPackageRuleForReceivingSlip", global::System.Type.GetType("ElroLia.ReceivingSlip"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
		}

		#endregion


		#region public void ClearDefaultPackageRuleForReceivingSlip(ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Clears the value DefaultPackageRuleForReceivingSlip (InventoryRule) of a ReceivingSlip</summary>
		public void ClearDefaultPackageRuleForReceivingSlip(ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the slip's Id, so the slip must be non-null.
			this.ClearDefaultPackageRuleForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
		}

		#endregion


		#region public void ClearDefaultPackageRuleForReceivingSlipById(System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Clears the value DefaultPackageRuleForReceivingSlip (InventoryRule) of a ReceivingSlip</summary>
		public void ClearDefaultPackageRuleForReceivingSlipById(global::System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This service is used only if there is something to unlink.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// Every currently linked rule is fetched so that all of them can be unlinked in one
			// call.
			InventoryRule[] list = this.GetDefaultPackageRuleForReceivingSlipById(receivingSlipId, nsName, token, useHttps);
			// A null or empty list skips BreakAssociation, so the service is never called with an
			// empty child array.
			if ((list != null) && (list.Length > 0))
			{
				// BuildGuidsFromResources turns the rule objects into their Ids. All links of this
				// type for the slip are broken in one call, so after Clear the Get method should
				// return no rules.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForReceivingSlip"), receivingSlipId, ServiceHelper.BuildGuidsFromResources(list));
			}
		}

		#endregion


		#region public void RemoveDefaultPackageRuleForReceivingSlip(InventoryRule[] defaultPackageRule, ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Removes from the existing list the passed DefaultPackageRuleForReceivingSlip (InventoryRule) of a ReceivingSlip</summary>
		public void RemoveDefaultPackageRuleForReceivingSlip(InventoryRule[] defaultPackageRule, ReceivingSlip receivingSlip, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The rule objects are reduced to Ids before delegating; the slip must be non-null
			// because its Id is read.
			this.RemoveDefaultPackageRuleForReceivingSlipById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), receivingSlip.Id, nsName, token, useHttps);
		}

		#endregion


		#region public void RemoveDefaultPackageRuleForReceivingSlipById(System.Guid[] defaultPackageRuleIds, System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Removes from the existing list the passed DefaultPackageRuleForReceivingSlip (InventoryRule) of a ReceivingSlip</summary>
		public void RemoveDefaultPackageRuleForReceivingSlipById(global::System.Guid [] defaultPackageRuleIds, global::System.Guid receivingSlipId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This service is used only if at least one id is given.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty id array is a no-op, so no empty request reaches the service.
			if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
			{
				// Only the passed ids are unlinked and other linked rules stay. Example: linked
				// {A, B, C}, Remove([B]) leaves {A, C}. An id that is not linked is still sent as
				// given.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForReceivingSlip"), receivingSlipId, defaultPackageRuleIds);
			}
		}

		#endregion


		#region public void SetDefaultPackageRuleForReceivingSlip(ReceivingSlip receivingSlip, InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Sets the DefaultPackageRuleForReceivingSlip (InventoryRule) value of a ReceivingSlip</summary>
		public void SetDefaultPackageRuleForReceivingSlip(ReceivingSlip receivingSlip, InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both objects must be non-null; only their Ids are forwarded.
			this.SetDefaultPackageRuleForReceivingSlipById(receivingSlip.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}

		#endregion


		#region public void SetDefaultPackageRuleForReceivingSlipById(System.Guid parentId, System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Sets the DefaultPackageRuleForReceivingSlip (InventoryRule) value of a ReceivingSlip</summary>
		public void SetDefaultPackageRuleForReceivingSlipById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This service is used for the FormAssociation after the clear.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Every existing rule of this many-valued link is removed first, so Set replaces the
			// list rather than adding to it. Example: linked {A, B}, Set(C) gives {C}.
			this.ClearDefaultPackageRuleForReceivingSlipById(parentId, nsName, token, useHttps);
			// This forms the single new link; to add a rule while keeping others, nothing in this
			// class does so without first clearing.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForReceivingSlip"), parentId, new global::System.Guid [] {childId});
		}
		#endregion




		#endregion


		#region Resource

		#region public Resource[] GetResourceByIds(System.Guid[] ids, ResourceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Gets one or more Resource resources by using one or more keys</summary>
		public Resource[] GetResourceByIds(global::System.Guid[] ids, ResourceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// fetchDataWith selects which data classes are loaded with each Resource. The helper's
			// result is cast to Resource[], and the record type is resolved by its qualified name.
			return (Resource[]) ServiceHelper.GetResourcesById(ids, fetchDataWith,  global::System.Type.GetType("ElroLia.Resource"), nsName, token, useHttps);
		}

		#endregion


		#region public Resource[] GetAllResources(ResourceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Gets all of the Resource resources</summary>
		public Resource[] GetAllResources(ResourceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The same loading as GetResourceByIds, but every Resource of the type is returned
			// instead of a set chosen by key.
			return (Resource[]) ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.Resource"), fetchDataWith, nsName, token, useHttps);
		}

		#endregion


		#region public Guid SaveResource(Resource Resource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Saves the Resource to the database, either inserting or updating as needed.
		/// If necessary, this method will fill the Id field of the resource. The method also
		/// returns the GUID of the inserted or updated resource. If the resource needs to be inserted, 
		/// then it will be assigned into the default folder. To put it into a folder other than the 
		/// default, you must first save the resource and then use the ResourceService to put it 
		/// into the correct folder. Updated resources will not be moved to a different folder
		/// by this method.</summary>
		public global::System.Guid SaveResource(Resource resource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This one service instance is used both for removing emptied data classes and for the
			// final SaveResource.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// insertResource makes every non-null data class be written for a new record, whether
			// or not it is marked dirty; for an existing record only dirty classes are sent.
			bool insertResource = false;
			
			//1. if the resource ID is Guid.Empty, create a new resource in the default folder and assign
			// the ID to the resource.
			if (resource.Id.Equals(Guid.Empty))
			{
				// This is set before CreateResource runs, but it only affects the data-class
				// checks further down.
				insertResource = true;
				// A new record is created on the server from the name, description and parent
				// folder of the caller's object, and it yields the Id assigned there.
				Resource newResource =  (Resource) ServiceHelper.CreateResource(resource.Name, resource.Description, resource.ParentFolderGUID, global::System.Type.GetType("ElroLia.Resource"), nsName, token, useHttps);
				// The new Id is written into the caller's object through SetProtectedInfo with the
				// key "_id", so the caller sees the assigned Id after the call returns.
				resource.SetProtectedInfo("_id", newResource.Id);
				
				// restore the resource properties that ServiceHelper.CreateResource would have messed up
				resource.OwnerNSGUID = newResource.OwnerNSGUID;
				// The creation date is taken from the server-created record, not from the caller's
				// object.
				resource.CreateDate = newResource.CreateDate;
				// The creator is also copied from the server-created record.
				resource.CreatedBy = newResource.CreatedBy;
			}

			//2. convert the resource to resource data 
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(resource);

			//3. serialize the data class arrays into the ClassData of the resource data
			global::System.Collections.ArrayList classDataList = new global::System.Collections.ArrayList();

			// One row buffer is shared by every multi-row data class; it must be cleared before
			// each class is filled.
			global::System.Collections.ArrayList dataRows = new global::System.Collections.ArrayList();

			// Process Audit
			if (resource.Audit != null && (insertResource || resource.IsDirty("Audit")))
			{
				// Audit is multi-row, so the array is walked and each entry's data row is
				// collected.
				Audit[] audit = resource.Audit;

				// Each data class is sent as a DataClassData carrying its name, the GUID
				// EnumHelper gives for that name, and its rows.
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

				// The clear keeps rows from another data class out of this one if more multi-row
				// classes are added above.
				dataRows.Clear();
				foreach (Audit myAudit in audit)
				{
					// Null entries are skipped, so the row count can be smaller than the array
					// length.
					if (myAudit != null) dataRows.Add(myAudit.MyDataRow);
				}
				// The test is on the array length, not the collected rows. An empty array removes
				// the class from the record at once, before the save. An array of only nulls, e.g.
				// [null, null], has length 2, so no removal is made and an empty row array is sent
				// instead.
				if (audit.Length == 0)
				{
					// This removal is a separate server call made immediately; it happens even if
					// SaveResource later fails.
					resourceService.RemoveDataClassFromResource(resource.Id, dataClassData.DataClassGUID);
				}
				else
				{
					// ToArray with the element type gives a typed array so the cast to
					// DataClassRowData[] succeeds.
					dataClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				}

				// The DataClassData is added in both branches; after a removal, it goes out with
				// no rows set.
				classDataList.Add(dataClassData);
			}

			// Only classes that passed the null and new-or-dirty checks are in ClassData; classes
			// that were skipped are not sent at all.
			resourceData.ClassData = (DataClassData[])classDataList.ToArray(typeof(DataClassData));

			// This is a single save of the record together with all collected data classes.
			resourceService.SaveResource(resourceData);
			
			// Dirty flags are cleared only after the save returns. If the save throws, they stay
			// set, so a later call resends the same classes.
			resource.ClearDirtyAttributes();
			
			// For an insert, this is the Id assigned above, since the ResourceData was built after
			// that Id was written.
			return resourceData.ResourceGUID;
		}
		#endregion


		#region public void DeleteResource(Resource Resource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Deletes the Resource resource and all of its child resources</summary>
		public void DeleteResource(Resource resource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The object is only used for its Id, so it must be non-null.
			this.DeleteResourceById(resource.Id, nsName, token, useHttps);
		}

		#endregion


		#region public void DeleteResourceById(System.Guid ResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Deletes the Resource resource and all of its child resources</summary>
		public void DeleteResourceById(global::System.Guid resourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// A fresh service is obtained for each delete call.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Deletion is by Id alone; what happens to child records is decided by the service.
			resourceService.DeleteResource(resourceId);
		}

		#endregion


		#region Resource Associations

		#region public InventoryRule GetIsInstalledForResourceById(System.Guid resourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Gets the IsInstalledForResource (InventoryRule) associated with a Resource</summary>
		public InventoryRule GetIsInstalledForResourceById(global::System.Guid resourceId,
							string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// One-valued read, as for slips, but keyed on a Resource parent and the
			// IsInstalledForResource association name.
			InventoryRule[] list = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(	resourceId, "IsInstalledForResource", global::System.Type.GetType("ElroLia.Resource"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			// If the array is empty, null is returned, meaning no rule is linked.
			if (list.Length > 0)
			{
				// Any linked rules beyond the first are ignored.
				return list[0];
			}
			else 
			{
				return null;
			}		
		}

		#endregion


		#region public InventoryRule GetIsInstalledForResource(Resource resource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Gets the IsInstalledForResource (InventoryRule) associated with a Resource</summary>
		public InventoryRule GetIsInstalledForResource(Resource resource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the resource's Id, so the resource must be non-null.
			return this.GetIsInstalledForResourceById(resource.Id, nsName, token, useHttps);
		}

		#endregion


		#region public void ClearIsInstalledForResource(Resource resource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Clears the value IsInstalledForResource (InventoryRule) and sets to null</summary>
		public void ClearIsInstalledForResource(Resource resource, string nsName, 
						JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the resource's Id, so the resource must be non-null.
			this.ClearIsInstalledForResourceById(resource.Id, nsName, token, useHttps);
		}

		#endregion


		#region public void ClearIsInstalledForResourceById(System.Guid resourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Clears the value IsInstalledForResource (InventoryRule) and sets to null</summary>
		public void ClearIsInstalledForResourceById(global::System.Guid resourceId, 
						string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This service is used only if a rule is currently linked.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// The current rule is fetched so its Id can be unlinked.
			InventoryRule val = this.GetIsInstalledForResourceById(resourceId, nsName, token, useHttps);
			// If no rule is linked, nothing is sent.
			if (val != null)
			{
				// The association GUID comes from the same name string used by the getter, so both
				// refer to the same link.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForResource"), resourceId, new global::System.Guid[] {val.Id});
			}
		}

		#endregion


		#region public void SetIsInstalledForResource(Resource resource, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Set the value IsInstalledForResource (InventoryRule)</summary>
		public void SetIsInstalledForResource(Resource resource, InventoryRule isInstalled, string nsName, 
						JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both objects must be non-null; only their Ids are forwarded.
			this.SetIsInstalledForResourceById(resource.Id, isInstalled.Id, nsName, token, useHttps);
		}
		#endregion


		#region  public void SetIsInstalledForResourceById(System.Guid parentId, System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Sets the IsInstalledForResource (InventoryRule) associated with a  Resource</summary>
		public void SetIsInstalledForResourceById(global::System.Guid parentId, 
						global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{

			// The service is used for FormAssociation after the clear.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			//need to clear old values first as only one can be assigned at a time
			this.ClearIsInstalledForResourceById(parentId, nsName, token, useHttps);

			// This is formed only after the old link was broken, so the getter sees the new rule
			// as the first element.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForResource"), parentId, new global::System.Guid[] {childId});
		}
		#endregion


		#region public InventoryRule GetIsApplicableForResourceById(System.Guid resourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Gets the IsApplicableForResource (InventoryRule) associated with a Resource</summary>
		public InventoryRule GetIsApplicableForResourceById(global::System.Guid resourceId,
							string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// One-valued read of IsApplicableForResource; the helper is given the Resource and
			// InventoryRule types by qualified name.
			InventoryRule[] list = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(	resourceId, "IsApplicableForResource", global::System.Type.GetType("ElroLia.Resource"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			// If the array is empty, null is returned.
			if (list.Length > 0)
			{
				// Only the first linked rule is returned.
				return list[0];
			}
			else 
			{
				return null;
			}		
		}

		#endregion


		#region public InventoryRule GetIsApplicableForResource(Resource resource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Gets the IsApplicableForResource (InventoryRule) associated with a Resource</summary>
		public InventoryRule GetIsApplicableForResource(Resource resource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the resource's Id, so the resource must be non-null.
			return this.GetIsApplicableForResourceById(resource.Id, nsName, token, useHttps);
		}

		#endregion


		#region public void ClearIsApplicableForResource(Resource resource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Clears the value IsApplicableForResource (InventoryRule) and sets to null</summary>
		public void ClearIsApplicableForResource(Resource resource, string nsName, 
						JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the resource's Id, so the resource must be non-null.
			this.ClearIsApplicableForResourceById(resource.Id, nsName, token, useHttps);
		}

		#endregion


		#region public void ClearIsApplicableForResourceById(System.Guid resourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Clears the value IsApplicableForResource (InventoryRule) and sets to null</summary>
		public void ClearIsApplicableForResourceById(global::System.Guid resourceId, 
						string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This service is used only when a rule is found below.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// The current rule is read so its Id can be passed for unlinking.
			InventoryRule val = this.GetIsApplicableForResourceById(resourceId, nsName, token, useHttps);
			// An unlinked resource makes this a no-op.
			if (val != null)
			{
				// This breaks only the one link found by the getter.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForResource"), resourceId, new global::System.Guid[] {val.Id});
			}
		}

		#endregion


		#region public void SetIsApplicableForResource(Resource resource, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Set the value IsApplicableForResource (InventoryRule)</summary>
		public void SetIsApplicableForResource(Resource resource, InventoryRule isApplicable, string nsName, 
						JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both objects must be non-null; only their Ids are forwarded.
			this.SetIsApplicableForResourceById(resource.Id, isApplicable.Id, nsName, token, useHttps);
		}
		#endregion


		#region  public void SetIsApplicableForResourceById(System.Guid parentId, System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Sets the IsApplicableForResource (InventoryRule) associated with a  Resource</summary>
		public void SetIsApplicableForResourceById(global::System.Guid parentId, 
						global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{

			// The service is used for FormAssociation after the clear.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			//need to clear old values first as only one can be assigned at a time
			this.ClearIsApplicableForResourceById(parentId, nsName, token, useHttps);

			// The clear runs first, so a resource that already had rule A ends up linked only to
			// the new child.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForResource"), parentId, new global::System.Guid[] {childId});
		}
		#endregion


		#region public InventoryRule[] GetDefaultPackageRuleForResource(Resource resource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Gets the DefaultPackageRuleForResource (InventoryRule) associated with a Resource</summary>
		public InventoryRule[] GetDefaultPackageRuleForResource(Resource resource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the resource's Id, so the resource must be non-null.
			return this.GetDefaultPackageRuleForResourceById(resource.Id, nsName, token, useHttps);
		}

		#endregion


		#region public InventoryRule[] GetDefaultPackageRuleForResourceById(System.Guid resourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Gets the DefaultPackageRuleForResource (InventoryRule) associated with a Resource</summary>
		public InventoryRule[] GetDefaultPackageRuleForResourceById(global::System.Guid resourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Many-valued read; the full array is returned, possibly empty.
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(resourceId, "DefaultPackageRuleForResource", global::System.Type.GetType("ElroLia.Resource"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
		}

		#endregion


		#region public void ClearDefaultPackageRuleForResource(Resource resource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Clears the value DefaultPackageRuleForResource (InventoryRule) of a Resource</summary>
		public void ClearDefaultPackageRuleForResource(Resource resource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates with the resource's Id, so the resource must be non-null.
			this.ClearDefaultPackageRuleForResourceById(resource.Id, nsName, token, useHttps);
		}

		#endregion


		#region public void ClearDefaultPackageRuleForResourceById(System.Guid resourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Clears the value DefaultPackageRuleForResource (InventoryRule) of a Resource</summary>
		public void ClearDefaultPackageRuleForResourceById(global::System.Guid resourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This service is used only if rules are currently linked.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// All currently linked rules are fetched so they can be unlinked together.
			InventoryRule[] list = this.GetDefaultPackageRuleForResourceById(resourceId, nsName, token, useHttps);
			// A null or empty list skips the service call.
			if ((list != null) && (list.Length > 0))
			{
				// All linked rules of this type are broken in one call, using their Ids.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForResource"), resourceId, ServiceHelper.BuildGuidsFromResources(list));
			}
		}

		#endregion


		#region public void RemoveDefaultPackageRuleForResource(InventoryRule[] defaultPackageRule, Resource resource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Removes from the existing list the passed DefaultPackageRuleForResource (InventoryRule) of a Resource</summary>
		public void RemoveDefaultPackageRuleForResource(InventoryRule[] defaultPackageRule, Resource resource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The rule objects are turned into Ids here; the resource must be non-null.
			this.RemoveDefaultPackageRuleForResourceById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), resource.Id, nsName, token, useHttps);
		}

		#endregion


		#region public void RemoveDefaultPackageRuleForResourceById(System.Guid[] defaultPackageRuleIds, System.Guid resourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Removes from the existing list the passed DefaultPackageRuleForResource (InventoryRule) of a Resource</summary>
		public void RemoveDefaultPackageRuleForResourceById(global::System.Guid [] defaultPackageRuleIds, global::System.Guid resourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This service is used only when ids are given.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty id array does nothing.
			if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
			{
				// Only the listed ids are unlinked; the remaining default package rules stay
				// linked.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForResource"), resourceId, defaultPackageRuleIds);
			}
		}

		#endregion


		#region public void SetDefaultPackageRuleForResource(Resource resource, InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Sets the DefaultPackageRuleForResource (InventoryRule) value of a Resource</summary>
		public void SetDefaultPackageRuleForResource(Resource resource, InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both objects must be non-null; only their Ids are forwarded.
			this.SetDefaultPackageRuleForResourceById(resource.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}

		#endregion


		#region public void SetDefaultPackageRuleForResourceById(System.Guid parentId, System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Sets the DefaultPackageRuleForResource (InventoryRule) value of a Resource</summary>
		public void SetDefaultPackageRuleForResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This service is used for the FormAssociation after the clear.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Every existing default package rule is removed, so the result holds exactly the one
			// new rule.
			this.ClearDefaultPackageRuleForResourceById(parentId, nsName, token, useHttps);
			// Example: linked {A, B}, Set(C) breaks A and B, then forms C.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForResource"), parentId, new global::System.Guid [] {childId});
		}
		#endregion




		#endregion


		#endregion


		#region Scanner

		#region public Scanner[] GetScannerByIds(System.Guid[] ids, ScannerDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Gets one or more Scanner resources by using one or more keys</summary>
		public Scanner[] GetScannerByIds(global::System.Guid[] ids, ScannerDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// fetchDataWith chooses which Scanner data classes are loaded. The result is cast to
			// Scanner[], with the type resolved by its qualified name.
			return (Scanner[]) ServiceHelper.GetResourcesById(ids, fetchDataWith,  global::System.Type.GetType("ElroLia.Scanner"), nsName, token, useHttps);
		}

		#endregion


		#region public Scanner[] GetAllScanners(ScannerDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Gets all of the Scanner resources</summary>
		public Scanner[] GetAllScanners(ScannerDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Returns every Scanner, loading the data classes named in fetchDataWith.
			return (Scanner[]) ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.Scanner"), fetchDataWith, nsName, token, useHttps);
		}

		#endregion


		#region public Guid SaveScanner(Scanner Scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Saves the Scanner to the database, either inserting or updating as needed.
		/// If necessary, this method will fill the Id field of the resource. The method also
		/// returns the GUID of the inserted or updated resource. If the resource needs to be inserted, 
		/// then it will be assigned into the default folder. To put it into a folder other than the 
		/// default, you must first save the resource and then use the ResourceService to put it 
		/// into the correct folder. Updated resources will not be moved to a different folder
		/// by this method.</summary>
		public global::System.Guid SaveScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This one service instance is used both for removing emptied multi-row classes and
			// for the final save.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// When the record is new, every non-null data class below is sent regardless of its
			// dirty flag.
			bool insertResource = false;
			
			//1. if the resource ID is Guid.Empty, create a new resource in the default folder and assign
			// the ID to the resource.
			if (scanner.Id.Equals(Guid.Empty))
			{
				// This makes each non-null class qualify in the checks below, even if it is not
				// marked dirty.
				insertResource = true;
				// A new Scanner record is created from the object's name, description and parent
				// folder.
				Scanner newResource =  (Scanner) ServiceHelper.CreateResource(scanner.Name, scanner.Description, scanner.ParentFolderGUID, global::System.Type.GetType("ElroLia.Scanner"), nsName, token, useHttps);
				// The server-assigned Id is written into the caller's Scanner through
				// SetProtectedInfo with the key "_id".
				scanner.SetProtectedInfo("_id", newResource.Id);
				
				// restore the resource properties that ServiceHelper.CreateResource would have messed up
				scanner.OwnerNSGUID = newResource.OwnerNSGUID;
				// The creation date is taken from the created record.
				scanner.CreateDate = newResource.CreateDate;
				// The creator is taken from the created record.
				scanner.CreatedBy = newResource.CreatedBy;
			}

			//2. convert the resource to resource data 
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(scanner);

			//3. serialize the data class arrays into the ClassData of the resource data
			global::System.Collections.ArrayList classDataList = new global::System.Collections.ArrayList();

			// One row buffer is shared by the multi-row classes (Audit, CostCenterOwnership,
			// CostItems, OwnershipDetails) and cleared before each.
			global::System.Collections.ArrayList dataRows = new global::System.Collections.ArrayList();

			// Process AccountingInformation
			if (scanner.AccountingInformation != null && (insertResource || scanner.IsDirty("AccountingInformation")))
			{
				// AccountingInformation is single-row: its one data row is sent, and a null value
				// skips the class rather than removing it.
				AccountingInformation accountingInformation = scanner.AccountingInformation;

				// The class is described by its name and the GUID EnumHelper gives for that name.
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "AccountingInformation";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");

				// A single-row class is sent as a one-element row array.
				dataClassData.DataRows = new DataClassRowData[] {accountingInformation.MyDataRow};
				classDataList.Add(dataClassData);
			}

			// Process Audit
			if (scanner.Audit != null && (insertResource || scanner.IsDirty("Audit")))
			{
				// Audit is multi-row and is handled as in SaveResource.
				Audit[] audit = scanner.Audit;

				// The class is described by its name and the GUID EnumHelper gives for that name.
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

				// The clear drops any rows left over from an earlier multi-row class.
				dataRows.Clear();
				foreach (Audit myAudit in audit)
				{
					// Null entries are skipped, so fewer rows than entries may be sent.
					if (myAudit != null) dataRows.Add(myAudit.MyDataRow);
				}
				// An empty array removes the Audit class from the record immediately, by a
				// separate service call; the check uses the array length, not the number of
				// collected rows.
				if (audit.Length == 0)
				{
					resourceService.RemoveDataClassFromResource(scanner.Id, dataClassData.DataClassGUID);
				}
				else
				{
					// A typed array is needed so the cast to DataClassRowData[] holds.
					dataClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				}

				// The class is added whether it was removed or filled; after a removal it carries
				// no rows.
				classDataList.Add(dataClassData);
			}

			// Process Comment
			if (scanner.Comment != null && (insertResource || scanner.IsDirty("Comment")))
			{
				// Comment is single-row; a null Comment is not sent.
				Comment comment = scanner.Comment;

				// The class is described by its name and the GUID EnumHelper gives for that name.
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Comment";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");

				// A single-row class is sent as a one-element row array.
				dataClassData.DataRows = new DataClassRowData[] {comment.MyDataRow};
				classDataList.Add(dataClassData);
			}

			// Process CostCenterOwnership
			if (scanner.CostCenterOwnership != null && (insertResource || scanner.IsDirty("CostCenterOwnership")))
			{
				// CostCenterOwnership is multi-row and follows the same collect, remove-on-empty
				// pattern as Audit.
				CostCenterOwnership[] costCenterOwnership = scanner.CostCenterOwnership;

				// The class is described by its name and the GUID EnumHelper gives for that name.
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "CostCenterOwnership";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");

				// The shared buffer is emptied so Audit rows do not leak in.
				dataRows.Clear();
				foreach (CostCenterOwnership myCostCenterOwnership in costCenterOwnership)
				{
					// Null entries are skipped.
					if (myCostCenterOwnership != null) dataRows.Add(myCostCenterOwnership.MyDataRow);
				}
				// Example: an empty array removes the class from the record; [x, null] sends one
				// row.
				if (costCenterOwnership.Length == 0)
				{
					resourceService.RemoveDataClassFromResource(scanner.Id, dataClassData.DataClassGUID);
				}
				else
				{
					// The collected rows are stored as a typed row array.
					dataClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				}

				// The class is added in both branches.
				classDataList.Add(dataClassData);
			}

			// Process CostItems
			if (scanner.CostItems != null && (insertResource || scanner.IsDirty("CostItems")))
			{
				// CostItems is multi-row, handled like Audit.
				CostItems[] costItems = scanner.CostItems;

				// The class is described by its name and the GUID EnumHelper gives for that name.
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "CostItems";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");

				// The clear drops the CostCenterOwnership rows still held in the buffer.
				dataRows.Clear();
				foreach (CostItems myCostItems in costItems)
				{
					// Null entries are skipped.
					if (myCostItems != null) dataRows.Add(myCostItems.MyDataRow);
				}
				// An empty array triggers an immediate removal of this class, before the save.
				if (costItems.Length == 0)
				{
					resourceService.RemoveDataClassFromResource(scanner.Id, dataClassData.DataClassGUID);
				}
				else
				{
					// The collected rows are stored as a typed row array.
					dataClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				}

				// The class is added in both branches.
				classDataList.Add(dataClassData);
			}

			// Process Identity
			if (scanner.Identity != null && (insertResource || scanner.IsDirty("Identity")))
			{
				// Identity is single-row; a null value means it is not sent.
				Identity identity = scanner.Identity;

				// The class is described by its name and the GUID EnumHelper gives for that name.
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Identity";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");

				// It is sent as a one-element row array.
				dataClassData.DataRows = new DataClassRowData[] {identity.MyDataRow};
				classDataList.Add(dataClassData);
			}

			// Process Manufacturer
			if (scanner.Manufacturer != null && (insertResource || scanner.IsDirty("Manufacturer")))
			{
				// Manufacturer is single-row; a null value means it is not sent.
				Manufacturer manufacturer = scanner.Manufacturer;

				// The class is described by its name and the GUID EnumHelper gives for that name.
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Manufacturer";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");

				// It is sent as a one-element row array.
				dataClassData.DataRows = new DataClassRowData[] {manufacturer.MyDataRow};
				classDataList.Add(dataClassData);
			}

			// Process OwnershipDetails
			if (scanner.OwnershipDetails != null && (insertResource || scanner.IsDirty("OwnershipDetails")))
			{
				// OwnershipDetails is multi-row, handled like Audit.
				OwnershipDetails[] ownershipDetails = scanner.OwnershipDetails;

				// The class is described by its name and the GUID EnumHelper gives for that name.
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "OwnershipDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");

				// The buffer still holds CostItems rows until this clear.
				dataRows.Clear();
				foreach (OwnershipDetails myOwnershipDetails in ownershipDetails)
				{
					// Null entries are skipped.
					if (myOwnershipDetails != null) dataRows.Add(myOwnershipDetails.MyDataRow);
				}
				// An empty array removes the class immediately by a separate call.
				if (ownershipDetails.Length == 0)
				{
					resourceService.RemoveDataClassFromResource(scanner.Id, dataClassData.DataClassGUID);
				}
				else
				{
					// The collected rows are stored as a typed row array.
					dataClassData.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
				}

				// The class is added in both branches.
				classDataList.Add(dataClassData);
			}

			// Process SerialNumber
			if (scanner.SerialNumber != null && (insertResource || scanner.IsDirty("SerialNumber")))
			{
				// SerialNumber is single-row; a null value means it is not sent.
				SerialNumber serialNumber = scanner.SerialNumber;

				// The class is described by its name and the GUID EnumHelper gives for that name.
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "SerialNumber";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");

				// It is sent as a one-element row array.
				dataClassData.DataRows = new DataClassRowData[] {serialNumber.MyDataRow};
				classDataList.Add(dataClassData);
			}

			// ClassData lists the classes in the order of the blocks above, and holds only those
			// that passed their checks.
			resourceData.ClassData = (DataClassData[])classDataList.ToArray(typeof(DataClassData));

			// The record and its collected classes are saved in one call; any removals above have
			// already taken effect.
			resourceService.SaveResource(resourceData);
			
			// Dirty flags are reset only after a successful save, so a thrown save leaves them set
			// for a retry.
			scanner.ClearDirtyAttributes();
			
			// For a new scanner this is the Id assigned during creation.
			return resourceData.ResourceGUID;
		}
		#endregion


		#region public void DeleteScanner(Scanner Scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Deletes the Scanner resource and all of its child resources</summary>
		public void DeleteScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Only the scanner's Id is used, so the scanner must be non-null.
			this.DeleteScannerById(scanner.Id, nsName, token, useHttps);
		}

		#endregion


		#region public void DeleteScannerById(System.Guid ScannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Deletes the Scanner resource and all of its child resources</summary>
		public void DeleteScannerById(global::System.Guid scannerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// A service is obtained per call.
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// The record is deleted by Id; what else is deleted with it is up to the service.
			resourceService.DeleteResource(scannerId);
		}

		#endregion


		#region Scanner Associations

		#region public User GetUserOwnersForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) method

		/// <summary>Gets the UserOwners (User) associated with a Scanner</summary>
		public User GetUserOwnersForScanner(Scanner scanner, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Returns whatever the by-Id overload returns for this scanner's Id; the scanner must
			// be non-null.
			return this.GetUserOwnersForScannerById(scanner.Id, nsName, token, useHttps);
		}

		#endregion

		#endregion


		#endregion
	}
}
