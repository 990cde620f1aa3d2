/*
 * Stores a DiskSubsystem resource through a ResourceModelService and manages its links to other
 * resources; each public method opens its own service from the namespace name, token and HTTPS
 * flag. Saving creates the server resource first when the object has no id yet. It then packs each
 * present data class into one ResourceData payload, sending only dirty classes for an existing
 * resource, and clears the dirty flags only after the server accepts the save. Most link
 * operations come as an object overload that forwards the Id to a ById overload. Single-valued
 * links (user, department, book and custom depreciation, location) return the first associated
 * resource, and their setters clear the old link before forming the new one. Asset links can be
 * read, removed in part or cleared in full.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	public partial class ResourceService
   	{
		/// <summary>
		/// Returns the ResourceGUID of the payload built from the object. diskSubsystem must not be
		/// null, since its Id is read at once. Data classes with an empty array are removed on the
		/// server before the main save is sent, so a failed SaveResource can leave those removals
		/// already applied.
		/// </summary>
		public Guid SaveDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// isNew sends every non-null data class whatever its dirty flags say, because a
			// resource created a moment ago has none of its data stored yet.
			bool isNew = false;
			// Guid.Empty marks an object that has never been saved. The server resource is created
			// first so the object gets a real id, owner namespace and creation details before its
			// data goes out.
			if (diskSubsystem.Id.Equals(Guid.Empty))
			{
				isNew = true;
				// Type.GetType is given a name with no assembly, so it finds the type only in the
				// calling assembly or mscorlib.
				DiskSubsystem tmpResource = (DiskSubsystem)ServiceHelper.CreateResource(diskSubsystem.Name, diskSubsystem.Description, Type.GetType("LorveTra.DiskSubsystem"), nsName, token, useHttps);
				// Later steps read diskSubsystem.Id, including RemoveDataClassFromResource and the
				// error message, so the server's id must be on the object before they run.
				diskSubsystem.SetProtectedInfo("_id", tmpResource.Id);
				diskSubsystem.OwnerNSGUID = tmpResource.OwnerNSGUID;
				diskSubsystem.CreateDate = tmpResource.CreateDate;
				diskSubsystem.CreatedBy = tmpResource.CreatedBy;
			}
			// Built only after the copy above, so the payload comes from the object with its
			// server-assigned values.
			ResourceData tmpResourceData = ServiceHelper.CreateResourceDataFromResource(diskSubsystem);
			// dataClassDataList gets one DataClassData per class being sent. tmpRows is a single
			// buffer shared by the three array-valued classes.
			ArrayList dataClassDataList = new ArrayList();
			ArrayList tmpRows = new ArrayList();
			DataClassData tmpData;
			AccountingInformation accountingInformations;
			Barcode barcodes;
			Comment comments;
			CostCenterOwnership[] costCenterOwnershipsArray;
			CostItems[] costItemsLocNames;
			Identity identities;
			Manufacturer manufacturers;
			OwnershipDetails[] ownershipDetailsArray;
			SerialNumber serialNumbers;
			// Serialize DataClass AccountingInformation
			if (diskSubsystem.AccountingInformation != null)
			{
				// A null property is skipped entirely, so the stored class stays as it was.
				// Otherwise it is sent when the resource is new or this class is marked dirty.
				if (isNew || diskSubsystem.IsDirty("AccountingInformation"))
				{
					accountingInformations = diskSubsystem.AccountingInformation;
					tmpData = new DataClassData();
					tmpData.DataClassName = "AccountingInformation";
					tmpData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
					// Single-valued classes always send a one-row array holding the object's
					// MyDataRow.
					tmpData.DataRows = new DataClassRowData[] { (DataClassRowData)accountingInformations.MyDataRow };
					dataClassDataList.Add(tmpData);
				}
			}
			// Serialize DataClass Barcode
			if (diskSubsystem.Barcode != null)
			{
				// Same rule as above: skipped when null, sent when new or dirty.
				if (isNew || diskSubsystem.IsDirty("Barcode"))
				{
					barcodes = diskSubsystem.Barcode;
					tmpData = new DataClassData();
					tmpData.DataClassName = "Barcode";
					tmpData.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
					tmpData.DataRows = new DataClassRowData[] { (DataClassRowData)barcodes.MyDataRow };
					dataClassDataList.Add(tmpData);
				}
			}
			// Serialize DataClass Comment
			if (diskSubsystem.Comment != null)
			{
				if (isNew || diskSubsystem.IsDirty("Comment"))
				{
					comments = diskSubsystem.Comment;
					tmpData = new DataClassData();
					tmpData.DataClassName = "Comment";
					tmpData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
					tmpData.DataRows = new DataClassRowData[] { (DataClassRowData)comments.MyDataRow };
					dataClassDataList.Add(tmpData);
				}
			}
			// Serialize DataClass CostCenterOwnership
			if (diskSubsystem.CostCenterOwnership != null)
			{
				if (isNew || diskSubsystem.IsDirty("CostCenterOwnership"))
				{
					// Array-valued classes can send many rows, or ask the server to drop the
					// class.
					costCenterOwnershipsArray = diskSubsystem.CostCenterOwnership;
					tmpData = new DataClassData();
					tmpData.DataClassName = "CostCenterOwnership";
					tmpData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
					// The buffer is shared, so clearing it keeps rows from an earlier array class
					// out of this one.
					tmpRows.Clear();
					foreach (CostCenterOwnership tmpCostCenterOwnership in costCenterOwnershipsArray)
					{
						// Null entries are skipped. For example, an array [a, null, b] sends two
						// rows.
						if (tmpCostCenterOwnership != null)
						{
							tmpRows.Add(tmpCostCenterOwnership.MyDataRow);
						}
					}
					// The test uses the array's length, not the rows collected. An empty array
					// removes the class on the server right away, outside the try block below, so
					// a failure there is not wrapped. DataRows is then left unassigned, but the
					// entry is still added to the list. An array [null, null] has length 2, so it
					// sends an empty row array instead of removing the class.
					if (costCenterOwnershipsArray.Length == 0)
					{
						service.RemoveDataClassFromResource(diskSubsystem.Id, tmpData.DataClassGUID);
					}
					else
					{
						// ArrayList.ToArray with a type gives a real DataClassRowData array. It
						// throws InvalidCastException if any MyDataRow is not a DataClassRowData.
						tmpData.DataRows = (DataClassRowData[])tmpRows.ToArray(typeof(DataClassRowData));
					}
					// Added in both branches, so the payload lists the class even when it was
					// removed above.
					dataClassDataList.Add(tmpData);
				}
			}
			// Serialize DataClass CostItems
			if (diskSubsystem.CostItems != null)
			{
				// Same handling as CostCenterOwnership: nulls skipped, an empty array removes the
				// class.
				if (isNew || diskSubsystem.IsDirty("CostItems"))
				{
					costItemsLocNames = diskSubsystem.CostItems;
					tmpData = new DataClassData();
					tmpData.DataClassName = "CostItems";
					tmpData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
					// The buffer still holds CostCenterOwnership rows if that class was sent, so
					// it must be cleared.
					tmpRows.Clear();
					foreach (CostItems tmpCostItems in costItemsLocNames)
					{
						if (tmpCostItems != null)
						{
							tmpRows.Add(tmpCostItems.MyDataRow);
						}
					}
					// Removal happens at once for the just-created id too when the resource is
					// new.
					if (costItemsLocNames.Length == 0)
					{
						service.RemoveDataClassFromResource(diskSubsystem.Id, tmpData.DataClassGUID);
					}
					else
					{
						tmpData.DataRows = (DataClassRowData[])tmpRows.ToArray(typeof(DataClassRowData));
					}
					dataClassDataList.Add(tmpData);
				}
			}
			// Serialize DataClass Identity
			if (diskSubsystem.Identity != null)
			{
				// Single-valued class, sent when present and either new or dirty.
				if (isNew || diskSubsystem.IsDirty("Identity"))
				{
					identities = diskSubsystem.Identity;
					tmpData = new DataClassData();
					tmpData.DataClassName = "Identity";
					tmpData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
					tmpData.DataRows = new DataClassRowData[] { (DataClassRowData)identities.MyDataRow };
					dataClassDataList.Add(tmpData);
				}
			}
			// Serialize DataClass Manufacturer
			if (diskSubsystem.Manufacturer != null)
			{
				if (isNew || diskSubsystem.IsDirty("Manufacturer"))
				{
					manufacturers = diskSubsystem.Manufacturer;
					tmpData = new DataClassData();
					tmpData.DataClassName = "Manufacturer";
					tmpData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
					tmpData.DataRows = new DataClassRowData[] { (DataClassRowData)manufacturers.MyDataRow };
					dataClassDataList.Add(tmpData);
				}
			}
			// Serialize DataClass OwnershipDetails
			if (diskSubsystem.OwnershipDetails != null)
			{
				// Third array-valued class, same null and empty rules as the other two.
				if (isNew || diskSubsystem.IsDirty("OwnershipDetails"))
				{
					ownershipDetailsArray = diskSubsystem.OwnershipDetails;
					tmpData = new DataClassData();
					tmpData.DataClassName = "OwnershipDetails";
					tmpData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
					// Clears rows left by CostItems or CostCenterOwnership.
					tmpRows.Clear();
					foreach (OwnershipDetails tmpOwnershipDetails in ownershipDetailsArray)
					{
						if (tmpOwnershipDetails != null)
						{
							tmpRows.Add(tmpOwnershipDetails.MyDataRow);
						}
					}
					if (ownershipDetailsArray.Length == 0)
					{
						service.RemoveDataClassFromResource(diskSubsystem.Id, tmpData.DataClassGUID);
					}
					else
					{
						tmpData.DataRows = (DataClassRowData[])tmpRows.ToArray(typeof(DataClassRowData));
					}
					dataClassDataList.Add(tmpData);
				}
			}
			// Serialize DataClass SerialNumber
			if (diskSubsystem.SerialNumber != null)
			{
				// Last single-valued class. The order of classes here sets their order in the
				// payload.
				if (isNew || diskSubsystem.IsDirty("SerialNumber"))
				{
					serialNumbers = diskSubsystem.SerialNumber;
					tmpData = new DataClassData();
					tmpData.DataClassName = "SerialNumber";
					tmpData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
					tmpData.DataRows = new DataClassRowData[] { (DataClassRowData)serialNumbers.MyDataRow };
					dataClassDataList.Add(tmpData);
				}
			}
			// When nothing is dirty this becomes an empty array, and SaveResource is still called.
			tmpResourceData.ClassData = (DataClassData[])dataClassDataList.ToArray(typeof(DataClassData));
			// Only the save itself is wrapped. Earlier CreateResource and
			// RemoveDataClassFromResource failures pass through unchanged.
			try 
			{
				service.SaveResource(tmpResourceData);
			} 
			catch (Exception ex)
			{							
				// The message names the type and id, and the server's exception stays as
				// InnerException. Throwing here skips ClearDirtyAttributes, so a retry sends the
				// same dirty classes again.
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "DiskSubsystem", diskSubsystem.Id), ex);
			}
			// Clearing only after success means the next save of this object sends only changes
			// made after it.
			diskSubsystem.ClearDirtyAttributes();
			// The GUID comes from the payload rather than from diskSubsystem.Id.
			return tmpResourceData.ResourceGUID;
		}
		/// <summary>
		/// Forwards only the Id, so an unsaved object passes Guid.Empty.
		/// </summary>
		public void DeleteDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Makes a single DeleteResource call and touches no associations itself.
		/// </summary>
		public void DeleteDiskSubsystemById(Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			service.DeleteResource(diskSubsystemId);
		}
		public User GetUserOwnersForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetUserOwnersForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads links of the "UserOwnersForDiskSubsystem" kind. It returns the first user, or null
		/// when there is none; if several are linked, the rest are not returned.
		/// </summary>
		public User GetUserOwnersForDiskSubsystemById(Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			User[] resources = (User[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "UserOwnersForDiskSubsystem", Type.GetType("LorveTra.DiskSubsystem"), Type.GetType("LorveTra.User"), nsName, token, useHttps);
			if (resources.Length > 0)
			{
				return (User)resources[0];
			}
			return null;
		}
		public void ClearUserOwnersForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearUserOwnersForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the one link that the getter returns. When there is none, no call is made.
		/// </summary>
		public void ClearUserOwnersForDiskSubsystemById(Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			User tmpAssoc = (User)GetUserOwnersForDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
			if (tmpAssoc != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForDiskSubsystem"), diskSubsystemId, new Guid[] { tmpAssoc.Id });
			}
		}
		public void SetUserOwnersForDiskSubsystem(DiskSubsystem diskSubsystem, User userOwners, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetUserOwnersForDiskSubsystemById(diskSubsystem.Id, userOwners.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clearing first keeps the link single-valued; without it the new user would sit beside
		/// the old one and the getter would return whichever came first. These are two separate
		/// calls, so if FormAssociation fails the old link is already gone.
		/// </summary>
		public void SetUserOwnersForDiskSubsystemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearUserOwnersForDiskSubsystemById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForDiskSubsystem"), parentId, new Guid[] { childId });
		}
		public Asset[] GetAssociatedAssetsForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetAssociatedAssetsForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns every linked asset, not just the first.
		/// </summary>
		public Asset[] GetAssociatedAssetsForDiskSubsystemById(Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "AssociatedAssetsForDiskSubsystem", Type.GetType("LorveTra.DiskSubsystem"), Type.GetType("LorveTra.Asset"), nsName, token, useHttps);
		}
		public void ClearAssociatedAssetsForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearAssociatedAssetsForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// When the result is null or empty nothing is sent. Otherwise all asset ids are broken in
		/// one BreakAssociation call.
		/// </summary>
		public void ClearAssociatedAssetsForDiskSubsystemById(Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			Asset[] tmpAssoc = (Asset[])GetAssociatedAssetsForDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
			if (tmpAssoc != null)
			{
				if (tmpAssoc.Length > 0)
				{
					service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForDiskSubsystem"), diskSubsystemId, ServiceHelper.BuildGuidsFromResources(tmpAssoc));
				}
			}
		}
		/// <summary>
		/// Converts the asset objects to ids and leaves the rest of the work to the ById overload.
		/// </summary>
		public void RemoveAssociatedAssetsForDiskSubsystem(Asset[] associatedAssets, DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveAssociatedAssetsForDiskSubsystemById(ServiceHelper.BuildGuidsFromResources(associatedAssets), diskSubsystem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the given ids. A null or empty array makes no server call.
		/// </summary>
		public void RemoveAssociatedAssetsForDiskSubsystemById(Guid[] associatedAssetsIds, Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (associatedAssetsIds != null)
			{
				if (associatedAssetsIds.Length > 0)
				{
					service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForDiskSubsystem"), diskSubsystemId, associatedAssetsIds);
				}
			}
		}
		public void SetAssociatedAssetsForDiskSubsystem(DiskSubsystem diskSubsystem, Asset associatedAssets, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetAssociatedAssetsForDiskSubsystemById(diskSubsystem.Id, associatedAssets.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Because every asset link is cleared first, Set leaves exactly one asset linked and
		/// replaces any earlier set.
		/// </summary>
		public void SetAssociatedAssetsForDiskSubsystemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearAssociatedAssetsForDiskSubsystemById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForDiskSubsystem"), parentId, new Guid[] { childId });
		}
		public DepreciationSchedule GetBookDepreciationForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetBookDepreciationForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Book and custom depreciation both return DepreciationSchedule, but they use different
		/// association names, so each is set and cleared on its own.
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForDiskSubsystemById(Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] resources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "BookDepreciationForDiskSubsystem", Type.GetType("LorveTra.DiskSubsystem"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
			if (resources.Length > 0)
			{
				return (DepreciationSchedule)resources[0];
			}
			return null;
		}
		public void ClearBookDepreciationForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearBookDepreciationForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the first schedule found. When there is none, no call is made.
		/// </summary>
		public void ClearBookDepreciationForDiskSubsystemById(Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule tmpAssoc = (DepreciationSchedule)GetBookDepreciationForDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
			if (tmpAssoc != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForDiskSubsystem"), diskSubsystemId, new Guid[] { tmpAssoc.Id });
			}
		}
		public void SetBookDepreciationForDiskSubsystem(DiskSubsystem diskSubsystem, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetBookDepreciationForDiskSubsystemById(diskSubsystem.Id, bookDepreciation.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear, then form, the same two-step replace as the user owner link.
		/// </summary>
		public void SetBookDepreciationForDiskSubsystemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearBookDepreciationForDiskSubsystemById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForDiskSubsystem"), parentId, new Guid[] { childId });
		}
		public Department GetDepartmentOwnersForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDepartmentOwnersForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// First linked department, or null.
		/// </summary>
		public Department GetDepartmentOwnersForDiskSubsystemById(Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Department[] resources = (Department[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "DepartmentOwnersForDiskSubsystem", Type.GetType("LorveTra.DiskSubsystem"), Type.GetType("LorveTra.Department"), nsName, token, useHttps);
			if (resources.Length > 0)
			{
				return (Department)resources[0];
			}
			return null;
		}
		public void ClearDepartmentOwnersForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDepartmentOwnersForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Same single-link clear as the other owner links.
		/// </summary>
		public void ClearDepartmentOwnersForDiskSubsystemById(Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			Department tmpAssoc = (Department)GetDepartmentOwnersForDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
			if (tmpAssoc != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForDiskSubsystem"), diskSubsystemId, new Guid[] { tmpAssoc.Id });
			}
		}
		public void SetDepartmentOwnersForDiskSubsystem(DiskSubsystem diskSubsystem, Department departmentOwners, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDepartmentOwnersForDiskSubsystemById(diskSubsystem.Id, departmentOwners.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces any department owner with childId.
		/// </summary>
		public void SetDepartmentOwnersForDiskSubsystemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDepartmentOwnersForDiskSubsystemById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForDiskSubsystem"), parentId, new Guid[] { childId });
		}
		public DepreciationSchedule GetCustomDepreciationForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetCustomDepreciationForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the "CustomDepreciationForDiskSubsystem" links, which are kept apart from the book
		/// schedule.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForDiskSubsystemById(Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] resources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "CustomDepreciationForDiskSubsystem", Type.GetType("LorveTra.DiskSubsystem"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
			if (resources.Length > 0)
			{
				return (DepreciationSchedule)resources[0];
			}
			return null;
		}
		public void ClearCustomDepreciationForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearCustomDepreciationForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears only the custom schedule link.
		/// </summary>
		public void ClearCustomDepreciationForDiskSubsystemById(Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule tmpAssoc = (DepreciationSchedule)GetCustomDepreciationForDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
			if (tmpAssoc != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForDiskSubsystem"), diskSubsystemId, new Guid[] { tmpAssoc.Id });
			}
		}
		public void SetCustomDepreciationForDiskSubsystem(DiskSubsystem diskSubsystem, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetCustomDepreciationForDiskSubsystemById(diskSubsystem.Id, customDepreciation.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the custom schedule and leaves the book schedule as it is.
		/// </summary>
		public void SetCustomDepreciationForDiskSubsystemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearCustomDepreciationForDiskSubsystemById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForDiskSubsystem"), parentId, new Guid[] { childId });
		}
		public Location GetLocationForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetLocationForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// First linked location, or null.
		/// </summary>
		public Location GetLocationForDiskSubsystemById(Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Location[] resources = (Location[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "LocationForDiskSubsystem", Type.GetType("LorveTra.DiskSubsystem"), Type.GetType("LorveTra.Location"), nsName, token, useHttps);
			if (resources.Length > 0)
			{
				return (Location)resources[0];
			}
			return null;
		}
		public void ClearLocationForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearLocationForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks the single location link if there is one.
		/// </summary>
		public void ClearLocationForDiskSubsystemById(Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			Location tmpAssoc = (Location)GetLocationForDiskSubsystemById(diskSubsystemId, nsName, token, useHttps);
			if (tmpAssoc != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForDiskSubsystem"), diskSubsystemId, new Guid[] { tmpAssoc.Id });
			}
		}
		public void SetLocationForDiskSubsystem(DiskSubsystem diskSubsystem, Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetLocationForDiskSubsystemById(diskSubsystem.Id, location.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the location with childId in two calls, clear then form.
		/// </summary>
		public void SetLocationForDiskSubsystemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearLocationForDiskSubsystemById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForDiskSubsystem"), parentId, new Guid[] { childId });
		}
		public Computer[] GetVirtualManagerManagesVirtualHostsForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetVirtualManagerManagesVirtualHostsForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns all linked computers as an array, unlike the single-valued getters.
		/// </summary>
		public Computer[] GetVirtualManagerManagesVirtualHostsForDiskSubsystemById(Guid diskSubsystemId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Computer[])ServiceHelper.GetAssociatedResourcesForParent(diskSubsystemId, "VirtualManagerManagesVirtualHostsForDiskSubsystem", Type.GetType("LorveTra.DiskSubsystem"), Type.GetType("LorveTra.Computer"), nsName, token, useHttps);
		}
		/// <summary>
		/// Forwards the object's Id to the ById clear overload.
		/// </summary>
		public void ClearVirtualManagerManagesVirtualHostsForDiskSubsystem(DiskSubsystem diskSubsystem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearVirtualManagerManagesVirtualHostsForDiskSubsystemById(diskSubsystem.Id, nsName, token, useHttps);
		}
   	}
}
