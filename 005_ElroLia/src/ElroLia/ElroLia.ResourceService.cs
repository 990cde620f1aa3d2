/*
 * Reads, replaces and removes links between catalog items, catalog entries, inventory rules, cell
 * phones, users and assets on a resource model service, and saves and deletes cell phone resources
 * with their attached data classes. Every public call takes a namespace name, a proxy security
 * token and an HTTPS flag, and each operation gets its service connection through
 * ServiceHelper.GetService with those values. Each link kind is addressed by the GUID that
 * EnumHelper returns for its name. Object overloads pass the object's Id to the matching ById
 * method, and every Set clears the existing links first and then forms the new one. Saving creates
 * the resource first when its Id is empty, then sends only the data classes that are new or marked
 * dirty.
 */
using System;
using System.Collections;
using JalteZa.Components.Default.Security;
using JalteZa.ServiceManagement;
using JalteZa.Components.Default;
using JalteZa.ExceptionManagement;
using Alvovio.Workflow.Core.ResourceModelService;
namespace ElroLia
{
	public partial class ResourceService
	{
#region Code Section for InventoryRule:IsInstalledForCatalogItem:CatalogItem - many to one

		/// <summary>
		/// Overload that uses catalogItem.Id, so a null catalogItem fails here before any service
		/// call is made.
		/// </summary>
		public InventoryRule GetIsInstalledForCatalogItem(ElroLia.CatalogItem catalogItem, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForCatalogItemById(catalogItem.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Treats the link as single-valued: it asks for every InventoryRule linked to the catalog
		/// item under this link name and keeps only the first one returned.
		/// </summary>
		public InventoryRule GetIsInstalledForCatalogItemById(Guid catalogItemId, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			ElroLia.InventoryRule[] resourceList = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(catalogItemId, 
					"IsInstalledForCatalogItem",
					Type.GetType("ElroLia.CatalogItem"),
					Type.GetType("ElroLia.InventoryRule"),
					nsName, token, useHttps);
					
			// An empty result means no rule is linked, and the caller gets null instead of an
			// exception.
			if( resourceList.Length > 0 )
				return resourceList[0];
			
			return null;
		}

		public void ClearIsInstalledForCatalogItem(ElroLia.CatalogItem catalogItem, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForCatalogItemById(catalogItem.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clearing needs the current child's Id, so it costs a lookup call plus a break call, and
		/// only the lookup when nothing is linked.
		/// </summary>
		public void ClearIsInstalledForCatalogItemById(Guid catalogItemId, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			//retrieve current associated assets so we can see if there are any to break
			ElroLia.InventoryRule isInstalled = GetIsInstalledForCatalogItemById(catalogItemId, nsName, token, useHttps);
			// Breaking is skipped when nothing is linked, so clearing an unlinked catalog item is
			// a no-op rather than a request with an empty or unknown child.
			if( isInstalled != null )
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCatalogItem"), catalogItemId, new Guid[] {isInstalled.Id});
		}

		public void SetIsInstalledForCatalogItem(ElroLia.CatalogItem catalogItem, ElroLia.InventoryRule isInstalled, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForCatalogItemById(catalogItem.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the link: for example, if the item is linked to rule A and this is called with
		/// rule B, the clear step finds A, breaks it, and then B is linked, so a later Get returns
		/// B.
		/// </summary>
		public void SetIsInstalledForCatalogItemById(Guid parentId, Guid childId, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing must come before forming; otherwise the old and new rules would both stay
			// linked and the Get method would return whichever the service lists first.
			ClearIsInstalledForCatalogItemById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCatalogItem"), parentId, new Guid[] {childId});
		}
		


#endregion

#region Code Section for InventoryRule:IsApplicableForCatalogItem:CatalogItem - many to one

		/// <summary>
		/// Same single-valued get, clear and set pattern as the section above, under the
		/// IsApplicableForCatalogItem link name.
		/// </summary>
		public InventoryRule GetIsApplicableForCatalogItem(ElroLia.CatalogItem catalogItem, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForCatalogItemById(catalogItem.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first linked rule, or null when the service returns none.
		/// </summary>
		public InventoryRule GetIsApplicableForCatalogItemById(Guid catalogItemId, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			ElroLia.InventoryRule[] resourceList = (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(catalogItemId, 
					"IsApplicableForCatalogItem",
					Type.GetType("ElroLia.CatalogItem"),
					Type.GetType("ElroLia.InventoryRule"),
					nsName, token, useHttps);
					
			if( resourceList.Length > 0 )
				return resourceList[0];
			
			return null;
		}

		public void ClearIsApplicableForCatalogItem(ElroLia.CatalogItem catalogItem, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForCatalogItemById(catalogItem.Id, nsName, token, useHttps);
		}

		public void ClearIsApplicableForCatalogItemById(Guid catalogItemId, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			//retrieve current associated assets so we can see if there are any to break
			ElroLia.InventoryRule isApplicable = GetIsApplicableForCatalogItemById(catalogItemId, nsName, token, useHttps);
			if( isApplicable != null )
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCatalogItem"), catalogItemId, new Guid[] {isApplicable.Id});
		}

		public void SetIsApplicableForCatalogItem(ElroLia.CatalogItem catalogItem, ElroLia.InventoryRule isApplicable, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForCatalogItemById(catalogItem.Id, isApplicable.Id, nsName, token, useHttps);
		}

		public void SetIsApplicableForCatalogItemById(Guid parentId, Guid childId, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// As in the other Set methods, the old link is broken before the new one is formed so
			// only one rule stays linked.
			ClearIsApplicableForCatalogItemById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCatalogItem"), parentId, new Guid[] {childId});
		}
		


#endregion

#region Code Section for InventoryRule:DefaultPackageRuleForCatalogItem:CatalogItem - many to many

		/// <summary>
		/// Multi-valued link: the getters return the whole array instead of its first element.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForCatalogItem(ElroLia.CatalogItem catalogItem, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForCatalogItemById(catalogItem.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the service's array as is, with no null or empty handling of its own.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForCatalogItemById(Guid catalogItemId, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(catalogItemId, 
					"DefaultPackageRuleForCatalogItem",
					Type.GetType("ElroLia.CatalogItem"),
					Type.GetType("ElroLia.InventoryRule"),
					nsName, token, useHttps);
		}

		public void ClearDefaultPackageRuleForCatalogItem(ElroLia.CatalogItem catalogItem, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForCatalogItemById(catalogItem.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes every rule linked under this name in one break call, using the Ids built from
		/// the fetched rules.
		/// </summary>
		public void ClearDefaultPackageRuleForCatalogItemById(Guid catalogItemId, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			//retrieve current associated assets so we can see if there are any to break
			ElroLia.InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForCatalogItemById(catalogItemId, nsName, token, useHttps);
			// Both null and empty results are guarded, so no break request is sent with an empty
			// Id list.
			if(defaultPackageRule != null && defaultPackageRule.Length > 0)
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCatalogItem"), catalogItemId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
		}

		/// <summary>
		/// Builds the Id array from the given rules and forwards it; unlike Clear, it makes no
		/// lookup and touches only the listed rules.
		/// </summary>
		public void RemoveDefaultPackageRuleForCatalogItem(ElroLia.InventoryRule[] defaultPackageRule,
						ElroLia.CatalogItem catalogItem,string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackageRuleForCatalogItemById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule),
						catalogItem.Id, nsName, token, useHttps);
		}

		public void RemoveDefaultPackageRuleForCatalogItemById(Guid[] defaultPackageRuleIds,
						Guid catalogItemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty Id array results in no service call at all.
			if( defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCatalogItem"), catalogItemId, defaultPackageRuleIds);
		}

		public void SetDefaultPackageRuleForCatalogItem(ElroLia.CatalogItem catalogItem, ElroLia.InventoryRule defaultPackageRule,
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackageRuleForCatalogItemById(catalogItem.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Although the link is many to many, this clears every existing rule before forming the
		/// new one, so after the call exactly the given rule is linked under this name.
		/// </summary>
		public void SetDefaultPackageRuleForCatalogItemById(Guid parentId, Guid childId, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackageRuleForCatalogItemById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCatalogItem"), parentId, new Guid[] {childId});
		}
		


#endregion

#region Code Section for ElroLia.Catalog:CatalogforCatalogItemForCatalogItem:ElroLia.CatalogItem - many to one

		/// <summary>
		/// Single-valued link from a catalog item to its catalog, following the same get, clear and
		/// set pattern.
		/// </summary>
		public ElroLia.Catalog GetCatalogforCatalogItemForCatalogItem(ElroLia.CatalogItem catalogItem, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetCatalogforCatalogItemForCatalogItemById(catalogItem.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first Catalog linked to the item, or null when there is none.
		/// </summary>
		public ElroLia.Catalog GetCatalogforCatalogItemForCatalogItemById(Guid catalogItemId, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			ElroLia.Catalog[] resourceList = (ElroLia.Catalog[])ServiceHelper.GetAssociatedResourcesForParent(catalogItemId, 
					"CatalogforCatalogItemForCatalogItem",
					Type.GetType("ElroLia.CatalogItem"),
					Type.GetType("ElroLia.Catalog"),
					nsName, token, useHttps);
					
			if( resourceList.Length > 0 )
				return resourceList[0];
			
			return null;
		}

		public void ClearCatalogforCatalogItemForCatalogItem(ElroLia.CatalogItem catalogItem, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearCatalogforCatalogItemForCatalogItemById(catalogItem.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Looks up the current catalog and breaks that one link only when one exists.
		/// </summary>
		public void ClearCatalogforCatalogItemForCatalogItemById(Guid catalogItemId, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			//retrieve current associated assets so we can see if there are any to break
			ElroLia.Catalog catalogforCatalogItem = GetCatalogforCatalogItemForCatalogItemById(catalogItemId, nsName, token, useHttps);
			if( catalogforCatalogItem != null )
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogItemForCatalogItem"), catalogItemId, new Guid[] {catalogforCatalogItem.Id});
		}

		public void SetCatalogforCatalogItemForCatalogItem(ElroLia.CatalogItem catalogItem, ElroLia.Catalog catalogforCatalogItem, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetCatalogforCatalogItemForCatalogItemById(catalogItem.Id, catalogforCatalogItem.Id, nsName, token, useHttps);
		}

		public void SetCatalogforCatalogItemForCatalogItemById(Guid parentId, Guid childId, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear runs first so the item never ends up linked to two catalogs through this
			// method.
			ClearCatalogforCatalogItemForCatalogItemById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogItemForCatalogItem"), parentId, new Guid[] {childId});
		}
		


#endregion

#region Code Section for ElroLia.CellPhone

		/// <summary>
		/// Gets specific resource data based on the GUIDs passed.
		/// </summary>
		public ElroLia.CellPhone[] GetCellPhoneByIds(Guid[] ids, CellPhoneDataClasses[] fetchDataWith, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The fetchDataWith list is passed through to the helper unchanged along with the
			// CellPhone type, and the result is cast to a CellPhone array.
			return (ElroLia.CellPhone[])ServiceHelper.GetResourcesById(ids, fetchDataWith, 
					Type.GetType("ElroLia.CellPhone"), nsName, token, useHttps);
		}

		/// <summary>
		/// Gets all resource data.
		/// </summary>
		public ElroLia.CellPhone[] GetAllCellPhones(CellPhoneDataClasses[] fetchDataWith, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Fetches every CellPhone resource, passing fetchDataWith through to the helper along
			// with the type.
			return (ElroLia.CellPhone[])ServiceHelper.GetAllResourcesOfType(
				Type.GetType("ElroLia.CellPhone"), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Saves a resource.
		/// </summary>
		public Guid SaveCellPhone(ElroLia.CellPhone cellPhone, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Saving is one round trip for the resource data plus extra calls for creation and for
			// each emptied multi-row data class.
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			//If this is a data object created by the user then it has a temporary Guid.
			bool isNew = false;
			// Only Guid.Empty counts as new; any other Id is saved as an existing resource.
			if( cellPhone.Id.Equals(Guid.Empty) )
			{
				// Marking the object new makes every data class below be sent, whatever its dirty
				// flags say.
				isNew = true;
				//create the resource
				ElroLia.CellPhone tmpDataObject
						= (ElroLia.CellPhone)ServiceHelper.CreateResource(cellPhone.Name, cellPhone.Description,
								cellPhone.ParentFolderGUID,
								Type.GetType("ElroLia.CellPhone"), nsName, token, useHttps);
				// The server-assigned Id is written back into the caller's object, so the
				// remaining steps and the returned GUID use the real Id rather than the empty one.
				cellPhone.SetProtectedInfo("_id", tmpDataObject.Id);
				cellPhone.OwnerNSGUID = tmpDataObject.OwnerNSGUID;
				cellPhone.CreateDate = tmpDataObject.CreateDate;
				cellPhone.CreatedBy = tmpDataObject.CreatedBy;
			}

			// The resource data is built after the Id is set, so it carries the new Id for new
			// objects.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(cellPhone);

			// dataClasses collects the data classes to send; dataRows is a scratch list reused by
			// every multi-row class below.
			ArrayList dataClasses = new ArrayList();
			ArrayList dataRows = new ArrayList();

			DataClassData dataClass;

			// Single-row data classes are sent as one row; a null value is skipped, so a null
			// property leaves the stored data class untouched rather than removing it.
			if ( isNew || cellPhone.IsDirty("AccountingInformation") )
			{
				AccountingInformation accountingInformation = cellPhone.AccountingInformation;
				if ( accountingInformation != null )
				{
					dataClass = new DataClassData();
					dataClass.DataClassName = "AccountingInformation";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
					dataClass.DataRows = new DataClassRowData[] { accountingInformation.MyDataRow };
					dataClasses.Add(dataClass);
				}
			}

			// Multi-row data class: null skips it, while an empty array removes the data class
			// from the resource.
			if ( isNew || cellPhone.IsDirty("Audit") )
			{
				Audit[] audit = cellPhone.Audit;
				if ( audit != null )
				{
					dataClass = new DataClassData();
					dataClass.DataClassName = "Audit";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
					// Clearing is needed because dataRows is shared; without it, rows collected
					// for one class would be sent again with the next.
					dataRows.Clear();
					foreach (Audit row in audit)
					{
						// Null elements are dropped, so an array of only nulls, such as two null
						// entries, has Length 2 and yields an empty row array instead of a
						// removal.
						if (row != null) dataRows.Add(row.MyDataRow);
					}
					// The empty check uses the array length, not the count of non-null rows
					// collected.
					if (audit.Length == 0)
					{
						// The removal is a separate, immediate service call on the resource Id,
						// made before SaveResource runs.
						rmService.RemoveDataClassFromResource(cellPhone.Id, dataClass.DataClassGUID);
					}
					else
					{
						dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
					}
					// The entry is added in both branches; in the removal case its DataRows is
					// left unassigned.
					dataClasses.Add(dataClass);
				}
			}

			// Single-row class handled like AccountingInformation: sent when new or dirty and not
			// null.
			if ( isNew || cellPhone.IsDirty("Comment") )
			{
				Comment comment = cellPhone.Comment;
				if ( comment != null )
				{
					dataClass = new DataClassData();
					dataClass.DataClassName = "Comment";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
					dataClass.DataRows = new DataClassRowData[] { comment.MyDataRow };
					dataClasses.Add(dataClass);
				}
			}

			// Multi-row class handled like Audit: filtered rows, or removal when the array is
			// empty.
			if ( isNew || cellPhone.IsDirty("CostCenterOwnership") )
			{
				CostCenterOwnership[] costCenterOwnership = cellPhone.CostCenterOwnership;
				if ( costCenterOwnership != null )
				{
					dataClass = new DataClassData();
					dataClass.DataClassName = "CostCenterOwnership";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
					// Resets the shared row list left over from the Audit step.
					dataRows.Clear();
					foreach (CostCenterOwnership row in costCenterOwnership)
					{
						if (row != null) dataRows.Add(row.MyDataRow);
					}
					if (costCenterOwnership.Length == 0)
					{
						rmService.RemoveDataClassFromResource(cellPhone.Id, dataClass.DataClassGUID);
					}
					else
					{
						dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
					}
					dataClasses.Add(dataClass);
				}
			}

			// Multi-row class with the same empty-array removal rule as Audit.
			if ( isNew || cellPhone.IsDirty("CostItems") )
			{
				CostItems[] costItems = cellPhone.CostItems;
				if ( costItems != null )
				{
					dataClass = new DataClassData();
					dataClass.DataClassName = "CostItems";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
					dataRows.Clear();
					foreach (CostItems row in costItems)
					{
						if (row != null) dataRows.Add(row.MyDataRow);
					}
					if (costItems.Length == 0)
					{
						rmService.RemoveDataClassFromResource(cellPhone.Id, dataClass.DataClassGUID);
					}
					else
					{
						dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
					}
					dataClasses.Add(dataClass);
				}
			}

			// Single-row class, skipped when null.
			if ( isNew || cellPhone.IsDirty("Identity") )
			{
				Identity identity = cellPhone.Identity;
				if ( identity != null )
				{
					dataClass = new DataClassData();
					dataClass.DataClassName = "Identity";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
					dataClass.DataRows = new DataClassRowData[] { identity.MyDataRow };
					dataClasses.Add(dataClass);
				}
			}

			if ( isNew || cellPhone.IsDirty("Manufacturer") )
			{
				Manufacturer manufacturer = cellPhone.Manufacturer;
				if ( manufacturer != null )
				{
					dataClass = new DataClassData();
					dataClass.DataClassName = "Manufacturer";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
					dataClass.DataRows = new DataClassRowData[] { manufacturer.MyDataRow };
					dataClasses.Add(dataClass);
				}
			}

			// Multi-row class; its rows are collected after clearing the shared list.
			if ( isNew || cellPhone.IsDirty("OwnershipDetails") )
			{
				OwnershipDetails[] ownershipDetails = cellPhone.OwnershipDetails;
				if ( ownershipDetails != null )
				{
					dataClass = new DataClassData();
					dataClass.DataClassName = "OwnershipDetails";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
					dataRows.Clear();
					foreach (OwnershipDetails row in ownershipDetails)
					{
						if (row != null) dataRows.Add(row.MyDataRow);
					}
					if (ownershipDetails.Length == 0)
					{
						rmService.RemoveDataClassFromResource(cellPhone.Id, dataClass.DataClassGUID);
					}
					else
					{
						dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
					}
					dataClasses.Add(dataClass);
				}
			}

			// Single-row class, skipped when null.
			if ( isNew || cellPhone.IsDirty("PhoneDetails") )
			{
				PhoneDetails phoneDetails = cellPhone.PhoneDetails;
				if ( phoneDetails != null )
				{
					dataClass = new DataClassData();
					dataClass.DataClassName = "PhoneDetails";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PhoneDetails");
					dataClass.DataRows = new DataClassRowData[] { phoneDetails.MyDataRow };
					dataClasses.Add(dataClass);
				}
			}

			// Last data class; all checks run in a fixed order and each adds at most one entry to
			// dataClasses.
			if ( isNew || cellPhone.IsDirty("SerialNumber") )
			{
				SerialNumber serialNumber = cellPhone.SerialNumber;
				if ( serialNumber != null )
				{
					dataClass = new DataClassData();
					dataClass.DataClassName = "SerialNumber";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
					dataClass.DataRows = new DataClassRowData[] { serialNumber.MyDataRow };
					dataClasses.Add(dataClass);
				}
			}

			// Classes that were not dirty and the object is not new are absent here, so the save
			// carries only the changed classes.
			resourceData.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
			// Creation, any data class removals and this save are separate calls, so a failure
			// here can leave a created resource with no data classes saved.
			rmService.SaveResource(resourceData);
			// Dirty flags are reset only after the save call returns; if it throws, they stay set
			// and the next save sends the same classes again.
			cellPhone.ClearDirtyAttributes();
			
			// For a new object this is the server-assigned Id written back earlier.
			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Deletes a given resource.
		/// </summary>
		public void DeleteCellPhone(ElroLia.CellPhone cellPhone, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Uses cellPhone.Id; a phone that was never saved still has Guid.Empty here.
			DeleteCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes a given resource by GUID.
		/// </summary>
		public void DeleteCellPhoneById(Guid cellPhoneId, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Deletion is a single service call on the Id; links to other resources are not
			// cleared here first.
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			rmService.DeleteResource(cellPhoneId);
		}
#endregion

#region Code Section for ElroLia.User:UserOwnersForCellPhone:ElroLia.CellPhone - many to one

		/// <summary>
		/// Single-valued link from a cell phone to its owning user, following the same get, clear
		/// and set pattern.
		/// </summary>
		public ElroLia.User GetUserOwnersForCellPhone(ElroLia.CellPhone cellPhone, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetUserOwnersForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first linked User, or null when the service returns none.
		/// </summary>
		public ElroLia.User GetUserOwnersForCellPhoneById(Guid cellPhoneId, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			ElroLia.User[] resourceList = (ElroLia.User[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, 
					"UserOwnersForCellPhone",
					Type.GetType("ElroLia.CellPhone"),
					Type.GetType("ElroLia.User"),
					nsName, token, useHttps);
					
			if( resourceList.Length > 0 )
				return resourceList[0];
			
			return null;
		}

		public void ClearUserOwnersForCellPhone(ElroLia.CellPhone cellPhone, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearUserOwnersForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Looks up the current owner and breaks that link only when one exists.
		/// </summary>
		public void ClearUserOwnersForCellPhoneById(Guid cellPhoneId, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			//retrieve current associated assets so we can see if there are any to break
			ElroLia.User userOwners = GetUserOwnersForCellPhoneById(cellPhoneId, nsName, token, useHttps);
			if( userOwners != null )
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForCellPhone"), cellPhoneId, new Guid[] {userOwners.Id});
		}

		public void SetUserOwnersForCellPhone(ElroLia.CellPhone cellPhone, ElroLia.User userOwners, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetUserOwnersForCellPhoneById(cellPhone.Id, userOwners.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the owner: any existing owner link is broken before the new user is linked.
		/// </summary>
		public void SetUserOwnersForCellPhoneById(Guid parentId, Guid childId, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearUserOwnersForCellPhoneById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForCellPhone"), parentId, new Guid[] {childId});
		}
		


#endregion

#region Code Section for ElroLia.Asset:AssociatedAssetsForCellPhone:ElroLia.CellPhone - many to many

		/// <summary>
		/// Multi-valued link from a cell phone to assets; the getter returns every linked asset.
		/// </summary>
		public ElroLia.Asset[] GetAssociatedAssetsForCellPhone(ElroLia.CellPhone cellPhone, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetAssociatedAssetsForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the service's Asset array unchanged.
		/// </summary>
		public ElroLia.Asset[] GetAssociatedAssetsForCellPhoneById(Guid cellPhoneId, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ElroLia.Asset[])ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, 
					"AssociatedAssetsForCellPhone",
					Type.GetType("ElroLia.CellPhone"),
					Type.GetType("ElroLia.Asset"),
					nsName, token, useHttps);
		}

		public void ClearAssociatedAssetsForCellPhone(ElroLia.CellPhone cellPhone, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearAssociatedAssetsForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all current asset links in one call, or makes no break call when none are found.
		/// </summary>
		public void ClearAssociatedAssetsForCellPhoneById(Guid cellPhoneId, 
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			//retrieve current associated assets so we can see if there are any to break
			ElroLia.Asset[] associatedAssets = GetAssociatedAssetsForCellPhoneById(cellPhoneId, nsName, token, useHttps);
			if(associatedAssets != null && associatedAssets.Length > 0)
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForCellPhone"), cellPhoneId, ServiceHelper.BuildGuidsFromResources(associatedAssets));
		}

		/// <summary>
		/// Converts the given assets to Ids and breaks only those links, with no lookup of the
		/// current ones.
		/// </summary>
		public void RemoveAssociatedAssetsForCellPhone(ElroLia.Asset[] associatedAssets,
						ElroLia.CellPhone cellPhone,string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveAssociatedAssetsForCellPhoneById(ServiceHelper.BuildGuidsFromResources(associatedAssets),
						cellPhone.Id, nsName, token, useHttps);
		}

		public void RemoveAssociatedAssetsForCellPhoneById(Guid[] associatedAssetsIds,
						Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty Id array sends nothing to the service.
			if( associatedAssetsIds != null && associatedAssetsIds.Length > 0)
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForCellPhone"), cellPhoneId, associatedAssetsIds);
		}

		/// <summary>
		/// Forwards only the two Ids to the ById form, so null cellPhone or associatedAssets
		/// arguments fail here.
		/// </summary>
		public void SetAssociatedAssetsForCellPhone(ElroLia.CellPhone cellPhone, ElroLia.Asset associatedAssets,
						string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetAssociatedAssetsForCellPhoneById(cellPhone.Id, associatedAssets.Id, nsName, token, useHttps);
		}
		


#endregion
	}
}
