/*
 * Persists OfficeEquipment resources and manages their links to other resources through a
 * ResourceModelService obtained from ServiceHelper. SaveOfficeEquipment first creates the server
 * record when the object has no Id, then packs every non-null data class that is new or dirty into
 * one ResourceData and sends it in a single SaveResource call. Association members come in pairs:
 * an overload taking the OfficeEquipment that forwards its Id, and a ById overload that does the
 * work. Single-valued links are replaced by a get, break, form sequence, and multi-valued links
 * are read, cleared or trimmed as whole arrays. The class keeps no fields, so each call starts
 * from the ids and service arguments it is given.
 */
namespace LorveTra
{
	using JalteZa.Components.Default.Security;
	
	
	// *NOTE* It is intended that developers will update this file to add
	// business logic and service methods. However, at times it will be 
	// necessary to update this template and potentially override existing
	// functions below.  This will create a conflict when compiling since the
	// existing methods are already defined in this file.  Should you choose 
	// to implement this it is strongly recommended that you bracket your 
	// changes for easy merging since this merge conflict is likely to be 
	// common given the shared nature of this file.
    //
    // It is recommended that you use namespaced hintpaths in your solution to 
	// distinguish between generated code for the same resource types. 
	// i.e. ResourceServices.MyResource.ResourceService

