/*
 * Saves a physical rack resource through a remote resource-model service and manages its links to
 * users, departments, assets, depreciation schedules and a location. SavePhysicalRack creates the
 * record first when the rack has no Id. It then packs each non-null data class that is new or
 * dirty into one ResourceData and sends it with SaveResource. Most association operations come in
 * pairs: an overload taking objects forwards their Ids to a ById overload, which gets a service
 * proxy from ServiceHelper using the same nsName, token and useHttps. Each Set method here first
 * runs the matching Clear, which breaks the existing links, and then forms one new link.
 */
using System;
using System.Collections;
using JalteZa.Components.Default;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	public partial class ResourceService
	{
		/// <summary>
		/// Returns the rack's resource GUID after saving. Only data classes that are non-null and
		/// either new or marked dirty are sent, so a null property never clears stored data. A
		/// multi-row class set to an empty array does remove that data class on the server.
		/// </summary>
		public Guid SavePhysicalRack(PhysicalRack physicalRack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{

			// The proxy is needed before any data class is built, because empty multi-row classes
			// are removed from the server immediately, ahead of SaveResource.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNewResource = false;

			// An empty Guid means the rack has never been stored. The isNewResource flag then
			// forces every non-null data class to be sent, whatever its dirty state.
			if (physicalRack.Id.Equals(Guid.Empty))
			{
				isNewResource = true;
				
				// Creates the bare server record from name and description only; the data classes
				// are attached later by SaveResource. The resource type is resolved from its name
				// string.
				PhysicalRack newTemp = (PhysicalRack)ServiceHelper.CreateResource(physicalRack.Name, physicalRack.Description, Type.GetType("LorveTra.PhysicalRack"), nsName, token, useHttps);
				// The server-assigned Id is written through SetProtectedInfo on the "_id" field,
				// so that later reads of physicalRack.Id use the new value. This matters for the
				// ResourceData built next, the RemoveDataClassFromResource calls and the error
				// message.
				physicalRack.SetProtectedInfo("_id", newTemp.Id);
				physicalRack.OwnerNSGUID = newTemp.OwnerNSGUID;
				physicalRack.CreateDate = newTemp.CreateDate;
				physicalRack.CreatedBy = newTemp.CreatedBy;
			}

			// Built only after the Id has been filled in, so that resData carries the real Id for
			// a new rack.
			ResourceData resData = ServiceHelper.CreateResourceDataFromResource(physicalRack);
			ArrayList dataClasses = new ArrayList();
			// One list is shared by every multi-row data class and is cleared before each use, so
			// rows from one class never carry over into the next.
			ArrayList dataRows = new ArrayList();

			DataClassData dataClass;

			// Single-row data classes follow this pattern: each is sent with exactly one row, its
			// MyDataRow.
			if (physicalRack.AccountingInformation != null)
			{
				if (isNewResource || physicalRack.IsDirty("AccountingInformation"))
				{
					AccountingInformation dc = physicalRack.AccountingInformation;
					dataClass = new DataClassData();
					dataClass.DataClassName = "AccountingInformation";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
					dataClass.DataRows = new DataClassRowData[] {dc.MyDataRow};
					dataClasses.Add(dataClass);
				}
			}
			if (physicalRack.Barcode != null)
			{
				if (isNewResource || physicalRack.IsDirty("Barcode"))
				{
					Barcode dc = physicalRack.Barcode;
					dataClass = new DataClassData();
					dataClass.DataClassName = "Barcode";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
					dataClass.DataRows = new DataClassRowData[] {dc.MyDataRow};
					dataClasses.Add(dataClass);
				}
			}
			if (physicalRack.Comment != null)
			{
				if (isNewResource || physicalRack.IsDirty("Comment"))
				{
					Comment dc = physicalRack.Comment;
					dataClass = new DataClassData();
					dataClass.DataClassName = "Comment";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
					dataClass.DataRows = new DataClassRowData[] {dc.MyDataRow};
					dataClasses.Add(dataClass);
				}
			}
			if (physicalRack.CostCenterOwnership != null)
			{
				if (isNewResource || physicalRack.IsDirty("CostCenterOwnership"))
				{
					// Multi-row classes read the property as an array and send one row per
					// non-null element.
					CostCenterOwnership[] dcs = physicalRack.CostCenterOwnership;
					dataClass = new DataClassData();
					dataClass.DataClassName = "CostCenterOwnership";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
					// The shared list still holds rows from any earlier multi-row class, so it
					// must be emptied before it is filled again.
					dataRows.Clear();
					foreach (CostCenterOwnership dc in dcs)
					{
						// Null elements are skipped but still count toward Length. For example,
						// [a, null, b] sends two rows, while [null] has Length 1, so it sends an
						// empty row array instead of removing the class.
						if (dc != null)
						{
							dataRows.Add(dc.MyDataRow);
						}
					}
					// An empty array removes the data class on the server straight away, before
					// SaveResource runs. The DataClassData is still added to the list, with
					// DataRows left unset.
					if (dcs.Length == 0)
					{
						service.RemoveDataClassFromResource(physicalRack.Id, dataClass.DataClassGUID);
					}
					else
					{
						dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
					}
					dataClasses.Add(dataClass);
				}
			}
			if (physicalRack.CostItems != null)
			{
				if (isNewResource || physicalRack.IsDirty("CostItems"))
				{
					// Same multi-row handling as CostCenterOwnership: clear the shared list, copy
					// non-null rows, and remove the class when the array is empty.
					CostItems[] dcs = physicalRack.CostItems;
					dataClass = new DataClassData();
					dataClass.DataClassName = "CostItems";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
					dataRows.Clear();
					foreach (CostItems dc in dcs)
					{
						if (dc != null)
						{
							dataRows.Add(dc.MyDataRow);
						}
					}
					// For a brand-new rack this removal still runs, against the Id just created in
					// the first step.
					if (dcs.Length == 0)
					{
						service.RemoveDataClassFromResource(physicalRack.Id, dataClass.DataClassGUID);
					}
					else
					{
						dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
					}
					dataClasses.Add(dataClass);
				}
			}
			// The single-row data classes below follow the same null and dirty checks as
			// AccountingInformation.
			if (physicalRack.Identity != null)
			{
				if (isNewResource || physicalRack.IsDirty("Identity"))
				{
					Identity dc = physicalRack.Identity;
					dataClass = new DataClassData();
					dataClass.DataClassName = "Identity";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
					dataClass.DataRows = new DataClassRowData[] {dc.MyDataRow};
					dataClasses.Add(dataClass);
				}
			}
			if (physicalRack.Manufacturer != null)
			{
				if (isNewResource || physicalRack.IsDirty("Manufacturer"))
				{
					Manufacturer dc = physicalRack.Manufacturer;
					dataClass = new DataClassData();
					dataClass.DataClassName = "Manufacturer";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
					dataClass.DataRows = new DataClassRowData[] {dc.MyDataRow};
					dataClasses.Add(dataClass);
				}
			}
			if (physicalRack.NetworkResourceDetails != null)
			{
				if (isNewResource || physicalRack.IsDirty("NetworkResourceDetails"))
				{
					NetworkResourceDetails dc = physicalRack.NetworkResourceDetails;
					dataClass = new DataClassData();
					dataClass.DataClassName = "NetworkResourceDetails";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
					dataClass.DataRows = new DataClassRowData[] {dc.MyDataRow};
					dataClasses.Add(dataClass);
				}
			}
			if (physicalRack.OwnershipDetails != null)
			{
				if (isNewResource || physicalRack.IsDirty("OwnershipDetails"))
				{
					// Same multi-row handling as the other array properties. It uses the shared
					// dataRows list, which was cleared just before it is filled.
					OwnershipDetails[] dcs = physicalRack.OwnershipDetails;
					dataClass = new DataClassData();
					dataClass.DataClassName = "OwnershipDetails";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
					dataRows.Clear();
					foreach (OwnershipDetails dc in dcs)
					{
						if (dc != null)
						{
							dataRows.Add(dc.MyDataRow);
						}
					}
					if (dcs.Length == 0)
					{
						service.RemoveDataClassFromResource(physicalRack.Id, dataClass.DataClassGUID);
					}
					else
					{
						dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
					}
					dataClasses.Add(dataClass);
				}
			}
			if (physicalRack.PhysicalRacks != null)
			{
				if (isNewResource || physicalRack.IsDirty("PhysicalRacks"))
				{
					// The PhysicalRacks property is an array of rows stored under the
					// "PhysicalRacks" data class. It is handled like the other multi-row classes.
					PhysicalRacks[] dcs = physicalRack.PhysicalRacks;
					dataClass = new DataClassData();
					dataClass.DataClassName = "PhysicalRacks";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PhysicalRacks");
					dataRows.Clear();
					foreach (PhysicalRacks dc in dcs)
					{
						if (dc != null)
						{
							dataRows.Add(dc.MyDataRow);
						}
					}
					// An empty PhysicalRacks array removes that data class before the save, just
					// like the other multi-row classes.
					if (dcs.Length == 0)
					{
						service.RemoveDataClassFromResource(physicalRack.Id, dataClass.DataClassGUID);
					}
					else
					{
						dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
					}
					dataClasses.Add(dataClass);
				}
			}
			if (physicalRack.PowerConsumption != null)
			{
				if (isNewResource || physicalRack.IsDirty("PowerConsumption"))
				{
					PowerConsumption dc = physicalRack.PowerConsumption;
					dataClass = new DataClassData();
					dataClass.DataClassName = "PowerConsumption";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
					dataClass.DataRows = new DataClassRowData[] {dc.MyDataRow};
					dataClasses.Add(dataClass);
				}
			}
			if (physicalRack.RackUnits != null)
			{
				if (isNewResource || physicalRack.IsDirty("RackUnits"))
				{
					RackUnits dc = physicalRack.RackUnits;
					dataClass = new DataClassData();
					dataClass.DataClassName = "RackUnits";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
					dataClass.DataRows = new DataClassRowData[] {dc.MyDataRow};
					dataClasses.Add(dataClass);
				}
			}
			if (physicalRack.SerialNumber != null)
			{
				if (isNewResource || physicalRack.IsDirty("SerialNumber"))
				{
					SerialNumber dc = physicalRack.SerialNumber;
					dataClass = new DataClassData();
					dataClass.DataClassName = "SerialNumber";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
					dataClass.DataRows = new DataClassRowData[] {dc.MyDataRow};
					dataClasses.Add(dataClass);
				}
			}
			// ClassData holds only the classes collected above. Data classes that were left out
			// are neither sent nor changed by this save.
			resData.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));

			try
			{
				// All collected data classes are sent to the service in one request.
				service.SaveResource(resData);
			}
			catch (Exception e)
			{
				// Rethrown with the type name and rack Id in the message, and the service error
				// kept as the inner exception. For a new rack the Id is the one already created,
				// so that record exists even though the save failed.
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "PhysicalRack", physicalRack.Id), e);
			}
		
			// Dirty flags are reset only after a successful save. If SaveResource throws, they
			// stay set, so the next call sends the same classes again.
			physicalRack.ClearDirtyAttributes();
						
			// Returns the GUID from the ResourceData built from the rack after any creation step.
			// For a new rack this is the server-assigned Id.
			return resData.ResourceGUID;
		}
		
		/// <summary>
		/// Only the rack's Id is used. The rest of the object is ignored.
		/// </summary>
		public void DeletePhysicalRack(PhysicalRack physicalRack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			DeletePhysicalRackById(physicalRack.Id, nsName, token, useHttps);
		}
		
		public void DeletePhysicalRackById(Guid physicalRackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Deletes the resource by Id through a fresh service proxy.
			service.DeleteResource(physicalRackId);
		}
		
		/// <summary>
		/// Forwards the rack's Id to the ById overload.
		/// </summary>
		public User GetUserOwnersForPhysicalRack(PhysicalRack physicalRack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetUserOwnersForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Treats the user-owner association as single-valued. It returns the first associated
		/// User, or null when there is none; any further users are ignored.
		/// </summary>
		public User GetUserOwnersForPhysicalRackById(Guid physicalRackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The association is looked up by name. The parent and child types are passed so that
			// the helper can return a typed User array for the cast.
			User[] resources = (User[])ServiceHelper.GetAssociatedResourcesForParent(physicalRackId, "UserOwnersForPhysicalRack", Type.GetType("LorveTra.PhysicalRack"), Type.GetType("LorveTra.User"), nsName, token, useHttps);
			
			if (resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}
		
		public void ClearUserOwnersForPhysicalRack(PhysicalRack physicalRack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearUserOwnersForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);	
		}
		
		/// <summary>
		/// Breaks only the link to the user returned by the Get method. When no owner is
		/// associated, no service call is made.
		/// </summary>
		public void ClearUserOwnersForPhysicalRackById(Guid physicalRackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Reuses the Get method, so each Clear costs one lookup plus, at most, one break call.
			User resource = GetUserOwnersForPhysicalRackById(physicalRackId, nsName, token, useHttps);
			if (resource != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForPhysicalRack"), physicalRackId, new Guid[] { resource.Id });
		}

		/// <summary>
		/// Both objects must be non-null, because only their Ids are read.
		/// </summary>
		public void SetUserOwnersForPhysicalRack(PhysicalRack physicalRack, User userOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetUserOwnersForPhysicalRackById(physicalRack.Id, userOwners.Id, nsName, token, useHttps);
		}
			
		/// <summary>
		/// Replaces the owner: first it clears the existing link, then it forms a link to childId.
		/// These are separate service calls, so if FormAssociation throws, the earlier owner is
		/// already unlinked.
		/// </summary>
		public void SetUserOwnersForPhysicalRackById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearUserOwnersForPhysicalRackById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForPhysicalRack"), parentId, new Guid[] {childId});
		}
		/// <summary>
		/// Forwards the rack's Id to the ById overload.
		/// </summary>
		public Asset[] GetAssociatedAssetsForPhysicalRack(PhysicalRack physicalRack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetAssociatedAssetsForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Unlike the owner lookups, this returns every associated asset and does not reduce the
		/// result to one item.
		/// </summary>
		public Asset[] GetAssociatedAssetsForPhysicalRackById(Guid physicalRackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(physicalRackId, "AssociatedAssetsForPhysicalRack", Type.GetType("LorveTra.PhysicalRack"), Type.GetType("LorveTra.Asset"), nsName, token, useHttps);
		}
		
		public void ClearAssociatedAssetsForPhysicalRack(PhysicalRack physicalRack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearAssociatedAssetsForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);	
		}
		
		/// <summary>
		/// Breaks every current asset link in a single call. The child GUIDs are taken from the
		/// fetched Asset objects.
		/// </summary>
		public void ClearAssociatedAssetsForPhysicalRackById(Guid physicalRackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			Asset[] resources = GetAssociatedAssetsForPhysicalRackById(physicalRackId, nsName, token, useHttps);
			// When there are no assets, no break call is sent.
			if (resources != null && resources.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForPhysicalRack"), physicalRackId, ServiceHelper.BuildGuidsFromResources(resources));
		}
		
		/// <summary>
		/// Converts the given assets to GUIDs, then unlinks only those assets from the rack.
		/// </summary>
		public void RemoveAssociatedAssetsForPhysicalRack(Asset[] associatedAssets, PhysicalRack physicalRack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.RemoveAssociatedAssetsForPhysicalRackById(ServiceHelper.BuildGuidsFromResources(associatedAssets), physicalRack.Id, nsName, token, useHttps);	
		}
		
		/// <summary>
		/// Removes only the listed asset links and leaves any others in place. A null or empty Id
		/// array makes no service call.
		/// </summary>
		public void RemoveAssociatedAssetsForPhysicalRackById(Guid[] associatedAssetsIds, Guid physicalRackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForPhysicalRack"), physicalRackId, associatedAssetsIds);
		}

		/// <summary>
		/// Takes a single Asset, not an array.
		/// </summary>
		public void SetAssociatedAssetsForPhysicalRack(PhysicalRack physicalRack, Asset associatedAssets, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetAssociatedAssetsForPhysicalRackById(physicalRack.Id, associatedAssets.Id, nsName, token, useHttps);
		}
			
		/// <summary>
		/// Clears all existing asset links before linking the one childId. After this call the rack
		/// has exactly one associated asset, even though the association holds many.
		/// </summary>
		public void SetAssociatedAssetsForPhysicalRackById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearAssociatedAssetsForPhysicalRackById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForPhysicalRack"), parentId, new Guid[] {childId});
		}
		/// <summary>
		/// Forwards the rack's Id to the ById overload.
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForPhysicalRack(PhysicalRack physicalRack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetBookDepreciationForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Returns the first DepreciationSchedule under the book-depreciation association, or null.
		/// It is told apart from the custom schedule only by the association name.
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForPhysicalRackById(Guid physicalRackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] resources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(physicalRackId, "BookDepreciationForPhysicalRack", Type.GetType("LorveTra.PhysicalRack"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
			
			if (resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}
		
		public void ClearBookDepreciationForPhysicalRack(PhysicalRack physicalRack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearBookDepreciationForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);	
		}
		
		/// <summary>
		/// Looks up the current book schedule and unlinks it. If there is none, nothing is sent.
		/// </summary>
		public void ClearBookDepreciationForPhysicalRackById(Guid physicalRackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			DepreciationSchedule resource = GetBookDepreciationForPhysicalRackById(physicalRackId, nsName, token, useHttps);
			if (resource != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForPhysicalRack"), physicalRackId, new Guid[] { resource.Id });
		}

		/// <summary>
		/// Only the Ids of the rack and the schedule are used.
		/// </summary>
		public void SetBookDepreciationForPhysicalRack(PhysicalRack physicalRack, DepreciationSchedule bookDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetBookDepreciationForPhysicalRackById(physicalRack.Id, bookDepreciation.Id, nsName, token, useHttps);
		}
			
		/// <summary>
		/// Clears the existing book schedule, then links childId. The custom-depreciation link is
		/// not affected.
		/// </summary>
		public void SetBookDepreciationForPhysicalRackById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearBookDepreciationForPhysicalRackById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForPhysicalRack"), parentId, new Guid[] {childId});
		}
		/// <summary>
		/// Forwards the rack's Id to the ById overload.
		/// </summary>
		public Department GetDepartmentOwnersForPhysicalRack(PhysicalRack physicalRack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetDepartmentOwnersForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Single-valued like the user owners: it returns the first linked Department, or null.
		/// </summary>
		public Department GetDepartmentOwnersForPhysicalRackById(Guid physicalRackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Department[] resources = (Department[])ServiceHelper.GetAssociatedResourcesForParent(physicalRackId, "DepartmentOwnersForPhysicalRack", Type.GetType("LorveTra.PhysicalRack"), Type.GetType("LorveTra.Department"), nsName, token, useHttps);
			
			if (resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}
		
		public void ClearDepartmentOwnersForPhysicalRack(PhysicalRack physicalRack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearDepartmentOwnersForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);	
		}
		
		/// <summary>
		/// Breaks only the link to the department found by the Get method.
		/// </summary>
		public void ClearDepartmentOwnersForPhysicalRackById(Guid physicalRackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			Department resource = GetDepartmentOwnersForPhysicalRackById(physicalRackId, nsName, token, useHttps);
			if (resource != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForPhysicalRack"), physicalRackId, new Guid[] { resource.Id });
		}

		/// <summary>
		/// Both arguments must be non-null, because their Ids are read directly.
		/// </summary>
		public void SetDepartmentOwnersForPhysicalRack(PhysicalRack physicalRack, Department departmentOwners, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetDepartmentOwnersForPhysicalRackById(physicalRack.Id, departmentOwners.Id, nsName, token, useHttps);
		}
			
		/// <summary>
		/// Clears any existing department owner, then forms the new link. This is two separate
		/// service calls.
		/// </summary>
		public void SetDepartmentOwnersForPhysicalRackById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearDepartmentOwnersForPhysicalRackById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForPhysicalRack"), parentId, new Guid[] {childId});
		}
		/// <summary>
		/// Forwards the rack's Id to the ById overload.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForPhysicalRack(PhysicalRack physicalRack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetCustomDepreciationForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Same lookup as the book schedule, but under the "CustomDepreciationForPhysicalRack"
		/// association name.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForPhysicalRackById(Guid physicalRackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] resources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(physicalRackId, "CustomDepreciationForPhysicalRack", Type.GetType("LorveTra.PhysicalRack"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
			
			if (resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}
		
		public void ClearCustomDepreciationForPhysicalRack(PhysicalRack physicalRack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearCustomDepreciationForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);	
		}
		
		/// <summary>
		/// Unlinks the current custom schedule, if one is associated.
		/// </summary>
		public void ClearCustomDepreciationForPhysicalRackById(Guid physicalRackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			DepreciationSchedule resource = GetCustomDepreciationForPhysicalRackById(physicalRackId, nsName, token, useHttps);
			if (resource != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForPhysicalRack"), physicalRackId, new Guid[] { resource.Id });
		}

		/// <summary>
		/// Only the Ids of the rack and the schedule are used.
		/// </summary>
		public void SetCustomDepreciationForPhysicalRack(PhysicalRack physicalRack, DepreciationSchedule customDepreciation, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetCustomDepreciationForPhysicalRackById(physicalRack.Id, customDepreciation.Id, nsName, token, useHttps);
		}
			
		/// <summary>
		/// Clears the current custom schedule, then links childId. The book-depreciation link is
		/// left as it was.
		/// </summary>
		public void SetCustomDepreciationForPhysicalRackById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearCustomDepreciationForPhysicalRackById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForPhysicalRack"), parentId, new Guid[] {childId});
		}
		/// <summary>
		/// Forwards the rack's Id to the ById overload.
		/// </summary>
		public Location GetLocationForPhysicalRack(PhysicalRack physicalRack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetLocationForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Returns the first Location linked to the rack, or null when none is linked.
		/// </summary>
		public Location GetLocationForPhysicalRackById(Guid physicalRackId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Location[] resources = (Location[])ServiceHelper.GetAssociatedResourcesForParent(physicalRackId, "LocationForPhysicalRack", Type.GetType("LorveTra.PhysicalRack"), Type.GetType("LorveTra.Location"), nsName, token, useHttps);
			
			if (resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}
		
		/// <summary>
		/// Forwards the rack's Id to ClearLocationForPhysicalRackById, which removes the location
		/// link.
		/// </summary>
		public void ClearLocationForPhysicalRack(PhysicalRack physicalRack, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearLocationForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);	
		}
	}
}
