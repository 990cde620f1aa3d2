/*
 * Wraps the resource model web service for two kinds of work: managing the associations that hang
 * off a DepreciationSchedule, and saving, loading and deleting DeskPhone resources. Every public
 * method takes nsName, token and useHttps and hands them on to ServiceHelper, which opens the
 * service or runs the query. Most operations come in pairs: an overload taking the entity reads
 * its Id and calls the ById overload, which does the work. Each Set method clears the association
 * before forming the new link, so it always ends with exactly one child linked. SaveDeskPhone
 * creates the resource when its Id is empty, sends only new or dirty data classes, then resets the
 * dirty flags.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Web.Services.Description;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	public partial class ResourceService
	{
		/// <summary>
		/// Entity overload; it reads depreciationSchedule.Id and delegates, so the schedule must be
		/// non-null.
		/// </summary>
		public InventoryRule GetIsInstalledForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsInstalledForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Treats the "IsInstalledForDepreciationSchedule" association as single-valued: of the
		/// resources the helper returns, only the first is kept, and an empty result gives null.
		/// </summary>
		public InventoryRule GetIsInstalledForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The association name string selects which link to follow; the parent and child types
			// tell the helper what to query and which array type to build, which is what makes the
			// InventoryRule[] cast hold.
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(depreciationScheduleId, "IsInstalledForDepreciationSchedule", typeof(DepreciationSchedule), typeof(InventoryRule), nsName, token, useHttps);
			if(resources.Length > 0)
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Entity overload of the clear; it delegates by Id.
		/// </summary>
		public void ClearIsInstalledForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsInstalledForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaking a link needs the child's Id, so the current child is read first; with no child
		/// linked, no call goes to the service.
		/// </summary>
		public void ClearIsInstalledForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule resource = this.GetIsInstalledForDepreciationScheduleById(depreciationScheduleId, nsName, token, useHttps);
			if(resource != null)
			{	
				// The association name is turned into its GUID by EnumHelper, the same way the Set
				// method does it, so both act on the same association.
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDepreciationSchedule"), depreciationScheduleId, new Guid[]{resource.Id});
			}
		}
		
		/// <summary>
		/// Both arguments are reduced to Ids, so neither may be null.
		/// </summary>
		public void SetIsInstalledForDepreciationSchedule(DepreciationSchedule depreciationSchedule, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsInstalledForDepreciationScheduleById(depreciationSchedule.Id, isInstalled.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces whatever child is linked; e.g. with rule A linked, setting rule B breaks the A
		/// link and then forms a link to B.
		/// </summary>
		public void SetIsInstalledForDepreciationScheduleById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			// The clear must run before FormAssociation; if the order were swapped, the clear
			// would read back the new child and unlink it at once.
			this.ClearIsInstalledForDepreciationScheduleById(parentId, nsName, token, useHttps);
			
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDepreciationSchedule"), parentId, new Guid[]{childId});
		}

		/// <summary>
		/// Same pattern as the IsInstalled methods, for the "IsApplicableForDepreciationSchedule"
		/// association.
		/// </summary>
		public InventoryRule GetIsApplicableForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsApplicableForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the first associated InventoryRule or null; any further results are dropped.
		/// </summary>
		public InventoryRule GetIsApplicableForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(depreciationScheduleId, "IsApplicableForDepreciationSchedule", typeof(DepreciationSchedule), typeof(InventoryRule), nsName, token, useHttps);
			if(resources.Length > 0)
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearIsApplicableForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsApplicableForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads the current child first so its Id can be passed to BreakAssociation; nothing is
		/// sent when no child is linked.
		/// </summary>
		public void ClearIsApplicableForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule resource = this.GetIsApplicableForDepreciationScheduleById(depreciationScheduleId, nsName, token, useHttps);
			if(resource != null)
			{	
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDepreciationSchedule"), depreciationScheduleId, new Guid[]{resource.Id});
			}
		}
		
		public void SetIsApplicableForDepreciationSchedule(DepreciationSchedule depreciationSchedule, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsApplicableForDepreciationScheduleById(depreciationSchedule.Id, isApplicable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears and then links, so at most one applicable rule stays attached after the call.
		/// </summary>
		public void SetIsApplicableForDepreciationScheduleById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			this.ClearIsApplicableForDepreciationScheduleById(parentId, nsName, token, useHttps);
			
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDepreciationSchedule"), parentId, new Guid[]{childId});
		}

		/// <summary>
		/// Unlike the single-valued getters, this returns the full array from the helper, without
		/// picking one element.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskIncidentsForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The array comes back from the helper unchanged, so callers get whatever it returns,
		/// including an empty array.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ServiceDeskIncident[] resources = (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(depreciationScheduleId, "ServiceDeskIncidentsForDepreciationSchedule", typeof(DepreciationSchedule), typeof(ServiceDeskIncident), nsName, token, useHttps);
			return resources;
		}

		public void ClearServiceDeskIncidentsForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskIncidentsForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Unlinks every incident currently associated, in a single BreakAssociation call that
		/// carries all their Ids.
		/// </summary>
		public void ClearServiceDeskIncidentsForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] resources = this.GetServiceDeskIncidentsForDepreciationScheduleById(depreciationScheduleId, nsName, token, useHttps);
			// The null check and the empty check both skip the service call; e.g. with no linked
			// incidents nothing is sent.
			if(resources != null && resources.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDepreciationSchedule"), depreciationScheduleId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		
		/// <summary>
		/// Converts the given incidents to Ids with BuildGuidsFromResources, then removes only
		/// those links and leaves the rest.
		/// </summary>
		public void RemoveServiceDeskIncidentsForDepreciationSchedule(ServiceDeskIncident[] serviceDeskIncidents, DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskIncidentsForDepreciationScheduleById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), depreciationSchedule.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the listed links. A null or empty Id array skips BreakAssociation, though
		/// the service is still obtained first.
		/// </summary>
		public void RemoveServiceDeskIncidentsForDepreciationScheduleById(Guid[] serviceDeskIncidentsIds, Guid depreciationScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDepreciationSchedule"), depreciationScheduleId, serviceDeskIncidentsIds);
			}
		}
		
		/// <summary>
		/// Takes a single incident although the association holds many; it delegates to the ById
		/// form, which replaces the whole set.
		/// </summary>
		public void SetServiceDeskIncidentsForDepreciationSchedule(DepreciationSchedule depreciationSchedule, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskIncidentsForDepreciationScheduleById(depreciationSchedule.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Because it clears first, this leaves exactly one incident linked; e.g. with three
		/// incidents linked, all three are unlinked and only childId is linked again. To add an
		/// incident without dropping the others, FormAssociation has to be called directly.
		/// </summary>
		public void SetServiceDeskIncidentsForDepreciationScheduleById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			this.ClearServiceDeskIncidentsForDepreciationScheduleById(parentId, nsName, token, useHttps);
			
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDepreciationSchedule"), parentId, new Guid[]{childId});
		}

		/// <summary>
		/// Same single-valued pattern, for the "IsUpgradableForDepreciationSchedule" association.
		/// </summary>
		public InventoryRule GetIsUpgradableForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsUpgradableForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the first associated rule, or null when the helper returns an empty array.
		/// </summary>
		public InventoryRule GetIsUpgradableForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(depreciationScheduleId, "IsUpgradableForDepreciationSchedule", typeof(DepreciationSchedule), typeof(InventoryRule), nsName, token, useHttps);
			if(resources.Length > 0)
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearIsUpgradableForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsUpgradableForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Looks up the current upgrade rule and breaks its link only when one exists.
		/// </summary>
		public void ClearIsUpgradableForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule resource = this.GetIsUpgradableForDepreciationScheduleById(depreciationScheduleId, nsName, token, useHttps);
			if(resource != null)
			{	
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForDepreciationSchedule"), depreciationScheduleId, new Guid[]{resource.Id});
			}
		}
		
		public void SetIsUpgradableForDepreciationSchedule(DepreciationSchedule depreciationSchedule, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsUpgradableForDepreciationScheduleById(depreciationSchedule.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clear-then-form, so the schedule ends with exactly one upgrade rule.
		/// </summary>
		public void SetIsUpgradableForDepreciationScheduleById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			this.ClearIsUpgradableForDepreciationScheduleById(parentId, nsName, token, useHttps);
			
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForDepreciationSchedule"), parentId, new Guid[]{childId});
		}

		/// <summary>
		/// Multi-valued association: returns every InventoryRule linked as the default package
		/// policy.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetDefaultPackagePolicyForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Passes on the helper's array unchanged; the result is not narrowed to one element.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(depreciationScheduleId, "DefaultPackagePolicyForDepreciationSchedule", typeof(DepreciationSchedule), typeof(InventoryRule), nsName, token, useHttps);
			return resources;
		}

		public void ClearDefaultPackagePolicyForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDefaultPackagePolicyForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Removes every default package policy link in one call; nothing is sent when the array is
		/// null or empty.
		/// </summary>
		public void ClearDefaultPackagePolicyForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] resources = this.GetDefaultPackagePolicyForDepreciationScheduleById(depreciationScheduleId, nsName, token, useHttps);
			if(resources != null && resources.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDepreciationSchedule"), depreciationScheduleId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		
		/// <summary>
		/// Turns the rules into Ids and unlinks just those, leaving the other policies in place.
		/// </summary>
		public void RemoveDefaultPackagePolicyForDepreciationSchedule(InventoryRule[] defaultPackagePolicy, DepreciationSchedule depreciationSchedule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveDefaultPackagePolicyForDepreciationScheduleById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), depreciationSchedule.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// A null or empty Id array is a no-op as far as the association goes; the service is still
		/// obtained.
		/// </summary>
		public void RemoveDefaultPackagePolicyForDepreciationScheduleById(Guid[] defaultPackagePolicyIds, Guid depreciationScheduleId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDepreciationSchedule"), depreciationScheduleId, defaultPackagePolicyIds);
			}
		}
		
		public void SetDefaultPackagePolicyForDepreciationSchedule(DepreciationSchedule depreciationSchedule, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetDefaultPackagePolicyForDepreciationScheduleById(depreciationSchedule.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Even on this multi-valued association, Set clears all existing policies first, so one
		/// policy remains afterwards.
		/// </summary>
		public void SetDefaultPackagePolicyForDepreciationScheduleById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			this.ClearDefaultPackagePolicyForDepreciationScheduleById(parentId, nsName, token, useHttps);
			
			rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDepreciationSchedule"), parentId, new Guid[]{childId});
		}

		/// <summary>
		/// fetchDataWith chooses which data classes are loaded with each phone; the helper's result
		/// is cast to DeskPhone[].
		/// </summary>
		public DeskPhone[] GetDeskPhoneByIds(Guid[] ids, DeskPhoneDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (DeskPhone[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(DeskPhone), nsName, token, useHttps);
		}
			
		/// <summary>
		/// Loads every DeskPhone the service returns, filling in the data classes listed in
		/// fetchDataWith.
		/// </summary>
		public DeskPhone[] GetAllDeskPhones(DeskPhoneDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (DeskPhone[]) ServiceHelper.GetAllResourcesOfType(typeof(DeskPhone), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Works as an upsert: it creates the resource on the server when needed, then saves the
		/// data classes that are new or changed, and returns the resource GUID.
		/// </summary>
		public Guid SaveDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNew = false;
			
			// An empty Id marks an unsaved phone; isNew then makes every non-null data class below
			// count as changed.
			if(deskPhone.Id.Equals(Guid.Empty))
			{
				isNew = true;
				// The server creates the bare resource from Name and Description; its Id, owner
				// namespace, creation date and creator are then copied back onto the local object.
				DeskPhone resource = (DeskPhone)ServiceHelper.CreateResource(deskPhone.Name, deskPhone.Description, typeof(DeskPhone), nsName, token, useHttps);
				// The Id goes in through SetProtectedInfo, so the payload built next and the
				// RemoveDataClassFromResource calls use the server-created Id.
				deskPhone.SetProtectedInfo("_id", resource.Id);
				deskPhone.OwnerNSGUID = resource.OwnerNSGUID;
				deskPhone.CreateDate = resource.CreateDate;
				deskPhone.CreatedBy = resource.CreatedBy;
			}
			
			// Built after any creation step, so for a new phone the payload already carries the
			// assigned Id.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(deskPhone);

			// dcDataList collects the data classes to send; dataRowsList is reused as a scratch
			// list for each multi-valued class.
			ArrayList dcDataList = new ArrayList();
			ArrayList dataRowsList = new ArrayList();

			Alvovio.Workflow.Core.ResourceModelService7.DataClassData dcData;
			// Each single-row class follows the same rule: skipped when null, and otherwise sent
			// only if the phone is new or that class is marked dirty.
			if(deskPhone.AccountingInformation != null)
			{
				if(isNew || deskPhone.IsDirty("AccountingInformation"))
				{
					AccountingInformation accountingInformation = deskPhone.AccountingInformation;
					dcData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcData.DataClassName = "AccountingInformation";
					dcData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
					// A single-valued class is sent as a one-element row array holding its
					// MyDataRow.
					dcData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{accountingInformation.MyDataRow};
					dcDataList.Add(dcData);
				}
			}
			if(deskPhone.Barcode != null)
			{
				if(isNew || deskPhone.IsDirty("Barcode"))
				{
					Barcode barcode = deskPhone.Barcode;
					dcData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcData.DataClassName = "Barcode";
					dcData.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
					dcData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{barcode.MyDataRow};
					dcDataList.Add(dcData);
				}
			}
			if(deskPhone.Comment != null)
			{
				if(isNew || deskPhone.IsDirty("Comment"))
				{
					Comment comment = deskPhone.Comment;
					dcData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcData.DataClassName = "Comment";
					dcData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
					dcData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{comment.MyDataRow};
					dcDataList.Add(dcData);
				}
			}
			// Multi-valued classes are arrays; all of their non-null rows are gathered into one
			// DataClassData.
			if(deskPhone.CostCenterOwnership != null)
			{
				if(isNew || deskPhone.IsDirty("CostCenterOwnership"))
				{
					CostCenterOwnership[] costCenterOwnership = deskPhone.CostCenterOwnership;
					dcData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcData.DataClassName = "CostCenterOwnership";
					dcData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
					// The shared scratch list must be cleared so rows from an earlier class don't
					// leak into this one; ToArray copies, so clearing it later does not change
					// rows already stored.
					dataRowsList.Clear();
					foreach(CostCenterOwnership obj in costCenterOwnership)
					{
						// Null entries are skipped; e.g. [null, x] sends a single row.
						if(obj != null)
						{
							dataRowsList.Add(obj.MyDataRow);
						}
					}
					// The decision uses the array's length, not the row count: an empty array
					// removes the class on the server at once, while an array holding only nulls
					// sends an empty row set.
					if(costCenterOwnership.Length == 0)
					{
						// Remove the data class
						rms.RemoveDataClassFromResource(deskPhone.Id, dcData.DataClassGUID);
					}
					else
					{
						dcData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])dataRowsList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
					}
					// The entry is added in both branches; after a removal it goes in with
					// DataRows left unset.
					dcDataList.Add(dcData);
				}
			}
			// Same handling as CostCenterOwnership: an empty array removes the class, otherwise
			// the non-null rows are sent.
			if(deskPhone.CostItems != null)
			{
				if(isNew || deskPhone.IsDirty("CostItems"))
				{
					CostItems[] costItems = deskPhone.CostItems;
					dcData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcData.DataClassName = "CostItems";
					dcData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
					dataRowsList.Clear();
					foreach(CostItems obj in costItems)
					{
						if(obj != null)
						{
							dataRowsList.Add(obj.MyDataRow);
						}
					}
					if(costItems.Length == 0)
					{
						// Remove the data class
						rms.RemoveDataClassFromResource(deskPhone.Id, dcData.DataClassGUID);
					}
					else
					{
						dcData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])dataRowsList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
					}
					dcDataList.Add(dcData);
				}
			}
			// Identity is single-valued and is sent only when new or dirty.
			if(deskPhone.Identity != null)
			{
				if(isNew || deskPhone.IsDirty("Identity"))
				{
					Identity identity = deskPhone.Identity;
					dcData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcData.DataClassName = "Identity";
					dcData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
					dcData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{identity.MyDataRow};
					dcDataList.Add(dcData);
				}
			}
			if(deskPhone.Manufacturer != null)
			{
				if(isNew || deskPhone.IsDirty("Manufacturer"))
				{
					Manufacturer manufacturer = deskPhone.Manufacturer;
					dcData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcData.DataClassName = "Manufacturer";
					dcData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
					dcData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{manufacturer.MyDataRow};
					dcDataList.Add(dcData);
				}
			}
			// Multi-valued like CostItems; an empty array removes the OwnershipDetails class from
			// the resource.
			if(deskPhone.OwnershipDetails != null)
			{
				if(isNew || deskPhone.IsDirty("OwnershipDetails"))
				{
					OwnershipDetails[] ownershipDetails = deskPhone.OwnershipDetails;
					dcData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcData.DataClassName = "OwnershipDetails";
					dcData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
					dataRowsList.Clear();
					foreach(OwnershipDetails obj in ownershipDetails)
					{
						if(obj != null)
						{
							dataRowsList.Add(obj.MyDataRow);
						}
					}
					if(ownershipDetails.Length == 0)
					{
						// Remove the data class
						rms.RemoveDataClassFromResource(deskPhone.Id, dcData.DataClassGUID);
					}
					else
					{
						dcData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])dataRowsList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
					}
					dcDataList.Add(dcData);
				}
			}
			// PhoneDetails is sent as one row when the phone is new or the class is dirty.
			if(deskPhone.PhoneDetails != null)
			{
				if(isNew || deskPhone.IsDirty("PhoneDetails"))
				{
					PhoneDetails phoneDetails = deskPhone.PhoneDetails;
					dcData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcData.DataClassName = "PhoneDetails";
					dcData.DataClassGUID = EnumHelper.GetGuidForEnum("PhoneDetails");
					dcData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{phoneDetails.MyDataRow};
					dcDataList.Add(dcData);
				}
			}
			// SerialNumber is the last class checked; classes that are null or clean are left out
			// of the payload, so the server keeps their stored values.
			if(deskPhone.SerialNumber != null)
			{
				if(isNew || deskPhone.IsDirty("SerialNumber"))
				{
					SerialNumber serialNumber = deskPhone.SerialNumber;
					dcData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dcData.DataClassName = "SerialNumber";
					dcData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
					dcData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{serialNumber.MyDataRow};
					dcDataList.Add(dcData);
				}
			}
			
			// Only the collected classes are attached; for an existing phone with nothing dirty,
			// the array is empty.
			resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])dcDataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
			// Any failure is rethrown wrapped, with the resource type and Id in the message and
			// the original kept as the inner exception.
			try
			{
				rms.SaveResource(resourceData);
			}
			catch(Exception e)
			{
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "DeskPhone", deskPhone.Id), e);
			}

			// Dirty flags are reset only after a save succeeds, so after a failed save the same
			// classes are still dirty and get sent on the next attempt. For a new phone the
			// server-created Id has already been set, so a second attempt takes the update path.
			deskPhone.ClearDirtyAttributes();
			// The GUID is read from the payload, which was built after the Id was assigned, so a
			// new phone gets its server-created Id back here.
			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Entity overload; it deletes by the phone's Id.
		/// </summary>
		public void DeleteDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.DeleteDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Makes a single DeleteResource call for the Id; nothing here unlinks the phone's
		/// associations first.
		/// </summary>
		public void DeleteDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			rms.DeleteResource(deskPhoneId);
		}

		/// <summary>
		/// Entity overload for the user owner lookup; it delegates by Id.
		/// </summary>
		public User GetUserOwnersForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetUserOwnersForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Treats "UserOwnersForDeskPhone" as single-valued: it returns the first User the helper
		/// gives back, or null when there is none.
		/// </summary>
		public User GetUserOwnersForDeskPhoneById(Guid deskPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			User[] resources = (User[])ServiceHelper.GetAssociatedResourcesForParent(deskPhoneId, "UserOwnersForDeskPhone", typeof(DeskPhone), typeof(User), nsName, token, useHttps);
			if(resources.Length > 0)
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Entity overload; it passes deskPhone.Id on to the ById clear.
		/// </summary>
		public void ClearUserOwnersForDeskPhone(DeskPhone deskPhone, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearUserOwnersForDeskPhoneById(deskPhone.Id, nsName, token, useHttps);
		}
	}
}
