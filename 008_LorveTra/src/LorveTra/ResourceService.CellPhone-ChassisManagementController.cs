/*
 * Wraps a remote resource model service with typed calls for cell phone relationships and for
 * chassis management controller records. Each public operation comes as an object overload that
 * reads only the object's Id and an Id overload that does the work. Every call passes the
 * namespace name, proxy token and HTTPS flag through to ServiceHelper to reach the service.
 * Relationship getters read associated resources by a relation name string, while Clear, Remove
 * and Set turn that same string into a Guid through EnumHelper and then break or form
 * associations. Saving a controller may first create it on the server, then sends only new or
 * changed data classes.
 */
namespace LorveTra{
	using global::System;
	using global::System.Collections;

	public partial class ResourceService{
		/// <summary>
		/// Object overload that reads only cellPhone.Id, so a null cellPhone throws
		/// NullReferenceException before any service call is made.
		/// </summary>
		public InventoryRule GetIsApplicableForCellPhone(CellPhone cellPhone, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			return GetIsApplicableForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Fetches every InventoryRule linked to the phone under the IsApplicableForCellPhone
		/// relation and reduces the result to one value: the first element when the array has any,
		/// otherwise null. Type.GetType resolves both types at run time from plain
		/// namespace-qualified strings, so those strings must keep matching the class names.
		/// </summary>
		public InventoryRule GetIsApplicableForCellPhoneById(Guid cellPhoneId, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "IsApplicableForCellPhone", Type.GetType("LorveTra.CellPhone"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Callers such as ClearIsApplicableForCellPhoneById treat null as meaning that no
			// association exists.
			if(resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}
		public void ClearIsApplicableForCellPhone(CellPhone cellPhone, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			ClearIsApplicableForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the link to the rule the getter returns, which is its first element. When
		/// nothing is linked, the method does nothing beyond obtaining the service.
		/// </summary>
		public void ClearIsApplicableForCellPhoneById(Guid cellPhoneId, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmsdl = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule resource = GetIsApplicableForCellPhoneById(cellPhoneId, nsName, token, useHttps);
			if(resource != null)
			{
				// The relation Guid comes from the same name string the getter uses. Both must
				// stay spelled alike, so the break targets the association the getter just read.
				rmsdl.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCellPhone"), cellPhoneId, new Guid[] {resource.Id});
			}
		}
		public void SetIsApplicableForCellPhone(CellPhone cellPhone, InventoryRule isApplicable, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			SetIsApplicableForCellPhoneById(cellPhone.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Makes the relation behave as one-to-one by clearing first. For a phone linked to rule A,
		/// calling this with rule B breaks A and then forms B, leaving only B.
		/// </summary>
		public void SetIsApplicableForCellPhoneById(Guid parentId, Guid childId, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmsdl = ServiceHelper.GetService(nsName, token, useHttps);
			// The clear has to come before FormAssociation. If the order were swapped, the clear
			// would look up the link just formed and could remove it.
			ClearIsApplicableForCellPhoneById(parentId, nsName, token, useHttps);
			rmsdl.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCellPhone"), parentId, new Guid[] {childId});
		}
		public ServiceDeskIncident[] GetServiceDeskIncidentsForCellPhone(CellPhone cellPhone, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			return GetServiceDeskIncidentsForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns the whole associated array cast to ServiceDeskIncident[], with no reduction to a
		/// single element.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForCellPhoneById(Guid cellPhoneId, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			return (ServiceDeskIncident[]) ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "ServiceDeskIncidentsForCellPhone", Type.GetType("LorveTra.CellPhone"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}
		public void ClearServiceDeskIncidentsForCellPhone(CellPhone cellPhone, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			ClearServiceDeskIncidentsForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks every incident association the getter returns, in one call, using Guids built
		/// from those resources. The null and empty checks skip BreakAssociation when nothing is
		/// linked.
		/// </summary>
		public void ClearServiceDeskIncidentsForCellPhoneById(Guid cellPhoneId, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmsdl = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] resources = GetServiceDeskIncidentsForCellPhoneById(cellPhoneId, nsName, token, useHttps);
			if(resources != null && resources.Length > 0)
			{
				rmsdl.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCellPhone"), cellPhoneId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		/// <summary>
		/// Turns the given incident objects into Guids and removes only those links, so other
		/// incidents on the phone stay in place.
		/// </summary>
		public void RemoveServiceDeskIncidentsForCellPhone(ServiceDeskIncident[] serviceDeskIncidents, CellPhone cellPhone, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			RemoveServiceDeskIncidentsForCellPhoneById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), cellPhone.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// A null or empty id array skips BreakAssociation, so removing nothing makes no service
		/// call beyond GetService.
		/// </summary>
		public void RemoveServiceDeskIncidentsForCellPhoneById(Guid[] serviceDeskIncidentsIds, Guid cellPhoneId, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmsdl = ServiceHelper.GetService(nsName, token, useHttps);
			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				rmsdl.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCellPhone"), cellPhoneId, serviceDeskIncidentsIds);
			}
		}
		public void SetServiceDeskIncidentsForCellPhone(CellPhone cellPhone, ServiceDeskIncident serviceDeskIncidents, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			SetServiceDeskIncidentsForCellPhoneById(cellPhone.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears all existing incidents before linking the single child, so this replaces the
		/// whole set. A phone with incidents A and B that is set to C ends up linked to C only.
		/// </summary>
		public void SetServiceDeskIncidentsForCellPhoneById(Guid parentId, Guid childId, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmsdl = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskIncidentsForCellPhoneById(parentId, nsName, token, useHttps);
			rmsdl.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCellPhone"), parentId, new Guid[] {childId});
		}
		public InventoryRule GetIsUpgradableForCellPhone(CellPhone cellPhone, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			return GetIsUpgradableForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Uses the same single-value pattern as the IsApplicable getter, but under the
		/// IsUpgradableForCellPhone relation. The first rule found is returned, and an empty result
		/// gives null.
		/// </summary>
		public InventoryRule GetIsUpgradableForCellPhoneById(Guid cellPhoneId, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "IsUpgradableForCellPhone", Type.GetType("LorveTra.CellPhone"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if(resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}
		public void ClearIsUpgradableForCellPhone(CellPhone cellPhone, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			ClearIsUpgradableForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the link to the rule the upgrade getter returned, so it depends on that
		/// getter's first-element choice.
		/// </summary>
		public void ClearIsUpgradableForCellPhoneById(Guid cellPhoneId, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmsdl = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule resource = GetIsUpgradableForCellPhoneById(cellPhoneId, nsName, token, useHttps);
			if(resource != null)
			{
				rmsdl.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCellPhone"), cellPhoneId, new Guid[] {resource.Id});
			}
		}
		public void SetIsUpgradableForCellPhone(CellPhone cellPhone, InventoryRule isUpgradable, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			SetIsUpgradableForCellPhoneById(cellPhone.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears and then forms, keeping one upgrade rule linked through this path. Switching from
		/// rule A to rule B breaks A before B is linked.
		/// </summary>
		public void SetIsUpgradableForCellPhoneById(Guid parentId, Guid childId, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmsdl = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsUpgradableForCellPhoneById(parentId, nsName, token, useHttps);
			rmsdl.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCellPhone"), parentId, new Guid[] {childId});
		}
		public InventoryRule[] GetDefaultPackagePolicyForCellPhone(CellPhone cellPhone, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			return GetDefaultPackagePolicyForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlike the two other InventoryRule relations on the phone, this one is read as a list
		/// and returned whole.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForCellPhoneById(Guid cellPhoneId, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "DefaultPackagePolicyForCellPhone", Type.GetType("LorveTra.CellPhone"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		public void ClearDefaultPackagePolicyForCellPhone(CellPhone cellPhone, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			ClearDefaultPackagePolicyForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Gathers all linked policy rules and breaks them in a single BreakAssociation call. When
		/// none are linked, no break is sent.
		/// </summary>
		public void ClearDefaultPackagePolicyForCellPhoneById(Guid cellPhoneId, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmsdl = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] resources = GetDefaultPackagePolicyForCellPhoneById(cellPhoneId, nsName, token, useHttps);
			if(resources != null && resources.Length > 0)
			{
				rmsdl.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCellPhone"), cellPhoneId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		public void RemoveDefaultPackagePolicyForCellPhone(InventoryRule[] defaultPackagePolicy, CellPhone cellPhone, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			RemoveDefaultPackagePolicyForCellPhoneById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), cellPhone.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes only the listed policy ids. Null or empty input sends no break.
		/// </summary>
		public void RemoveDefaultPackagePolicyForCellPhoneById(Guid[] defaultPackagePolicyIds, Guid cellPhoneId, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmsdl = ServiceHelper.GetService(nsName, token, useHttps);
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				rmsdl.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCellPhone"), cellPhoneId, defaultPackagePolicyIds);
			}
		}
		public void SetDefaultPackagePolicyForCellPhone(CellPhone cellPhone, InventoryRule defaultPackagePolicy, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			SetDefaultPackagePolicyForCellPhoneById(cellPhone.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Wipes every default package policy before linking the single child. A phone with
		/// policies P1 and P2 that is set to P3 keeps only P3.
		/// </summary>
		public void SetDefaultPackagePolicyForCellPhoneById(Guid parentId, Guid childId, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmsdl = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackagePolicyForCellPhoneById(parentId, nsName, token, useHttps);
			rmsdl.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCellPhone"), parentId, new Guid[] {childId});
		}
		/// <summary>
		/// Loads controllers by the given ids and asks ServiceHelper to fill in the data classes
		/// named in fetchDataWith.
		/// </summary>
		public ChassisManagementController[] GetChassisManagementControllerByIds(Guid[] ids, ChassisManagementControllerDataClasses[] fetchDataWith, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			return (ChassisManagementController[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.ChassisManagementController"), nsName, token, useHttps);
		}
		/// <summary>
		/// Works like the by-id fetch but covers every controller resource, with the same data
		/// class selection.
		/// </summary>
		public ChassisManagementController[] GetAllChassisManagementControllers(ChassisManagementControllerDataClasses[] fetchDataWith, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			return (ChassisManagementController[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.ChassisManagementController"), fetchDataWith, nsName, token, useHttps);
		}
		/// <summary>
		/// Saves a controller and returns its resource Guid. An empty Id marks a new record: the
		/// resource is first created on the server from Name and Description. The server's Id,
		/// owner namespace Guid, creation date and creator are then copied back onto the object
		/// before the payload is built. For a new record every non-null data class is sent; for an
		/// existing one, only the classes IsDirty reports as changed.
		/// </summary>
		public Guid SaveChassisManagementController(ChassisManagementController chassisManagementController, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmsdl = ServiceHelper.GetService(nsName, token, useHttps);
			// Once creation happens this stays true for the rest of the method, so every data
			// class check below passes regardless of dirty flags.
			bool createResource = false;
			if(chassisManagementController.Id.Equals(Guid.Empty))
			{
				createResource = true;
				ChassisManagementController tempResource = (ChassisManagementController) ServiceHelper.CreateResource(chassisManagementController.Name , chassisManagementController.Description, Type.GetType("LorveTra.ChassisManagementController"), nsName, token, useHttps);
				// The server-assigned Id is written through SetProtectedInfo under the "_id" key
				// rather than through a property setter.
				chassisManagementController.SetProtectedInfo("_id", tempResource.Id);
				chassisManagementController.OwnerNSGUID = tempResource.OwnerNSGUID;
				chassisManagementController.CreateDate = tempResource.CreateDate;
				chassisManagementController.CreatedBy = tempResource.CreatedBy;
			}
			// Built after the creation block, so it reads the object once the server fields have
			// been copied onto it.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(chassisManagementController);
			// dataClassesToSave collects one DataClassData for each class being sent.
			// dataClassRows is a scratch list shared by the multi-row classes.
			ArrayList dataClassesToSave = new ArrayList();
			ArrayList dataClassRows = new ArrayList();
			// One variable is reused for every class. Each block assigns a fresh instance before
			// filling it, so entries already added to the list are not overwritten.
			Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClass;
			// A null property means this class is left out of the save entirely, even for a new
			// record.
			if(chassisManagementController.AccountingInformation != null)
			{
				if(createResource || chassisManagementController.IsDirty("AccountingInformation"))
				{
					AccountingInformation tempDataClass = chassisManagementController.AccountingInformation;
					dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dataClass.DataClassName = "AccountingInformation";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
					// Single-row classes wrap their one MyDataRow in a one-element array.
					dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { tempDataClass.MyDataRow };
					dataClassesToSave.Add(dataClass);
				}
			}
			if(chassisManagementController.Barcode != null)
			{
				if(createResource || chassisManagementController.IsDirty("Barcode"))
				{
					Barcode tempDataClass = chassisManagementController.Barcode;
					dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dataClass.DataClassName = "Barcode";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
					dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { tempDataClass.MyDataRow };
					dataClassesToSave.Add(dataClass);
				}
			}
			if(chassisManagementController.Comment != null)
			{
				if(createResource || chassisManagementController.IsDirty("Comment"))
				{
					Comment tempDataClass = chassisManagementController.Comment;
					dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dataClass.DataClassName = "Comment";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
					dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { tempDataClass.MyDataRow };
					dataClassesToSave.Add(dataClass);
				}
			}
			// First of the multi-row classes, whose property is an array of row objects rather
			// than a single object.
			if(chassisManagementController.CostCenterOwnership != null)
			{
				if(createResource || chassisManagementController.IsDirty("CostCenterOwnership"))
				{
					CostCenterOwnership[] tempDataClass = chassisManagementController.CostCenterOwnership;
					dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dataClass.DataClassName = "CostCenterOwnership";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
					// The clear is needed because dataClassRows is shared. Without it, rows
					// collected for an earlier class would be sent again with a later one.
					dataClassRows.Clear();
					foreach(CostCenterOwnership dataRow in tempDataClass)
					{
						// Null entries are skipped, so an array of [a, null, b] sends two rows, a
						// and b.
						if(dataRow != null)
						{
							dataClassRows.Add(dataRow.MyDataRow);
						}
					}
					// An empty array removes the class from the resource at once, before
					// SaveResource runs. The DataClassData is still added, with DataRows left
					// unset. An array holding only nulls is not empty, so it takes the else branch
					// and sends a zero-length row array.
					if(tempDataClass.Length == 0)
					{
						rmsdl.RemoveDataClassFromResource(chassisManagementController.Id, dataClass.DataClassGUID);
					}
					else
					{
						dataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]) dataClassRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
					}
					dataClassesToSave.Add(dataClass);
				}
			}
			// Handled the same way as CostCenterOwnership: null rows are dropped, and an empty
			// array is removed from the resource immediately.
			if(chassisManagementController.CostItems != null)
			{
				if(createResource || chassisManagementController.IsDirty("CostItems"))
				{
					CostItems[] tempDataClass = chassisManagementController.CostItems;
					dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dataClass.DataClassName = "CostItems";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
					dataClassRows.Clear();
					foreach(CostItems dataRow in tempDataClass)
					{
						if(dataRow != null)
						{
							dataClassRows.Add(dataRow.MyDataRow);
						}
					}
					if(tempDataClass.Length == 0)
					{
						rmsdl.RemoveDataClassFromResource(chassisManagementController.Id, dataClass.DataClassGUID);
					}
					else
					{
						dataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]) dataClassRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
					}
					dataClassesToSave.Add(dataClass);
				}
			}
			// The remaining single-row classes follow the AccountingInformation pattern: a null
			// check, then a new-or-dirty check, then one wrapped row.
			if(chassisManagementController.Identity != null)
			{
				if(createResource || chassisManagementController.IsDirty("Identity"))
				{
					Identity tempDataClass = chassisManagementController.Identity;
					dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dataClass.DataClassName = "Identity";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
					dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { tempDataClass.MyDataRow };
					dataClassesToSave.Add(dataClass);
				}
			}
			if(chassisManagementController.Manufacturer != null)
			{
				if(createResource || chassisManagementController.IsDirty("Manufacturer"))
				{
					Manufacturer tempDataClass = chassisManagementController.Manufacturer;
					dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dataClass.DataClassName = "Manufacturer";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
					dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { tempDataClass.MyDataRow };
					dataClassesToSave.Add(dataClass);
				}
			}
			if(chassisManagementController.NetworkResourceDetails != null)
			{
				if(createResource || chassisManagementController.IsDirty("NetworkResourceDetails"))
				{
					NetworkResourceDetails tempDataClass = chassisManagementController.NetworkResourceDetails;
					dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dataClass.DataClassName = "NetworkResourceDetails";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
					dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { tempDataClass.MyDataRow };
					dataClassesToSave.Add(dataClass);
				}
			}
			// OwnershipDetails is the last multi-row class and repeats the clear, null-filter and
			// empty-removal steps.
			if(chassisManagementController.OwnershipDetails != null)
			{
				if(createResource || chassisManagementController.IsDirty("OwnershipDetails"))
				{
					OwnershipDetails[] tempDataClass = chassisManagementController.OwnershipDetails;
					dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dataClass.DataClassName = "OwnershipDetails";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
					dataClassRows.Clear();
					foreach(OwnershipDetails dataRow in tempDataClass)
					{
						if(dataRow != null)
						{
							dataClassRows.Add(dataRow.MyDataRow);
						}
					}
					if(tempDataClass.Length == 0)
					{
						rmsdl.RemoveDataClassFromResource(chassisManagementController.Id, dataClass.DataClassGUID);
					}
					else
					{
						dataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]) dataClassRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
					}
					dataClassesToSave.Add(dataClass);
				}
			}
			if(chassisManagementController.PowerConsumption != null)
			{
				if(createResource || chassisManagementController.IsDirty("PowerConsumption"))
				{
					PowerConsumption tempDataClass = chassisManagementController.PowerConsumption;
					dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dataClass.DataClassName = "PowerConsumption";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
					dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { tempDataClass.MyDataRow };
					dataClassesToSave.Add(dataClass);
				}
			}
			if(chassisManagementController.RackUnits != null)
			{
				if(createResource || chassisManagementController.IsDirty("RackUnits"))
				{
					RackUnits tempDataClass = chassisManagementController.RackUnits;
					dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dataClass.DataClassName = "RackUnits";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
					dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { tempDataClass.MyDataRow };
					dataClassesToSave.Add(dataClass);
				}
			}
			if(chassisManagementController.SerialNumber != null)
			{
				if(createResource || chassisManagementController.IsDirty("SerialNumber"))
				{
					SerialNumber tempDataClass = chassisManagementController.SerialNumber;
					dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dataClass.DataClassName = "SerialNumber";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
					dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { tempDataClass.MyDataRow };
					dataClassesToSave.Add(dataClass);
				}
			}
			// Attaches all collected classes. When none are new or dirty, the save still goes out
			// with an empty class array.
			resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[]) dataClassesToSave.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
			// Any failure from SaveResource is rethrown as a plain Exception naming the type and
			// Id, with the original kept as InnerException. For a new record, the server resource
			// was already created before this point.
			try{
				rmsdl.SaveResource(resourceData);
			}catch(Exception e){
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "ChassisManagementController", chassisManagementController.Id), e);
			}
			// Reached only after a successful save. A failed save leaves the dirty flags set, so
			// the changed classes remain marked for the next attempt.
			chassisManagementController.ClearDirtyAttributes();
			if(createResource)
			{
				createResource = false;
				dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
				}
			// ResourceGUID comes from the payload built after any creation, so a new record
			// returns its server-assigned Id.
			return resourceData.ResourceGUID;
		}
		public void DeleteChassisManagementController(ChassisManagementController chassisManagementController, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			DeleteChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Deletes the controller resource by Id in one service call, with no lookup first.
		/// </summary>
		public void DeleteChassisManagementControllerById(Guid chassisManagementControllerId, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmsdl = ServiceHelper.GetService(nsName, token, useHttps);
			rmsdl.DeleteResource(chassisManagementControllerId);
		}
		public User GetUserOwnersForChassisManagementController(ChassisManagementController chassisManagementController, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			return GetUserOwnersForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the UserOwnersForChassisManagementController relation and returns the first User
		/// found, or null when none is linked.
		/// </summary>
		public User GetUserOwnersForChassisManagementControllerById(Guid chassisManagementControllerId, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			User[] resources = (User[]) ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "UserOwnersForChassisManagementController", Type.GetType("LorveTra.ChassisManagementController"), Type.GetType("LorveTra.User"), nsName, token, useHttps);
			if(resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}
		public void ClearUserOwnersForChassisManagementController(ChassisManagementController chassisManagementController, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			ClearUserOwnersForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the link to the user the owner getter returns.
		/// </summary>
		public void ClearUserOwnersForChassisManagementControllerById(Guid chassisManagementControllerId, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmsdl = ServiceHelper.GetService(nsName, token, useHttps);
			User resource = GetUserOwnersForChassisManagementControllerById(chassisManagementControllerId, nsName, token, useHttps);
			if(resource != null)
			{
				rmsdl.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForChassisManagementController"), chassisManagementControllerId, new Guid[] {resource.Id});
			}
		}
		public void SetUserOwnersForChassisManagementController(ChassisManagementController chassisManagementController, User userOwners, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			SetUserOwnersForChassisManagementControllerById(chassisManagementController.Id, userOwners.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears and then forms, so changing the owner from user U1 to U2 breaks U1 before linking
		/// U2.
		/// </summary>
		public void SetUserOwnersForChassisManagementControllerById(Guid parentId, Guid childId, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmsdl = ServiceHelper.GetService(nsName, token, useHttps);
			ClearUserOwnersForChassisManagementControllerById(parentId, nsName, token, useHttps);
			rmsdl.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForChassisManagementController"), parentId, new Guid[] {childId});
		}
		/// <summary>
		/// Object overload that passes only the controller's Id to the Id-based asset lookup.
		/// </summary>
		public Asset[] GetAssociatedAssetsForChassisManagementController(ChassisManagementController chassisManagementController, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
		{
			return GetAssociatedAssetsForChassisManagementControllerById(chassisManagementController.Id, nsName, token, useHttps);
		}
	}
}
