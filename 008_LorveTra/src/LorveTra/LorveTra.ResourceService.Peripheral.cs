using System;
using System.Collections;
using System.ComponentModel;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	/// <summary>
	/// Provides strongly typed methods for interacting with the resources that are in the
	/// Brareza CMDB.
	/// </summary>
	public partial class ResourceService
	{

		#region Peripheral

		#region Peripheral medthods that create, update or delete data from the CMDB.

		/// <summary>
		/// Saves a peripheral and the data sections that need sending, then returns its GUID. A
		/// peripheral whose Id is Guid.Empty is first created as a bare record, and every non-null
		/// section is then sent. For an existing peripheral, only the sections marked dirty are
		/// sent. The peripheral object passed in is changed: it gets the new identity on create,
		/// and its dirty flags are cleared after a successful save.
		/// </summary>
		public Guid SavePeripheral(Peripheral peripheral,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// This service instance handles the immediate data class removals below and the final
			// SaveResource call, so all of them go to the same namespace with the same token and
			// transport.
			global::Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc =
				ServiceHelper.GetService(nsName, token, useHttps);

			// On create there are no stored values to compare against, so this flag makes every
			// non-null section count as changed. Without it a new record would be saved with only
			// the sections that happened to be dirty.
			bool create = false;
			//Peripheral Resource from CMDB
			if (peripheral.Id.Equals(Guid.Empty))
			{
				// Guid.Empty is the only signal that the peripheral has not been stored yet. Any
				// other Id is treated as an existing record and is never checked for existence
				// here.
				create = true;
				// The bare record is created before any section data is built, because the
				// sections and the save below need the server-assigned Id. The type is looked up
				// by its name as a string, and Type.GetType returns null for an unknown name, so
				// renaming or moving the Peripheral class breaks this call without a compile
				// error.
				Peripheral cmdbPeripheral = (Peripheral)ServiceHelper.CreateResource(peripheral.Name,
					peripheral.Description,
					Type.GetType("LorveTra.Peripheral"),
					nsName,
					token,
					useHttps);

				// The new Id and the server-side audit values are copied onto the caller's object.
				// The conversion on the next statement and the GUID returned at the end then refer
				// to the record just created, not to Guid.Empty.
				peripheral.SetProtectedInfo("_id", cmdbPeripheral.Id);
				peripheral.OwnerNSGUID = cmdbPeripheral.OwnerNSGUID;
				peripheral.CreateDate  = cmdbPeripheral.CreateDate;
				peripheral.CreatedBy   = cmdbPeripheral.CreatedBy;
			}

			// This must stay after the create block: the resource data takes its identity from the
			// peripheral as it is at this point.
			global::Alvovio.Workflow.Core.ResourceModelService7.ResourceData cmdbResource =
				ServiceHelper.CreateResourceDataFromResource(peripheral);

			// Holds one entry per data class to be sent. A section left out of this list is not
			// touched by the save.
			ArrayList cmdbClassDataList = new ArrayList();
			// This one list is reused for every multi-row data class and is cleared before each
			// use. ArrayList.ToArray returns a new array, so clearing the list later does not
			// change rows already assigned to an earlier data class.
			ArrayList cmdbClassDataRowList = new ArrayList();
			global::Alvovio.Workflow.Core.ResourceModelService7.DataClassData cmdbDataClass;

			//AccountingInformation data class
			if (peripheral.AccountingInformation != null)
			{
				// A null section is skipped entirely, even on create; null never clears stored
				// data. Only a multi-row section set to an empty array removes data, through the
				// branch further down.
				if (create || (peripheral.IsDirty("AccountingInformation")))
				{
					AccountingInformation accountingInformation = peripheral.AccountingInformation;
					cmdbDataClass = new global::Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					cmdbDataClass.DataClassName = "AccountingInformation";
					// The class name string has to match both DataClassName and the lookup key for
					// the GUID. A typo gives a wrong or missing class GUID rather than a compile
					// error.
					cmdbDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
					// Single-row data classes always send exactly one row, the section's own
					// MyDataRow.
					cmdbDataClass.DataRows =
						new global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
						accountingInformation.MyDataRow};
					cmdbClassDataList.Add(cmdbDataClass);
				}
			}

			//Barcode data class
			if (peripheral.Barcode != null)
			{
				if (create || (peripheral.IsDirty("Barcode")))
				{
					Barcode barcode = peripheral.Barcode;
					cmdbDataClass = new global::Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					cmdbDataClass.DataClassName = "Barcode";
					cmdbDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
					cmdbDataClass.DataRows =
						new global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
						barcode.MyDataRow};
					cmdbClassDataList.Add(cmdbDataClass);
				}
			}

			//Comment data class
			if (peripheral.Comment != null)
			{
				if (create || (peripheral.IsDirty("Comment")))
				{
					Comment comment = peripheral.Comment;
					cmdbDataClass = new global::Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					cmdbDataClass.DataClassName = "Comment";
					cmdbDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
					cmdbDataClass.DataRows =
						new global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
						comment.MyDataRow};
					cmdbClassDataList.Add(cmdbDataClass);
				}
			}

			//CostCenterOwnership data class
			if (peripheral.CostCenterOwnership != null)
			{
				// Multi-row sections are arrays. Each non-null element becomes one row, and an
				// empty array means the data class should be removed from the stored record.
				if (create || (peripheral.IsDirty("CostCenterOwnership")))
				{
					CostCenterOwnership[] costCenterOwnership = peripheral.CostCenterOwnership;
					cmdbDataClass = new global::Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					cmdbDataClass.DataClassName = "CostCenterOwnership";
					cmdbDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");

					//Loop through all data attributes
					cmdbClassDataRowList.Clear();
					foreach (CostCenterOwnership dataClass in costCenterOwnership)
					{
						// Null elements are dropped from the rows. The emptiness check below looks
						// at the array length, not the row count, so an array holding only nulls
						// does not take the removal branch.
						if (dataClass != null)
						{
							cmdbClassDataRowList.Add(dataClass.MyDataRow);
						}
					}

					// An empty array removes the whole data class at once on the service, before
					// SaveResource runs. This removal is not undone if the later save fails.
					if (costCenterOwnership.Length == 0)
					{
						// On create, peripheral.Id is already the new server Id at this point, so
						// the removal targets the record just created.
						svc.RemoveDataClassFromResource(peripheral.Id, cmdbDataClass.DataClassGUID);
					}
					else
					{
						cmdbDataClass.DataRows = (global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])
							cmdbClassDataRowList.ToArray(
							typeof(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
					}
					// The data class is added to the save list in both branches. In the removal
					// branch it is added with DataRows never assigned.
					cmdbClassDataList.Add(cmdbDataClass);
				}
			}

			//CostItems data class
			if (peripheral.CostItems != null)
			{
				if (create || (peripheral.IsDirty("CostItems")))
				{
					CostItems[] costItems = peripheral.CostItems;
					cmdbDataClass = new global::Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					cmdbDataClass.DataClassName = "CostItems";
					cmdbDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");

					//Loop through all data attributes
					cmdbClassDataRowList.Clear();
					// Same row-collection rule as CostCenterOwnership: null elements are skipped,
					// and the list was cleared just above.
					foreach (CostItems dataClass in costItems)
					{
						if (dataClass != null)
						{
							cmdbClassDataRowList.Add(dataClass.MyDataRow);
						}
					}

					// An empty CostItems array triggers an immediate removal of that data class,
					// as for CostCenterOwnership.
					if (costItems.Length == 0)
					{
						svc.RemoveDataClassFromResource(peripheral.Id, cmdbDataClass.DataClassGUID);
					}
					else
					{
						cmdbDataClass.DataRows = (global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])
							cmdbClassDataRowList.ToArray(
							typeof(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
					}
					cmdbClassDataList.Add(cmdbDataClass);
				}
			}

			//Identity data class
			if (peripheral.Identity != null)
			{
				if (create || (peripheral.IsDirty("Identity")))
				{
					Identity identity = peripheral.Identity;
					cmdbDataClass = new global::Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					cmdbDataClass.DataClassName = "Identity";
					cmdbDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
					cmdbDataClass.DataRows =
						new global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
						identity.MyDataRow};
					cmdbClassDataList.Add(cmdbDataClass);
				}
			}

			//Manufacturer data class
			if (peripheral.Manufacturer != null)
			{
				if (create || (peripheral.IsDirty("Manufacturer")))
				{
					Manufacturer manufacturer = peripheral.Manufacturer;
					cmdbDataClass = new global::Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					cmdbDataClass.DataClassName = "Manufacturer";
					cmdbDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
					cmdbDataClass.DataRows =
						new global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
						manufacturer.MyDataRow};
					cmdbClassDataList.Add(cmdbDataClass);
				}
			}

			//OwnershipDetails data class
			if (peripheral.OwnershipDetails != null)
			{
				if (create || (peripheral.IsDirty("OwnershipDetails")))
				{
					OwnershipDetails[] ownershipDetails = peripheral.OwnershipDetails;
					cmdbDataClass = new global::Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					cmdbDataClass.DataClassName = "OwnershipDetails";
					cmdbDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");

					//Loop through all data attributes
					cmdbClassDataRowList.Clear();
					// Same row-collection rule as the other multi-row sections.
					foreach (OwnershipDetails dataClass in ownershipDetails)
					{
						if (dataClass != null)
						{
							cmdbClassDataRowList.Add(dataClass.MyDataRow);
						}
					}

					// An empty OwnershipDetails array triggers an immediate removal of that data
					// class, as for the other multi-row sections.
					if (ownershipDetails.Length == 0)
					{
						svc.RemoveDataClassFromResource(peripheral.Id, cmdbDataClass.DataClassGUID);
					}
					else
					{
						cmdbDataClass.DataRows = (global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])
							cmdbClassDataRowList.ToArray(
							typeof(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
					}
					cmdbClassDataList.Add(cmdbDataClass);
				}
			}

			//SerialNumber data class
			if (peripheral.SerialNumber != null)
			{
				if (create || (peripheral.IsDirty("SerialNumber")))
				{
					SerialNumber serialNumber = peripheral.SerialNumber;
					cmdbDataClass = new global::Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					cmdbDataClass.DataClassName = "SerialNumber";
					cmdbDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
					cmdbDataClass.DataRows =
						new global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
						serialNumber.MyDataRow};
					cmdbClassDataList.Add(cmdbDataClass);
				}
			}

			//Convert all data classes to an array to save
			cmdbResource.ClassData =
				(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])
				cmdbClassDataList.ToArray(
				typeof(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassData));

			// All collected data classes go to the service in one call. The immediate removals
			// above have already taken effect whatever happens here.
			try
			{
				svc.SaveResource(cmdbResource);
			}
			catch (Exception ex)
			{
				// The service error is wrapped with the resource type and Id and kept as the inner
				// exception. Because this throws before the dirty flags are cleared, a retry
				// resends the same sections.
				throw new Exception(string.Format(
					"Error saving resource: {0} - {1}",
					"Peripheral",
					peripheral.Id),
					ex);
			}

			//Clear dirty flags set on the peripheral object
			peripheral.ClearDirtyAttributes();

			// On create this is the server-assigned GUID copied in above. On update it is the Id
			// that was passed in.
			return cmdbResource.ResourceGUID;
		}
		#endregion


		#region Peripheral methods that delete the object from the CMDB.

		/// <summary>
		/// Supplied to this method, the resource service will delete the supplied Peripheral
		/// from the CMDB.
		/// </summary>
		/// <param name="peripheral">Peripheral that will be deleted from the CMDB.</param>
		/// <param name="nsName">Name of the namespace that the Peripheral will be deleted from.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void DeletePeripheral(
			Peripheral peripheral,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// Dereferences peripheral, so a null argument throws before any service call. An
			// unsaved peripheral passes Guid.Empty straight through to the delete.
			DeletePeripheralById(peripheral.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Supplied to this method, the resource service will delete the Peripheral
		/// corresponding to peripheralId from the CMDB.
		/// </summary>
		/// <param name="peripheralId">Peripheral GUID corresponding to the resource that will be deleted from the CMDB.</param>
		/// <param name="nsName">Name of the namespace that the Peripheral will be deleted from.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void DeletePeripheralById(
			Guid peripheralId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName,
				token,
				useHttps);

			// Deletes the record by GUID only. The peripheral object held by the caller is left
			// unchanged.
			svc.DeleteResource(peripheralId);
		}
		#endregion


		#region Peripheral methods that gets the resources that associated to the Peripheral.

		/// <summary>
		/// Retrieves the resource that is associated to the supplied Peripheral via the UserOwnersForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral GUID corresponding to the resource that to find the resources associated to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		/// <returns>Resource of type User that were associated as part of the UserOwnersForPeripheral association.</returns>
		public User GetUserOwnersForPeripheral(
			Peripheral peripheral,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// Dereferences peripheral, so a null argument throws before any service call.
			return GetUserOwnersForPeripheralById(peripheral.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Retrieves the resource that is associated to the supplied Peripheral via the UserOwnersForPeripheral association.
		/// </summary>
		/// <param name="peripheralId">Peripheral GUID corresponding to the resource that to find the resources associated to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		/// <returns>Resource of type User that were associated as part of the UserOwnersForPeripheral association.</returns>
		public User GetUserOwnersForPeripheralById(
			Guid peripheralId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// The association and both resource types are given by name strings. Each must match
			// an existing association key or class name, or the lookup fails at run time.
			User[] retVal =
				(User[])ServiceHelper.GetAssociatedResourcesForParent(peripheralId,
				"UserOwnersForPeripheral",
				Type.GetType("LorveTra.Peripheral"),
				Type.GetType("LorveTra.User"),
				nsName,
				token,
				useHttps);

			// The owning user is treated as single-valued: the first associated user is returned,
			// any others are ignored, and null is returned when there are none. retVal is indexed
			// without a null check, so this relies on the helper returning an array.
			return (retVal.Length > 0 ? retVal[0] : null);
		}
		#endregion


		#region Peripheral methods that clear the resources that are associated to the Peripheral.
		/// <summary>
		/// Clears all resources of type User that are associated to the supplied Peripheral via the UserOwnersForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral GUID corresponding to the resource to clear associations to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void ClearUserOwnersForPeripheral(
			Peripheral peripheral,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// Dereferences peripheral, so a null argument throws before any service call.
			ClearUserOwnersForPeripheralById(peripheral.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Clears all resources of type User that are associated to the supplied Peripheral via the UserOwnersForPeripheral association.
		/// </summary>
		/// <param name="peripheralId">Peripheral GUID corresponding to the resource to clear associations to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void ClearUserOwnersForPeripheralById(
			Guid peripheralId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName,
				token,
				useHttps);

			// This takes two service round trips: the current owner is read first, and then only
			// that owner's link is broken. If several users are linked, only the first one
			// returned is unlinked.
			User userOwners = GetUserOwnersForPeripheralById(peripheralId,
				nsName,
				token,
				useHttps);

			// Having no owning user is not an error; the method does nothing in that case.
			if (userOwners != null)
			{
				svc.BreakAssociation(
					EnumHelper.GetGuidForEnum("UserOwnersForPeripheral"),
					peripheralId,
					new Guid[] { userOwners.Id });
			}
		}
		#endregion


		#region Peripheral methods that set the resources that are associated to the Peripheral.
		/// <summary>
		/// Sets the supplied user that will be associated to the supplied Peripheral via the UserOwnersForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral resource that will have a UserOwnersForPeripheral association to the supplied User.</param>
		/// <param name="userOwners">User resource that will have a UserOwnersForPeripheral association to the supplied Peripheral.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void SetUserOwnersForPeripheral(Peripheral peripheral,
			User userOwners,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// Both arguments are dereferenced, so either one being null throws before any service
			// call.
			SetUserOwnersForPeripheralById(
				peripheral.Id,
				userOwners.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Sets the supplied user that will be associated to the supplied Peripheral via the UserOwnersForPeripheral association.
		/// </summary>
		/// <param name="parentId">Peripheral GUID corresponding to the resource that will associate to the supplied user.</param>
		/// <param name="childId">User GUID corresponding to the resource that will associate to the supplied Peripheral.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void SetUserOwnersForPeripheralById(
			Guid parentId,
			Guid childId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// This instance serves only the FormAssociation call below. The clear step gets its
			// own service instance.
			global::Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName,
				token,
				useHttps);

			// The existing owner is cleared before linking the new one, so the association holds
			// one user afterwards. The clear and the form are separate calls: if forming fails,
			// the peripheral is left with no owning user.
			ClearUserOwnersForPeripheralById(parentId,
				nsName,
				token,
				useHttps);

			// Setting the same user that is already linked still breaks the link and forms it
			// again.
			svc.FormAssociation(
				EnumHelper.GetGuidForEnum("UserOwnersForPeripheral"),
				parentId,
				new Guid[] { childId });
		}
		#endregion


		#region Peripheral methods that get the resources that associated to the Peripheral.

		/// <summary>
		/// Retrieves the resources that are associated to the supplied Peripheral via the AssociatedAssetsForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral GUID corresponding to the resource that to find the resources associated to.</param>
		/// <param name="nsName">Name of the namespace to find the resources in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		/// <returns>Array of Asset that were associated as part of the AssociatedAssetsForPeripheral association.</returns>
		public Asset[] GetAssociatedAssetsForPeripheral(
			Peripheral peripheral,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// Dereferences peripheral, so a null argument throws before any service call.
			return GetAssociatedAssetsForPeripheralById(peripheral.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Retrieves the resources that are associated to the supplied Peripheral via the AssociatedAssetsForPeripheral association.
		/// </summary>
		/// <param name="peripheralId">Peripheral GUID corresponding to the resource that to find the resources associated to.</param>
		/// <param name="nsName">Name of the namespace to find the resources in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		/// <returns>Array of Asset that were associated as part of the AssociatedAssetsForPeripheral association.</returns>
		public Asset[] GetAssociatedAssetsForPeripheralById(
			Guid peripheralId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// Unlike the single-valued getters, this returns every linked asset as an array and
			// does not reduce it to one.
			return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(peripheralId,
				"AssociatedAssetsForPeripheral",
				Type.GetType("LorveTra.Peripheral"),
				Type.GetType("LorveTra.Asset"),
				nsName,
				token,
				useHttps);
		}
		#endregion


		#region Peripheral methods that clear the resources that are associated to the Peripheral.
		/// <summary>
		/// Clears all resources of type Asset that are associated to the supplied Peripheral via the AssociatedAssetsForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral GUID corresponding to the resource to clear associations to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void ClearAssociatedAssetsForPeripheral(
			Peripheral peripheral,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			ClearAssociatedAssetsForPeripheralById(peripheral.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Clears all resources of type Asset that are associated to the supplied Peripheral via the AssociatedAssetsForPeripheral association.
		/// </summary>
		/// <param name="peripheralId">Peripheral GUID corresponding to the resource to clear associations to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void ClearAssociatedAssetsForPeripheralById(
			Guid peripheralId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName,
				token,
				useHttps);

			// All currently linked assets are read first and then unlinked together in one
			// BreakAssociation call.
			Asset[] associatedAssets = GetAssociatedAssetsForPeripheralById(peripheralId,
				nsName,
				token,
				useHttps);

			// A null or empty result means there is nothing to unlink and no service call is made.
			if (associatedAssets != null && associatedAssets.Length > 0)
			{
				svc.BreakAssociation(
					EnumHelper.GetGuidForEnum("AssociatedAssetsForPeripheral"),
					peripheralId,
					ServiceHelper.BuildGuidsFromResources(associatedAssets));
			}
		}

		/// <summary>
		/// Clears the specified Asset(s) from the AssociatedAssetsForPeripheral association
		/// with the supplied Peripheral.
		/// </summary>
		/// <param name="associatedAssets">Array of type Asset with resource GUIDs designated to be removed from the AssociatedAssetsForPeripheral association with the supplied Peripheral.</param>
		/// <param name="peripheral">Peripheral resource that is designated to have specified Asset removed from the AssociatedAssetsForPeripheral association.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void RemoveAssociatedAssetsForPeripheral(Asset[] associatedAssets,
			Peripheral peripheral,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// Both arguments are dereferenced through the helper and peripheral.Id. A null asset
			// array is handed to BuildGuidsFromResources as is.
			RemoveAssociatedAssetsForPeripheralById(
				ServiceHelper.BuildGuidsFromResources(associatedAssets),
				peripheral.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Clears the specified Asset(s) from the AssociatedAssetsForPeripheral association
		/// with the supplied Peripheral.
		/// </summary>
		/// <param name="associatedAssetsIds">Array of type Asset with resource GUIDs designated to be removed from the AssociatedAssetsForPeripheral association with the supplied Peripheral.</param>
		/// <param name="peripheralId">Peripheral resource GUID that is designated to have specified Asset removed from the AssociatedAssetsForPeripheral association.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void RemoveAssociatedAssetsForPeripheralById(Guid[] associatedAssetsIds,
			Guid peripheralId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName,
				token,
				useHttps);

			// A null or empty id array is a no-op, so callers may pass an empty selection.
			if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
			{
				svc.BreakAssociation(
					EnumHelper.GetGuidForEnum("AssociatedAssetsForPeripheral"),
					peripheralId,
					associatedAssetsIds);
			}
		}
		#endregion


		#region Peripheral methods that set the resources that are associated to the Peripheral.
		/// <summary>
		/// Sets the supplied asset that will be associated to the supplied Peripheral via the AssociatedAssetsForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral resource that will have a AssociatedAssetsForPeripheral association to the supplied Asset.</param>
		/// <param name="associatedAssets">Asset resource that will have a AssociatedAssetsForPeripheral association to the supplied Peripheral.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void SetAssociatedAssetsForPeripheral(Peripheral peripheral,
			Asset associatedAssets,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// Both arguments are dereferenced, so either one being null throws before any service
			// call.
			SetAssociatedAssetsForPeripheralById(
				peripheral.Id,
				associatedAssets.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Sets the supplied asset that will be associated to the supplied Peripheral via the AssociatedAssetsForPeripheral association.
		/// </summary>
		/// <param name="parentId">Peripheral resource GUID that will associate to the supplied Asset.</param>
		/// <param name="childId">Asset resource GUID that will associate to the supplied Peripheral.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void SetAssociatedAssetsForPeripheralById(
			Guid parentId,
			Guid childId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName,
				token,
				useHttps);

			// Every asset currently linked is unlinked before the single new asset is linked. This
			// replaces the whole set with one asset; to add an asset while keeping the others, a
			// different path is needed.
			ClearAssociatedAssetsForPeripheralById(parentId,
				nsName,
				token,
				useHttps);

			// If this call fails after the clear step, the peripheral is left with no associated
			// assets.
			svc.FormAssociation(
				EnumHelper.GetGuidForEnum("AssociatedAssetsForPeripheral"),
				parentId,
				new Guid[] { childId });
		}
		#endregion


		#region Peripheral methods that get the resources that associated to the Peripheral.

		/// <summary>
		/// Retrieves the resource that is associated to the supplied Peripheral via the BookDepreciationForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral GUID corresponding to the resource that to find the resources associated to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		/// <returns>Resource of type DepreciationSchedule that were associated as part of the BookDepreciationForPeripheral association.</returns>
		public DepreciationSchedule GetBookDepreciationForPeripheral(
			Peripheral peripheral,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// Dereferences peripheral, so a null argument throws before any service call.
			return GetBookDepreciationForPeripheralById(peripheral.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Retrieves the resource that is associated to the supplied Peripheral via the BookDepreciationForPeripheral association.
		/// </summary>
		/// <param name="peripheralId">Peripheral GUID corresponding to the resource that to find the resources associated to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		/// <returns>Resource of type DepreciationSchedule that were associated as part of the BookDepreciationForPeripheral association.</returns>
		public DepreciationSchedule GetBookDepreciationForPeripheralById(
			Guid peripheralId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			DepreciationSchedule[] retVal =
				(DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(peripheralId,
				"BookDepreciationForPeripheral",
				Type.GetType("LorveTra.Peripheral"),
				Type.GetType("LorveTra.DepreciationSchedule"),
				nsName,
				token,
				useHttps);

			// The book depreciation schedule is treated as single-valued: the first one found is
			// returned, or null when there is none.
			return (retVal.Length > 0 ? retVal[0] : null);
		}
		#endregion


		#region Peripheral methods that clear the resources that are associated to the Peripheral.
		/// <summary>
		/// Clears all resources of type DepreciationSchedule that are associated to the supplied Peripheral via the BookDepreciationForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral GUID corresponding to the resource to clear associations to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void ClearBookDepreciationForPeripheral(
			Peripheral peripheral,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			ClearBookDepreciationForPeripheralById(peripheral.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Clears all resources of type DepreciationSchedule that are associated to the supplied Peripheral via the BookDepreciationForPeripheral association.
		/// </summary>
		/// <param name="peripheralId">Peripheral GUID corresponding to the resource to clear associations to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void ClearBookDepreciationForPeripheralById(
			Guid peripheralId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName,
				token,
				useHttps);

			// Only the first schedule returned is unlinked. Any others linked through the same
			// association stay in place.
			DepreciationSchedule bookDepreciation = GetBookDepreciationForPeripheralById(peripheralId,
				nsName,
				token,
				useHttps);

			// Having no schedule linked is not an error; the method does nothing in that case.
			if (bookDepreciation != null)
			{
				svc.BreakAssociation(
					EnumHelper.GetGuidForEnum("BookDepreciationForPeripheral"),
					peripheralId,
					new Guid[] { bookDepreciation.Id });
			}
		}
		#endregion


		#region Peripheral methods that set the resources that are associated to the Peripheral.
		/// <summary>
		/// Sets the supplied depreciationSchedule that will be associated to the supplied Peripheral via the BookDepreciationForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral resource that will have a BookDepreciationForPeripheral association to the supplied DepreciationSchedule.</param>
		/// <param name="bookDepreciation">DepreciationSchedule resource that will have a BookDepreciationForPeripheral association to the supplied Peripheral.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void SetBookDepreciationForPeripheral(Peripheral peripheral,
			DepreciationSchedule bookDepreciation,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// Both arguments are dereferenced, so either one being null throws before any service
			// call.
			SetBookDepreciationForPeripheralById(
				peripheral.Id,
				bookDepreciation.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Sets the supplied depreciationSchedule that will be associated to the supplied Peripheral via the BookDepreciationForPeripheral association.
		/// </summary>
		/// <param name="parentId">Peripheral GUID corresponding to the resource that will associate to the supplied DepreciationSchedule.</param>
		/// <param name="childId">DepreciationSchedule GUID corresponding to the resource that will associate to the supplied Peripheral.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void SetBookDepreciationForPeripheralById(
			Guid parentId,
			Guid childId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName,
				token,
				useHttps);

			// The existing book schedule is cleared before the new one is linked, so a failure in
			// FormAssociation leaves none linked. The book and custom schedules use separate
			// associations, so this does not touch the custom one.
			ClearBookDepreciationForPeripheralById(parentId,
				nsName,
				token,
				useHttps);

			svc.FormAssociation(
				EnumHelper.GetGuidForEnum("BookDepreciationForPeripheral"),
				parentId,
				new Guid[] { childId });
		}
		#endregion


		#region Peripheral methods that get the resources that associated to the Peripheral.

		/// <summary>
		/// Retrieves the resource that is associated to the supplied Peripheral via the DepartmentOwnersForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral GUID corresponding to the resource that to find the resources associated to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		/// <returns>Resource of type Department that were associated as part of the DepartmentOwnersForPeripheral association.</returns>
		public Department GetDepartmentOwnersForPeripheral(
			Peripheral peripheral,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// Dereferences peripheral, so a null argument throws before any service call.
			return GetDepartmentOwnersForPeripheralById(peripheral.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Retrieves the resource that is associated to the supplied Peripheral via the DepartmentOwnersForPeripheral association.
		/// </summary>
		/// <param name="peripheralId">Peripheral GUID corresponding to the resource that to find the resources associated to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		/// <returns>Resource of type Department that were associated as part of the DepartmentOwnersForPeripheral association.</returns>
		public Department GetDepartmentOwnersForPeripheralById(
			Guid peripheralId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			Department[] retVal =
				(Department[])ServiceHelper.GetAssociatedResourcesForParent(peripheralId,
				"DepartmentOwnersForPeripheral",
				Type.GetType("LorveTra.Peripheral"),
				Type.GetType("LorveTra.Department"),
				nsName,
				token,
				useHttps);

			// The owning department is treated as single-valued: the first one found is returned,
			// or null when there is none.
			return (retVal.Length > 0 ? retVal[0] : null);
		}
		#endregion


		#region Peripheral methods that clear the resources that are associated to the Peripheral.
		/// <summary>
		/// Clears all resources of type Department that are associated to the supplied Peripheral via the DepartmentOwnersForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral GUID corresponding to the resource to clear associations to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void ClearDepartmentOwnersForPeripheral(
			Peripheral peripheral,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			ClearDepartmentOwnersForPeripheralById(peripheral.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Clears all resources of type Department that are associated to the supplied Peripheral via the DepartmentOwnersForPeripheral association.
		/// </summary>
		/// <param name="peripheralId">Peripheral GUID corresponding to the resource to clear associations to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void ClearDepartmentOwnersForPeripheralById(
			Guid peripheralId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName,
				token,
				useHttps);

			// Only the first department returned is unlinked. Any others linked through the same
			// association stay in place.
			Department departmentOwners = GetDepartmentOwnersForPeripheralById(peripheralId,
				nsName,
				token,
				useHttps);

			// Having no owning department is not an error; the method does nothing in that case.
			if (departmentOwners != null)
			{
				svc.BreakAssociation(
					EnumHelper.GetGuidForEnum("DepartmentOwnersForPeripheral"),
					peripheralId,
					new Guid[] { departmentOwners.Id });
			}
		}
		#endregion


		#region Peripheral methods that set the resources that are associated to the Peripheral.
		/// <summary>
		/// Sets the supplied department that will be associated to the supplied Peripheral via the DepartmentOwnersForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral resource that will have a DepartmentOwnersForPeripheral association to the supplied Department.</param>
		/// <param name="departmentOwners">Department resource that will have a DepartmentOwnersForPeripheral association to the supplied Peripheral.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void SetDepartmentOwnersForPeripheral(Peripheral peripheral,
			Department departmentOwners,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// Both arguments are dereferenced, so either one being null throws before any service
			// call.
			SetDepartmentOwnersForPeripheralById(
				peripheral.Id,
				departmentOwners.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Sets the supplied department that will be associated to the supplied Peripheral via the DepartmentOwnersForPeripheral association.
		/// </summary>
		/// <param name="parentId">Peripheral GUID corresponding to the resource that will associate to the supplied Department.</param>
		/// <param name="childId">Department GUID corresponding to the resource that will associate to the supplied Peripheral.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void SetDepartmentOwnersForPeripheralById(
			Guid parentId,
			Guid childId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName,
				token,
				useHttps);

			// The current department is cleared before the new one is linked. This is independent
			// of the user owner association, so a peripheral can have both.
			ClearDepartmentOwnersForPeripheralById(parentId,
				nsName,
				token,
				useHttps);

			svc.FormAssociation(
				EnumHelper.GetGuidForEnum("DepartmentOwnersForPeripheral"),
				parentId,
				new Guid[] { childId });
		}
		#endregion


		#region Peripheral methods that get the resources that associated to the Peripheral.

		/// <summary>
		/// Retrieves the resource that is associated to the supplied Peripheral via the CustomDepreciationForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral GUID corresponding to the resource that to find the resources associated to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		/// <returns>Resource of type DepreciationSchedule that were associated as part of the CustomDepreciationForPeripheral association.</returns>
		public DepreciationSchedule GetCustomDepreciationForPeripheral(
			Peripheral peripheral,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// Dereferences peripheral, so a null argument throws before any service call.
			return GetCustomDepreciationForPeripheralById(peripheral.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Retrieves the resource that is associated to the supplied Peripheral via the CustomDepreciationForPeripheral association.
		/// </summary>
		/// <param name="peripheralId">Peripheral GUID corresponding to the resource that to find the resources associated to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		/// <returns>Resource of type DepreciationSchedule that were associated as part of the CustomDepreciationForPeripheral association.</returns>
		public DepreciationSchedule GetCustomDepreciationForPeripheralById(
			Guid peripheralId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			DepreciationSchedule[] retVal =
				(DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(peripheralId,
				"CustomDepreciationForPeripheral",
				Type.GetType("LorveTra.Peripheral"),
				Type.GetType("LorveTra.DepreciationSchedule"),
				nsName,
				token,
				useHttps);

			// The custom depreciation schedule is treated as single-valued: the first one found is
			// returned, or null when there is none.
			return (retVal.Length > 0 ? retVal[0] : null);
		}
		#endregion


		#region Peripheral methods that clear the resources that are associated to the Peripheral.
		/// <summary>
		/// Clears all resources of type DepreciationSchedule that are associated to the supplied Peripheral via the CustomDepreciationForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral GUID corresponding to the resource to clear associations to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void ClearCustomDepreciationForPeripheral(
			Peripheral peripheral,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			ClearCustomDepreciationForPeripheralById(peripheral.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Clears all resources of type DepreciationSchedule that are associated to the supplied Peripheral via the CustomDepreciationForPeripheral association.
		/// </summary>
		/// <param name="peripheralId">Peripheral GUID corresponding to the resource to clear associations to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void ClearCustomDepreciationForPeripheralById(
			Guid peripheralId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName,
				token,
				useHttps);

			// Only the first schedule returned is unlinked.
			DepreciationSchedule customDepreciation = GetCustomDepreciationForPeripheralById(peripheralId,
				nsName,
				token,
				useHttps);

			// Having no custom schedule linked is not an error; the method does nothing in that
			// case.
			if (customDepreciation != null)
			{
				svc.BreakAssociation(
					EnumHelper.GetGuidForEnum("CustomDepreciationForPeripheral"),
					peripheralId,
					new Guid[] { customDepreciation.Id });
			}
		}
		#endregion


		#region Peripheral methods that set the resources that are associated to the Peripheral.
		/// <summary>
		/// Sets the supplied depreciationSchedule that will be associated to the supplied Peripheral via the CustomDepreciationForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral resource that will have a CustomDepreciationForPeripheral association to the supplied DepreciationSchedule.</param>
		/// <param name="customDepreciation">DepreciationSchedule resource that will have a CustomDepreciationForPeripheral association to the supplied Peripheral.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void SetCustomDepreciationForPeripheral(Peripheral peripheral,
			DepreciationSchedule customDepreciation,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// Both arguments are dereferenced, so either one being null throws before any service
			// call.
			SetCustomDepreciationForPeripheralById(
				peripheral.Id,
				customDepreciation.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Sets the supplied depreciationSchedule that will be associated to the supplied Peripheral via the CustomDepreciationForPeripheral association.
		/// </summary>
		/// <param name="parentId">Peripheral GUID corresponding to the resource that will associate to the supplied DepreciationSchedule.</param>
		/// <param name="childId">DepreciationSchedule GUID corresponding to the resource that will associate to the supplied Peripheral.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void SetCustomDepreciationForPeripheralById(
			Guid parentId,
			Guid childId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName,
				token,
				useHttps);

			// The custom schedule is cleared before linking the new one, and this leaves the book
			// depreciation association untouched. A failure in FormAssociation leaves no custom
			// schedule linked.
			ClearCustomDepreciationForPeripheralById(parentId,
				nsName,
				token,
				useHttps);

			svc.FormAssociation(
				EnumHelper.GetGuidForEnum("CustomDepreciationForPeripheral"),
				parentId,
				new Guid[] { childId });
		}
		#endregion


		#region Peripheral methods that get the resources that associated to the Peripheral.

		/// <summary>
		/// Retrieves the resource that is associated to the supplied Peripheral via the LocationForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral GUID corresponding to the resource that to find the resources associated to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		/// <returns>Resource of type Location that were associated as part of the LocationForPeripheral association.</returns>
		public Location GetLocationForPeripheral(
			Peripheral peripheral,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// Dereferences peripheral, so a null argument throws before any service call.
			return GetLocationForPeripheralById(peripheral.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Retrieves the resource that is associated to the supplied Peripheral via the LocationForPeripheral association.
		/// </summary>
		/// <param name="peripheralId">Peripheral GUID corresponding to the resource that to find the resources associated to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		/// <returns>Resource of type Location that were associated as part of the LocationForPeripheral association.</returns>
		public Location GetLocationForPeripheralById(
			Guid peripheralId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			Location[] retVal =
				(Location[])ServiceHelper.GetAssociatedResourcesForParent(peripheralId,
				"LocationForPeripheral",
				Type.GetType("LorveTra.Peripheral"),
				Type.GetType("LorveTra.Location"),
				nsName,
				token,
				useHttps);

			// The location is treated as single-valued: the first one found is returned, or null
			// when there is none.
			return (retVal.Length > 0 ? retVal[0] : null);
		}
		#endregion


		#region Peripheral methods that clear the resources that are associated to the Peripheral.
		/// <summary>
		/// Clears all resources of type Location that are associated to the supplied Peripheral via the LocationForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral GUID corresponding to the resource to clear associations to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void ClearLocationForPeripheral(
			Peripheral peripheral,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			ClearLocationForPeripheralById(peripheral.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Clears all resources of type Location that are associated to the supplied Peripheral via the LocationForPeripheral association.
		/// </summary>
		/// <param name="peripheralId">Peripheral GUID corresponding to the resource to clear associations to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void ClearLocationForPeripheralById(
			Guid peripheralId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName,
				token,
				useHttps);

			// Only the first location returned is unlinked.
			Location location = GetLocationForPeripheralById(peripheralId,
				nsName,
				token,
				useHttps);

			// Having no location linked is not an error; the method does nothing in that case.
			if (location != null)
			{
				svc.BreakAssociation(
					EnumHelper.GetGuidForEnum("LocationForPeripheral"),
					peripheralId,
					new Guid[] { location.Id });
			}
		}
		#endregion


		#region Peripheral methods that set the resources that are associated to the Peripheral.
		/// <summary>
		/// Sets the supplied location that will be associated to the supplied Peripheral via the LocationForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral resource that will have a LocationForPeripheral association to the supplied Location.</param>
		/// <param name="location">Location resource that will have a LocationForPeripheral association to the supplied Peripheral.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void SetLocationForPeripheral(Peripheral peripheral,
			Location location,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// Both arguments are dereferenced, so either one being null throws before any service
			// call.
			SetLocationForPeripheralById(
				peripheral.Id,
				location.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Sets the supplied location that will be associated to the supplied Peripheral via the LocationForPeripheral association.
		/// </summary>
		/// <param name="parentId">Peripheral GUID corresponding to the resource that will associate to the supplied Location.</param>
		/// <param name="childId">Location GUID corresponding to the resource that will associate to the supplied Peripheral.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void SetLocationForPeripheralById(
			Guid parentId,
			Guid childId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName,
				token,
				useHttps);

			// The current location is cleared before the new one is linked, so the peripheral is
			// never left with two locations by this method. A failure in FormAssociation leaves it
			// with none.
			ClearLocationForPeripheralById(parentId,
				nsName,
				token,
				useHttps);

			svc.FormAssociation(
				EnumHelper.GetGuidForEnum("LocationForPeripheral"),
				parentId,
				new Guid[] { childId });
		}
		#endregion


		#region Peripheral methods that get the resources that associated to the Peripheral.

		/// <summary>
		/// Retrieves the resources that are associated to the supplied Peripheral via the VirtualManagerManagesVirtualHostsForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral GUID corresponding to the resource that to find the resources associated to.</param>
		/// <param name="nsName">Name of the namespace to find the resources in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		/// <returns>Array of Computer that were associated as part of the VirtualManagerManagesVirtualHostsForPeripheral association.</returns>
		public Computer[] GetVirtualManagerManagesVirtualHostsForPeripheral(
			Peripheral peripheral,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// Dereferences peripheral, so a null argument throws before any service call.
			return GetVirtualManagerManagesVirtualHostsForPeripheralById(peripheral.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Retrieves the resources that are associated to the supplied Peripheral via the VirtualManagerManagesVirtualHostsForPeripheral association.
		/// </summary>
		/// <param name="peripheralId">Peripheral GUID corresponding to the resource that to find the resources associated to.</param>
		/// <param name="nsName">Name of the namespace to find the resources in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		/// <returns>Array of Computer that were associated as part of the VirtualManagerManagesVirtualHostsForPeripheral association.</returns>
		public Computer[] GetVirtualManagerManagesVirtualHostsForPeripheralById(
			Guid peripheralId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// This association is multi-valued, and all linked computers are returned as an array.
			return (Computer[])ServiceHelper.GetAssociatedResourcesForParent(peripheralId,
				"VirtualManagerManagesVirtualHostsForPeripheral",
				Type.GetType("LorveTra.Peripheral"),
				Type.GetType("LorveTra.Computer"),
				nsName,
				token,
				useHttps);
		}
		#endregion


		#region Peripheral methods that clear the resources that are associated to the Peripheral.
		/// <summary>
		/// Clears all resources of type Computer that are associated to the supplied Peripheral via the VirtualManagerManagesVirtualHostsForPeripheral association.
		/// </summary>
		/// <param name="peripheral">Peripheral GUID corresponding to the resource to clear associations to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void ClearVirtualManagerManagesVirtualHostsForPeripheral(
			Peripheral peripheral,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			ClearVirtualManagerManagesVirtualHostsForPeripheralById(peripheral.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Clears all resources of type Computer that are associated to the supplied Peripheral via the VirtualManagerManagesVirtualHostsForPeripheral association.
		/// </summary>
		/// <param name="peripheralId">Peripheral GUID corresponding to the resource to clear associations to.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void ClearVirtualManagerManagesVirtualHostsForPeripheralById(
			Guid peripheralId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName,
				token,
				useHttps);

			// All linked computers are read first and then unlinked together in one
			// BreakAssociation call.
			Computer[] associatedAssets = GetVirtualManagerManagesVirtualHostsForPeripheralById(peripheralId,
				nsName,
				token,
				useHttps);

			// A null or empty result means there is nothing to unlink and no service call is made.
			if (associatedAssets != null && associatedAssets.Length > 0)
			{
				svc.BreakAssociation(
					EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForPeripheral"),
					peripheralId,
					ServiceHelper.BuildGuidsFromResources(associatedAssets));
			}
		}

		/// <summary>
		/// Clears the specified Computer(s) from the VirtualManagerManagesVirtualHostsForPeripheral association
		/// with the supplied Peripheral.
		/// </summary>
		/// <param name="virtualManagerManagesVirtualHosts">Array of type Computer with resource GUIDs designated to be removed from the VirtualManagerManagesVirtualHostsForPeripheral association with the supplied Peripheral.</param>
		/// <param name="peripheral">Peripheral resource that is designated to have specified Computer removed from the VirtualManagerManagesVirtualHostsForPeripheral association.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void RemoveVirtualManagerManagesVirtualHostsForPeripheral(Computer[] virtualManagerManagesVirtualHosts,
			Peripheral peripheral,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			// A null computer array is handed to BuildGuidsFromResources as is. peripheral is
			// dereferenced, so a null peripheral throws.
			RemoveVirtualManagerManagesVirtualHostsForPeripheralById(
				ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts),
				peripheral.Id,
				nsName,
				token,
				useHttps);
		}

		/// <summary>
		/// Clears the specified Computer(s) from the VirtualManagerManagesVirtualHostsForPeripheral association
		/// with the supplied Peripheral.
		/// </summary>
		/// <param name="virtualManagerManagesVirtualHostsIds">Array of type Computer with resource GUIDs designated to be removed from the VirtualManagerManagesVirtualHostsForPeripheral association with the supplied Peripheral.</param>
		/// <param name="peripheralId">Peripheral resource GUID that is designated to have specified Computer removed from the VirtualManagerManagesVirtualHostsForPeripheral association.</param>
		/// <param name="nsName">Name of the namespace to find the resource in.</param>
		/// <param name="token">Proxy security token used when accessing services.</param>
		/// <param name="useHttps">Boolean value indicating whether or not service calls should be done via HTTPS or standard HTTP. If true, HTTPS will be used.</param>
		public void RemoveVirtualManagerManagesVirtualHostsForPeripheralById(Guid[] virtualManagerManagesVirtualHostsIds,
			Guid peripheralId,
			string nsName,
			ProxySecurityToken token,
			bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName,
				token,
				useHttps);

			// A null or empty id array is a no-op, so callers may pass an empty selection.
			if (virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
			{
				svc.BreakAssociation(
					EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForPeripheral"),
					peripheralId,
					virtualManagerManagesVirtualHostsIds);
			}
		}
		#endregion



		#endregion
	}
}