	public partial class ResourceService
   {
		/// <summary>
		/// Returns resourceData.ResourceGUID, the GUID carried on the ResourceData built from the
		/// object, not a value read back from SaveResource. officeEquipment must be non-null;
		/// nsName, token and useHttps are passed unchanged to every ServiceHelper call.
		/// </summary>
		public global::System.Guid SaveOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
		{
           Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService  rms = ServiceHelper.GetService(nsName, token, useHttps);

           // When true, every non-null data class is sent whatever its dirty state, because a
           // record created just now holds no stored data yet.
           bool createResource = false;
           // An empty Guid marks an object that has never been saved, so the server record is
           // created first and its identity is copied back before the ResourceData is built.
           if (officeEquipment.Id.Equals(global::System.Guid.Empty))
           {
               createResource = true;
               LorveTra.OfficeEquipment newResource = (LorveTra.OfficeEquipment)ServiceHelper.CreateResource(officeEquipment.Name, officeEquipment.Description, global::System.Type.GetType("LorveTra.OfficeEquipment"), nsName, token, useHttps);

               // The new Id is written through SetProtectedInfo under the key "_id"; the owner and
               // creation fields are copied as well so that the object and the data built from it
               // match the created record.
               officeEquipment.SetProtectedInfo("_id", newResource.Id);
               officeEquipment.OwnerNSGUID = newResource.OwnerNSGUID;
               officeEquipment.CreateDate = newResource.CreateDate;
               officeEquipment.CreatedBy = newResource.CreatedBy;
			}

           // Built only after the create step, so it reflects the Id and metadata copied above.
           Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(officeEquipment);
           // dataClasses collects one DataClassData per class to send. rows is a single buffer
           // shared by the multi-row classes and cleared before each one fills it.
           global::System.Collections.ArrayList dataClasses = new global::System.Collections.ArrayList();
           global::System.Collections.ArrayList rows = new global::System.Collections.ArrayList();
           Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClass;

			// Single-row pattern: a null class is skipped entirely and is neither sent nor removed
			// on the server. A non-null class is sent when the record is new or IsDirty reports
			// that name.
			if (officeEquipment.AccountingInformation != null)
			{
               if (createResource || officeEquipment.IsDirty("AccountingInformation"))
               {
                   AccountingInformation accountingInformation = officeEquipment.AccountingInformation;
                   dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                   dataClass.DataClassName = "AccountingInformation";
                   dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                   // Exactly one row is sent, taken from the object's own MyDataRow.
                   dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {accountingInformation.MyDataRow};
                   dataClasses.Add(dataClass);
               }
			}

			if (officeEquipment.Barcode != null)
			{
               if (createResource || officeEquipment.IsDirty("Barcode"))
               {
                   Barcode barcode = officeEquipment.Barcode;
                   dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                   dataClass.DataClassName = "Barcode";
                   dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
                   dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {barcode.MyDataRow};
                   dataClasses.Add(dataClass);
               }
			}

			if (officeEquipment.Comment != null)
			{
               if (createResource || officeEquipment.IsDirty("Comment"))
               {
                   Comment comment = officeEquipment.Comment;
                   dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                   dataClass.DataClassName = "Comment";
                   dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                   dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {comment.MyDataRow};
                   dataClasses.Add(dataClass);
               }
			}

			// Multi-row pattern: null array elements are dropped from the rows sent. For example,
			// an array of three with one null element yields a DataRows array of two.
			if (officeEquipment.CostCenterOwnership != null)
			{
				if (createResource || officeEquipment.IsDirty("CostCenterOwnership"))
				{
   					CostCenterOwnership[] reps = officeEquipment.CostCenterOwnership;
   					dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dataClass.DataClassName = "CostCenterOwnership";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                    // Clearing is needed because rows still holds whatever the previous multi-row
                    // class put in it.
                    rows.Clear();
					foreach(CostCenterOwnership entity in reps)
					{
						if (entity != null)
						{
							rows.Add(entity.MyDataRow);
						}
					}
					// The test is on the array length, not the count of rows kept. An empty array
					// deletes the class on the server right away, before SaveResource runs, and
					// that removal is not undone if the save later fails. An array holding only
					// nulls has a non-zero length, so it is sent with an empty DataRows array
					// instead.
					if (reps.Length == 0)
				{
						rms.RemoveDataClassFromResource(officeEquipment.Id, dataClass.DataClassGUID);
					}
					else
					{
                        // ArrayList.ToArray(Type) copies into a new typed array, so clearing rows
                        // for the next class leaves these rows intact.
                        dataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
					}
                    // The class is added in both branches; in the empty case its DataRows is never
                    // assigned.
                    dataClasses.Add(dataClass);
				}
			}
   			// Same multi-row handling as CostCenterOwnership, including the removal of the class
   			// on the server when the array is empty.
   			if (officeEquipment.CostItems != null)
   			{
   				if (createResource || officeEquipment.IsDirty("CostItems"))
   				{
   					CostItems[] reps = officeEquipment.CostItems;
   					dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
   					dataClass.DataClassName = "CostItems";
   					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                    rows.Clear();
   					foreach(CostItems entity in reps)
   					{
   						if (entity != null)
   						{
                            rows.Add(entity.MyDataRow);
   						}
   					}
   					if (reps.Length == 0)
   				{
   						rms.RemoveDataClassFromResource(officeEquipment.Id, dataClass.DataClassGUID);
   					}
   					else
   					{
                        dataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
   					}
                    dataClasses.Add(dataClass);
   				}
   			}
			// Same single-row handling; a null Identity is left untouched on the server.
			if (officeEquipment.Identity != null)
			{
               if (createResource || officeEquipment.IsDirty("Identity"))
               {
                   Identity identity = officeEquipment.Identity;
                   dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                   dataClass.DataClassName = "Identity";
                   dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                   dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {identity.MyDataRow};
                   dataClasses.Add(dataClass);
               }
			}

			if (officeEquipment.Manufacturer != null)
			{
               if (createResource || officeEquipment.IsDirty("Manufacturer"))
               {
                   Manufacturer manufacturer = officeEquipment.Manufacturer;
                   dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                   dataClass.DataClassName = "Manufacturer";
                   dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                   dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {manufacturer.MyDataRow};
                   dataClasses.Add(dataClass);
               }
			}

			// Same multi-row handling; the shared rows buffer is cleared again before it is
			// filled.
			if (officeEquipment.OwnershipDetails != null)
			{
				if (createResource || officeEquipment.IsDirty("OwnershipDetails"))
				{
   					OwnershipDetails[] reps = officeEquipment.OwnershipDetails;
   					dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dataClass.DataClassName = "OwnershipDetails";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                    rows.Clear();
					foreach(OwnershipDetails entity in reps)
					{
						if (entity != null)
						{
							rows.Add(entity.MyDataRow);
						}
					}
					if (reps.Length == 0)
				{
						rms.RemoveDataClassFromResource(officeEquipment.Id, dataClass.DataClassGUID);
					}
					else
					{
                        dataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
					}
                    dataClasses.Add(dataClass);
				}
			}

			if (officeEquipment.SerialNumber != null)
			{
               if (createResource || officeEquipment.IsDirty("SerialNumber"))
               {
                   SerialNumber serialNumber = officeEquipment.SerialNumber;
                   dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                   dataClass.DataClassName = "SerialNumber";
                   dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                   dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {serialNumber.MyDataRow};
                   dataClasses.Add(dataClass);
               }
			}

            // The ClassData order follows the order of the blocks above. When nothing is new or
            // dirty the array is empty and only the resource-level data is sent.
            resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])dataClasses.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
			try
			{
               // A single call persists the resource data and every collected class together.
               rms.SaveResource(resourceData);
			}
			catch(global::System.Exception ex)
			{
				// The original exception becomes the inner exception, and the message adds the
				// type name and the Id, which is already set even for a record created above.
				throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "OfficeEquipment", officeEquipment.Id), ex);
			}
			// Reached only when the save succeeds, so a failed save keeps the dirty flags and a
			// retry resends the same classes.
			officeEquipment.ClearDirtyAttributes();

			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// The object must be non-null, since only its Id is read.
		/// </summary>
		public void DeleteOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes by Id alone; nothing here checks that the resource exists or clears its links
		/// first.
		/// </summary>
		public void DeleteOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			rms.DeleteResource(officeEquipmentId);
		}

		public LorveTra.User GetUserOwnersForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetUserOwnersForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Single-valued lookup: the helper's result is cast to User[] and its first element is
		/// returned. If several owners are linked, only the first in the helper's order comes back,
		/// and an empty result gives null.
		/// </summary>
		public LorveTra.User GetUserOwnersForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			LorveTra.User[] userOwners = (LorveTra.User[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "UserOwnersForOfficeEquipment", global::System.Type.GetType("LorveTra.OfficeEquipment"), global::System.Type.GetType("LorveTra.User"), nsName, token, useHttps);
			if (userOwners.Length > 0)
			{
				return userOwners[0];
			}
			return null;
		}

		public void ClearUserOwnersForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearUserOwnersForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Looks up the current owner and breaks only that link; with no owner linked it makes no
		/// change.
		/// </summary>
		public void ClearUserOwnersForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			LorveTra.User userOwners = GetUserOwnersForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
			if (userOwners != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForOfficeEquipment"), officeEquipmentId, new global::System.Guid[1]{userOwners.Id});
			}
		}

		/// <summary>
		/// userOwners must be non-null, since its Id is read before any service call.
		/// </summary>
		public void SetUserOwnersForOfficeEquipment(OfficeEquipment officeEquipment, LorveTra.User userOwners, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetUserOwnersForOfficeEquipmentById(officeEquipment.Id, userOwners.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clearing before forming keeps the user-owner link single-valued. If several owners were
		/// linked, only the one returned first is broken before the new link is formed.
		/// </summary>
		public void SetUserOwnersForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ClearUserOwnersForOfficeEquipmentById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForOfficeEquipment"), parentId, new global::System.Guid[1] {childId});
		}

		public LorveTra.Asset[] GetAssociatedAssetsForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetAssociatedAssetsForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Multi-valued lookup: the whole associated array is returned instead of just its first
		/// element.
		/// </summary>
		public LorveTra.Asset[] GetAssociatedAssetsForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (LorveTra.Asset[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "AssociatedAssetsForOfficeEquipment", global::System.Type.GetType("LorveTra.OfficeEquipment"), global::System.Type.GetType("LorveTra.Asset"), nsName, token, useHttps);
		}

		public void ClearAssociatedAssetsForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearAssociatedAssetsForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every linked asset in one call by passing all of their GUIDs; null or empty
		/// results cause no service call.
		/// </summary>
		public void ClearAssociatedAssetsForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			LorveTra.Asset[] associatedAssetss = GetAssociatedAssetsForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
			if (associatedAssetss != null && associatedAssetss.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForOfficeEquipment"), officeEquipmentId, ServiceHelper.BuildGuidsFromResources(associatedAssetss));
			}
		}

		public void RemoveAssociatedAssetsForOfficeEquipment(LorveTra.Asset[] associatedAssets, OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveAssociatedAssetsForOfficeEquipmentById(ServiceHelper.BuildGuidsFromResources(associatedAssets), officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed asset ids and leaves other asset links in place; a null or empty
		/// array does nothing.
		/// </summary>
		public void RemoveAssociatedAssetsForOfficeEquipmentById(global::System.Guid[] associatedAssetsIds, global::System.Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForOfficeEquipment"), officeEquipmentId, associatedAssetsIds);
			}
		}

		/// <summary>
		/// Passing one asset replaces the whole set instead of adding to it.
		/// </summary>
		public void SetAssociatedAssetsForOfficeEquipment(OfficeEquipment officeEquipment, LorveTra.Asset associatedAssets, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetAssociatedAssetsForOfficeEquipmentById(officeEquipment.Id, associatedAssets.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears all asset links before forming one. For example, with three assets linked,
		/// afterwards only childId remains.
		/// </summary>
		public void SetAssociatedAssetsForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ClearAssociatedAssetsForOfficeEquipmentById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForOfficeEquipment"), parentId, new global::System.Guid[1] {childId});
		}

		public LorveTra.DepreciationSchedule GetBookDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetBookDepreciationForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Book and custom depreciation both resolve to DepreciationSchedule but use different
		/// association names, so each is read and replaced on its own.
		/// </summary>
		public LorveTra.DepreciationSchedule GetBookDepreciationForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			LorveTra.DepreciationSchedule[] bookDepreciations = (LorveTra.DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "BookDepreciationForOfficeEquipment", global::System.Type.GetType("LorveTra.OfficeEquipment"), global::System.Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
			if (bookDepreciations.Length > 0)
			{
				return bookDepreciations[0];
			}
			return null;
		}

		public void ClearBookDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearBookDepreciationForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the schedule returned first by the lookup; with none linked it makes no
		/// change.
		/// </summary>
		public void ClearBookDepreciationForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			LorveTra.DepreciationSchedule bookDepreciations = GetBookDepreciationForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
			if (bookDepreciations != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForOfficeEquipment"), officeEquipmentId, new global::System.Guid[1]{bookDepreciations.Id});
			}
		}

		public void SetBookDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, LorveTra.DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetBookDepreciationForOfficeEquipmentById(officeEquipment.Id, bookDepreciation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear then form, so the book-depreciation link ends with childId as the only schedule
		/// returned first.
		/// </summary>
		public void SetBookDepreciationForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ClearBookDepreciationForOfficeEquipmentById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForOfficeEquipment"), parentId, new global::System.Guid[1] {childId});
		}

		public LorveTra.Department GetDepartmentOwnersForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDepartmentOwnersForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first linked department, or null when none is linked.
		/// </summary>
		public LorveTra.Department GetDepartmentOwnersForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			LorveTra.Department[] departmentOwners = (LorveTra.Department[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "DepartmentOwnersForOfficeEquipment", global::System.Type.GetType("LorveTra.OfficeEquipment"), global::System.Type.GetType("LorveTra.Department"), nsName, token, useHttps);
			if (departmentOwners.Length > 0)
			{
				return departmentOwners[0];
			}
			return null;
		}

		public void ClearDepartmentOwnersForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDepartmentOwnersForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the link to the department returned by the lookup, if there is one.
		/// </summary>
		public void ClearDepartmentOwnersForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			LorveTra.Department departmentOwners = GetDepartmentOwnersForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
			if (departmentOwners != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForOfficeEquipment"), officeEquipmentId, new global::System.Guid[1]{departmentOwners.Id});
			}
		}

		public void SetDepartmentOwnersForOfficeEquipment(OfficeEquipment officeEquipment, LorveTra.Department departmentOwners, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDepartmentOwnersForOfficeEquipmentById(officeEquipment.Id, departmentOwners.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the department owner: the existing link is broken before the new one is formed.
		/// </summary>
		public void SetDepartmentOwnersForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDepartmentOwnersForOfficeEquipmentById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForOfficeEquipment"), parentId, new global::System.Guid[1] {childId});
		}

		public LorveTra.DepreciationSchedule GetCustomDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetCustomDepreciationForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same lookup as book depreciation under the custom association name.
		/// </summary>
		public LorveTra.DepreciationSchedule GetCustomDepreciationForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			LorveTra.DepreciationSchedule[] customDepreciations = (LorveTra.DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "CustomDepreciationForOfficeEquipment", global::System.Type.GetType("LorveTra.OfficeEquipment"), global::System.Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
			if (customDepreciations.Length > 0)
			{
				return customDepreciations[0];
			}
			return null;
		}

		public void ClearCustomDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearCustomDepreciationForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes only the custom-depreciation link; the book-depreciation link is untouched.
		/// </summary>
		public void ClearCustomDepreciationForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			LorveTra.DepreciationSchedule customDepreciations = GetCustomDepreciationForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
			if (customDepreciations != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForOfficeEquipment"), officeEquipmentId, new global::System.Guid[1]{customDepreciations.Id});
			}
		}

		public void SetCustomDepreciationForOfficeEquipment(OfficeEquipment officeEquipment, LorveTra.DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetCustomDepreciationForOfficeEquipmentById(officeEquipment.Id, customDepreciation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the custom schedule by clearing it first and then forming the new link.
		/// </summary>
		public void SetCustomDepreciationForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ClearCustomDepreciationForOfficeEquipmentById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForOfficeEquipment"), parentId, new global::System.Guid[1] {childId});
		}

		public LorveTra.Location GetLocationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetLocationForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first linked location, or null when none is linked.
		/// </summary>
		public LorveTra.Location GetLocationForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			LorveTra.Location[] locations = (LorveTra.Location[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "LocationForOfficeEquipment", global::System.Type.GetType("LorveTra.OfficeEquipment"), global::System.Type.GetType("LorveTra.Location"), nsName, token, useHttps);
			if (locations.Length > 0)
			{
				return locations[0];
			}
			return null;
		}

		public void ClearLocationForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearLocationForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the link to the location returned by the lookup; no location means no service
		/// call.
		/// </summary>
		public void ClearLocationForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			LorveTra.Location locations = GetLocationForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
			if (locations != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForOfficeEquipment"), officeEquipmentId, new global::System.Guid[1]{locations.Id});
			}
		}

		public void SetLocationForOfficeEquipment(OfficeEquipment officeEquipment, LorveTra.Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetLocationForOfficeEquipmentById(officeEquipment.Id, location.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the location: the old link is broken before the new one is formed.
		/// </summary>
		public void SetLocationForOfficeEquipmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ClearLocationForOfficeEquipmentById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("LocationForOfficeEquipment"), parentId, new global::System.Guid[1] {childId});
		}

		public LorveTra.Computer[] GetVirtualManagerManagesVirtualHostsForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetVirtualManagerManagesVirtualHostsForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Multi-valued lookup that returns every linked Computer as an array, cast from the
		/// helper's result.
		/// </summary>
		public LorveTra.Computer[] GetVirtualManagerManagesVirtualHostsForOfficeEquipmentById(global::System.Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (LorveTra.Computer[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "VirtualManagerManagesVirtualHostsForOfficeEquipment", global::System.Type.GetType("LorveTra.OfficeEquipment"), global::System.Type.GetType("LorveTra.Computer"), nsName, token, useHttps);
		}

		/// <summary>
		/// The object must be non-null; only its Id is forwarded to the ById overload.
		/// </summary>
		public void ClearVirtualManagerManagesVirtualHostsForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearVirtualManagerManagesVirtualHostsForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
		}
	}
}
