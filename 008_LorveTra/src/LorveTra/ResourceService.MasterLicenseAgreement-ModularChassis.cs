using System; 
using System.Collections;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra { 

	public partial class ResourceService {

		///<summary>
		/// Links a MasterLicenseAgreement to a list of ServiceDeskIncidents.
		/// </summary>
		public void SetServiceDeskIncidentsForMasterLicenseAgreement(MasterLicenseAgreement masterLicenseAgreement, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only a single incident is passed in, despite the plural name, so after this call the
			// agreement is linked to exactly one incident.
			SetServiceDeskIncidentsForMasterLicenseAgreementById(masterLicenseAgreement.Id, serviceDeskIncidents.Id, nsName, token, useHttps);

		}
		
		///<summary>
		/// Links a MasterLicenseAgreement to a list of ServiceDeskIncidents.
		/// </summary>
		public void SetServiceDeskIncidentsForMasterLicenseAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Existing links are cleared before the new one is formed, so the association ends up
			// holding only childId. Without the clear, the new incident would be added next to the
			// old ones. Clear and form are separate calls, so if the form fails, the license is
			// left with no linked incidents.
			ClearServiceDeskIncidentsForMasterLicenseAgreementById(parentId,   nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForMasterLicenseAgreement"),
				parentId, new Guid[]{ childId } );

		}

		///<summary>
		/// Gets the Inventory rule that shows if a license can be upgraded..
		/// </summary>
		public InventoryRule GetIsUpgradableForMasterLicenseAgreement(MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForMasterLicenseAgreementById(masterLicenseAgreement.Id,  nsName, token, useHttps);

		}
		///<summary>
		/// Gets the Inventory rule that shows if a license can be upgraded..
		/// </summary>
		public InventoryRule GetIsUpgradableForMasterLicenseAgreementById(global::System.Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{

			
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(masterLicenseAgreementId, "IsUpgradableForMasterLicenseAgreement", typeof(LorveTra.MasterLicenseAgreement), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
			// A missing association comes back as an empty array and is turned into null here.
			// When several rules are linked, only the first one returned is used.
			if (resources.Length > 0)
			{
				return resources[0];
			} 
			else 
			{
				return null;
			}
	
		}

		///<summary>
		/// Clears the Inventory rule that shows if a license can be upgraded..
		/// </summary>
		public void ClearIsUpgradableForMasterLicenseAgreement(MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForMasterLicenseAgreementById(masterLicenseAgreement.Id,   nsName, token, useHttps);

		}
	
		///<summary>
		/// Clears the Inventory rule that shows if a license can be upgraded..
		/// </summary>
		public void ClearIsUpgradableForMasterLicenseAgreementById(global::System.Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the first linked rule is found by the getter, so only that one is unlinked. If
			// several are linked, the others remain.
			InventoryRule resource = GetIsUpgradableForMasterLicenseAgreementById(masterLicenseAgreementId,  nsName, token, useHttps);
			if (resource!= null) 
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForMasterLicenseAgreement"),
					masterLicenseAgreementId, new Guid[]{ resource.Id });
			}
		}

		/// <summary>
		/// Sets the Inventory rule that shows if a license can be upgraded. for the given MasterLicenseAgreement
		/// </summary>
		/// <param name="masterLicenseAgreement">The masterLicenseAgreement being updated.</param>
		/// <param name="isUpgradable">The new value for the Inventory rule that shows if a license can be upgraded..</param>
		/// <param name="token">The security token used for the method call. Returned by the Authenticate method call.</param>
		public void SetIsUpgradableForMasterLicenseAgreement(MasterLicenseAgreement masterLicenseAgreement, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForMasterLicenseAgreementById(masterLicenseAgreement.Id, isUpgradable.Id, nsName, token, useHttps);

		}
		
		/// <summary>
		/// Sets the Inventory rule that shows if a license can be upgraded. for the given MasterLicenseAgreement
		/// </summary>
		/// <param name="parentId">The GUID of the masterLicenseAgreement being updated.</param>
		/// <param name="childId">The GUID of the isUpgradable being added as a Inventory rule that shows if a license can be upgraded..</param>
		/// <param name="token">The security token used for the method call. Returned by the Authenticate method call.</param>
		public void SetIsUpgradableForMasterLicenseAgreementById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first keeps the association single-valued: the old rule is removed before
			// the new one is linked.
			ClearIsUpgradableForMasterLicenseAgreementById(parentId,   nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForMasterLicenseAgreement"),
				parentId, new Guid[]{ childId } );

		}

		///<summary>
		/// Gets the Package policy to be associated by default with new packages..
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForMasterLicenseAgreement(MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForMasterLicenseAgreementById(masterLicenseAgreement.Id,  nsName, token, useHttps);

		}
		///<summary>
		/// Gets the Package policy to be associated by default with new packages..
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForMasterLicenseAgreementById(global::System.Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{

			
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(masterLicenseAgreementId, "DefaultPackagePolicyForMasterLicenseAgreement", typeof(LorveTra.MasterLicenseAgreement), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
			
	
		}

		///<summary>
		/// Clears the Package policy to be associated by default with new packages..
		/// </summary>
		public void ClearDefaultPackagePolicyForMasterLicenseAgreement(MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForMasterLicenseAgreementById(masterLicenseAgreement.Id,   nsName, token, useHttps);

		}
	
		///<summary>
		/// Clears the Package policy to be associated by default with new packages..
		/// </summary>
		public void ClearDefaultPackagePolicyForMasterLicenseAgreementById(global::System.Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] resources = this.GetDefaultPackagePolicyForMasterLicenseAgreementById(masterLicenseAgreementId,  nsName, token, useHttps);
			// The null and length checks mean nothing is sent to the server when no policies are
			// linked.
			if (resources != null)
			{
				if (resources.Length > 0)
				{
					rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForMasterLicenseAgreement"),
						masterLicenseAgreementId, ServiceHelper.BuildGuidsFromResources(resources));
				}
			}
		}

		/// <summary>
		/// Removes the Package policy to be associated by default with new packages. from the given MasterLicenseAgreement
		/// </summary>
		/// <param name="defaultPackagePolicy">An InventoryRule representing the Package policy to be associated by default with new packages..</param>
		/// <param name="masterLicenseAgreement">The masterLicenseAgreement being updated.</param>
		/// <param name="token">The security token used for the method call. Returned by the Authenticate method call.</param>
		public void RemoveDefaultPackagePolicyForMasterLicenseAgreement(InventoryRule[] defaultPackagePolicy, MasterLicenseAgreement masterLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForMasterLicenseAgreementById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), masterLicenseAgreement.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Removes the Package policy to be associated by default with new packages. from the given MasterLicenseAgreement
		/// </summary>
		/// <param name="defaultPackagePolicyIds">An array of GUIDs representing the Package policy to be associated by default with new packages..</param>
		/// <param name="masterLicenseAgreementId">The GUID of the masterLicenseAgreement being updated.</param>
		/// <param name="token">The security token used for the method call. Returned by the Authenticate method call.</param>
		public void RemoveDefaultPackagePolicyForMasterLicenseAgreementById(Guid[] defaultPackagePolicyIds, Guid masterLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list sends no request, so removing nothing is a harmless no-op.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				rms.BreakAssociation( EnumHelper.GetGuidForEnum("DefaultPackagePolicyForMasterLicenseAgreement"),
					masterLicenseAgreementId, defaultPackagePolicyIds);
			}
		}

		/// <summary>
		/// Sets the Package policy to be associated by default with new packages. for the given MasterLicenseAgreement
		/// </summary>
		/// <param name="masterLicenseAgreement">The masterLicenseAgreement being updated.</param>
		/// <param name="defaultPackagePolicy">The new value for the Package policy to be associated by default with new packages..</param>
		/// <param name="token">The security token used for the method call. Returned by the Authenticate method call.</param>
		public void SetDefaultPackagePolicyForMasterLicenseAgreement(MasterLicenseAgreement masterLicenseAgreement, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForMasterLicenseAgreementById(masterLicenseAgreement.Id, defaultPackagePolicy.Id, nsName, token, useHttps);

		}
		
		/// <summary>
		/// Sets the Package policy to be associated by default with new packages. for the given MasterLicenseAgreement
		/// </summary>
		/// <param name="parentId">The GUID of the masterLicenseAgreement being updated.</param>
		/// <param name="childId">The GUID of the defaultPackagePolicy being added as a Package policy to be associated by default with new packages..</param>
		/// <param name="token">The security token used for the method call. Returned by the Authenticate method call.</param>
		public void SetDefaultPackagePolicyForMasterLicenseAgreementById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Setting replaces every linked default policy with the one given, because all
			// existing links are removed first.
			ClearDefaultPackagePolicyForMasterLicenseAgreementById(parentId,   nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForMasterLicenseAgreement"),
				parentId, new Guid[]{ childId } );

		}


		// GET BY IDS 

		///<summary>
		/// Gets a MD5 by an array of ids. 
		///</summary>
		public Md5[] GetMd5ByIds(Guid[] ids, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// No data classes are requested for an MD5, so the records come back with only their
			// base fields.
			return (Md5[]) ServiceHelper.GetResourcesById(ids, null, typeof(LorveTra.Md5), nsName, token, useHttps);
		}

		// GET ALL 

		///<summary>
		/// Gets all Md5s. 
		///</summary>
		public Md5[] GetAllMd5s(string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Md5[]) ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.Md5), null, nsName, token, useHttps);
		}

		// SAVE 
		
		///<summary>
		/// Saves the state of an MD5 
		///</summary>
		public Guid SaveMd5(Md5 md5, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNew = false;

			// An empty Id means the record is new, so it is created on the server before its data
			// is saved.
			if (md5.Id.Equals(Guid.Empty))
			{
				isNew = true;
				Md5 newResource = (Md5) ServiceHelper.CreateResource(md5.Name, md5.Description, typeof(LorveTra.Md5), nsName, token, useHttps);
				md5.SetProtectedInfo("_id", newResource.Id);

				// Update initial properties
				md5.OwnerNSGUID = newResource.OwnerNSGUID;
				md5.CreateDate = newResource.CreateDate;
				md5.CreatedBy = newResource.CreatedBy;
			}

			// Save updated data
			ResourceData data = ServiceHelper.CreateResourceDataFromResource(md5);
			// An MD5 has no data classes here, so the save sends an empty class list and only the
			// base fields in the resource data are written.
			ArrayList dataClasses = new ArrayList();

			data.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
			try
			{
				rms.SaveResource(data);
			}
			catch (Exception ex)
			{
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "Md5", md5.Id), ex);
			}

			// The dirty flags are cleared only after a successful save, so a failed save can be
			// retried with the same pending changes.
			md5.ClearDirtyAttributes();

			return data.ResourceGUID;

		}

		// DELETE 
		
		///<summary>
		/// Deletes an MD5 resource 
		///</summary>
		public void DeleteMd5(LorveTra.Md5 md5, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteMd5ById(md5.Id, nsName, token, useHttps);
		}

		///<summary>
		/// Deletes an MD5 resource 
		///</summary>
		public void DeleteMd5ById(global::System.Guid md5Id, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			rms.DeleteResource(md5Id);
		}

		// GET BY IDS 

		///<summary>
		/// Gets a ModularChassis by an array of ids. 
		///</summary>
		public ModularChassis[] GetModularChassisByIds(Guid[] ids, ModularChassisDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ModularChassis[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(LorveTra.ModularChassis), nsName, token, useHttps);
		}

		// GET ALL 

		///<summary>
		/// Gets all ModularChassis. 
		///</summary>
		public ModularChassis[] GetAllModularChassis(ModularChassisDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The fetchDataWith argument selects which data classes are loaded, and only those are
			// filled in on the returned chassis.
			return (ModularChassis[]) ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.ModularChassis), fetchDataWith, nsName, token, useHttps);
		}

		// SAVE 
		
		///<summary>
		/// Saves the state of an Asset 
		///</summary>
		public Guid SaveModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNew = false;

			// An empty Id means the resource does not yet exist on the server. It is created first
			// so that the data classes below have a real GUID to attach to.
			if (modularChassis.Id.Equals(Guid.Empty))
			{
				isNew = true;
				ModularChassis newResource = (ModularChassis) ServiceHelper.CreateResource(modularChassis.Name, modularChassis.Description, typeof(LorveTra.ModularChassis), nsName, token, useHttps);
				// The Id is set through SetProtectedInfo, so the new server GUID is written back
				// onto the caller's object, and later calls with this object refer to the created
				// resource.
				modularChassis.SetProtectedInfo("_id", newResource.Id);

				// Update initial properties
				modularChassis.OwnerNSGUID = newResource.OwnerNSGUID;
				modularChassis.CreateDate = newResource.CreateDate;
				modularChassis.CreatedBy = newResource.CreatedBy;
			}

			// Save updated data
			ResourceData data = ServiceHelper.CreateResourceDataFromResource(modularChassis);
			ArrayList dataClasses = new ArrayList();
			ArrayList rows = new ArrayList();

			if (modularChassis.AccountingInformation != null)
			{
				// A new resource sends every non-null data class, because nothing has been saved
				// for it yet. An existing one sends only the classes marked dirty, so unchanged
				// data is not rewritten.
				if (isNew || modularChassis.IsDirty("AccountingInformation"))
				{
					
					AccountingInformation resource = modularChassis.AccountingInformation;
					DataClassData classData = new DataClassData();
					
					classData.DataClassName = "AccountingInformation";
					classData.DataClassGUID =  EnumHelper.GetGuidForEnum("AccountingInformation");
					
					classData.DataRows = new DataClassRowData[]{resource.MyDataRow};
					dataClasses.Add(classData);
				}
			}
			if (modularChassis.Barcode != null)
			{
				if (isNew || modularChassis.IsDirty("Barcode"))
				{
					
					Barcode resource = modularChassis.Barcode;
					DataClassData classData = new DataClassData();
					
					classData.DataClassName = "Barcode";
					classData.DataClassGUID =  EnumHelper.GetGuidForEnum("Barcode");
					
					classData.DataRows = new DataClassRowData[]{resource.MyDataRow};
					dataClasses.Add(classData);
				}
			}
			if (modularChassis.Comment != null)
			{
				if (isNew || modularChassis.IsDirty("Comment"))
				{
					
					Comment resource = modularChassis.Comment;
					DataClassData classData = new DataClassData();
					
					classData.DataClassName = "Comment";
					classData.DataClassGUID =  EnumHelper.GetGuidForEnum("Comment");
					
					classData.DataRows = new DataClassRowData[]{resource.MyDataRow};
					dataClasses.Add(classData);
				}
			}
			if (modularChassis.CostCenterOwnership != null)
			{
                if (isNew || modularChassis.IsDirty("CostCenterOwnership"))
                {
					CostCenterOwnership[] collection = modularChassis.CostCenterOwnership;
					DataClassData cld = new DataClassData();
					
					cld.DataClassName = "CostCenterOwnership";
					cld.DataClassGUID =  EnumHelper.GetGuidForEnum("CostCenterOwnership");

					// The rows list is shared by every collection data class in this save, so it
					// must be cleared before each one is filled, or rows of one class would leak
					// into the next.
					rows.Clear();
					foreach (CostCenterOwnership resource in collection)
					{
						// Null entries are skipped, so the saved row count can be lower than the
						// array length: three entries with one null give two rows.
						if (resource != null)
						{
							rows.Add(resource.MyDataRow);
						}
					}
					
					// An empty array, unlike null, means "remove this data class": the server call
					// drops the class, and an entry with no rows is still added to the save. Null
					// skips the class entirely. Because the removal runs before SaveResource, a
					// later save failure leaves the class already removed.
					if (collection.Length == 0) 
					{
						// The class is removed at once using the chassis Id. For a new chassis
						// this is the GUID assigned above, so the call always has a valid target.
						rms.RemoveDataClassFromResource(modularChassis.Id, cld.DataClassGUID);
					} 
					else 
					{
						cld.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
					}
					dataClasses.Add(cld);
                }
			}
			if (modularChassis.CostItems != null)
			{
                if (isNew || modularChassis.IsDirty("CostItems"))
                {
					CostItems[] collection = modularChassis.CostItems;
					DataClassData cld = new DataClassData();
					
					cld.DataClassName = "CostItems";
					cld.DataClassGUID =  EnumHelper.GetGuidForEnum("CostItems");

					rows.Clear();
					foreach (CostItems resource in collection)
					{
						if (resource != null)
						{
							rows.Add(resource.MyDataRow);
						}
					}
					
					if (collection.Length == 0) 
					{
						rms.RemoveDataClassFromResource(modularChassis.Id, cld.DataClassGUID);
					} 
					else 
					{
						cld.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
					}
					dataClasses.Add(cld);
                }
			}
			if (modularChassis.Identity != null)
			{
				if (isNew || modularChassis.IsDirty("Identity"))
				{
					
					Identity resource = modularChassis.Identity;
					DataClassData classData = new DataClassData();
					
					classData.DataClassName = "Identity";
					classData.DataClassGUID =  EnumHelper.GetGuidForEnum("Identity");
					
					classData.DataRows = new DataClassRowData[]{resource.MyDataRow};
					dataClasses.Add(classData);
				}
			}
			if (modularChassis.Manufacturer != null)
			{
				if (isNew || modularChassis.IsDirty("Manufacturer"))
				{
					
					Manufacturer resource = modularChassis.Manufacturer;
					DataClassData classData = new DataClassData();
					
					classData.DataClassName = "Manufacturer";
					classData.DataClassGUID =  EnumHelper.GetGuidForEnum("Manufacturer");
					
					classData.DataRows = new DataClassRowData[]{resource.MyDataRow};
					dataClasses.Add(classData);
				}
			}
			if (modularChassis.OwnershipDetails != null)
			{
                if (isNew || modularChassis.IsDirty("OwnershipDetails"))
                {
					OwnershipDetails[] collection = modularChassis.OwnershipDetails;
					DataClassData cld = new DataClassData();
					
					cld.DataClassName = "OwnershipDetails";
					cld.DataClassGUID =  EnumHelper.GetGuidForEnum("OwnershipDetails");

					rows.Clear();
					foreach (OwnershipDetails resource in collection)
					{
						if (resource != null)
						{
							rows.Add(resource.MyDataRow);
						}
					}
					
					if (collection.Length == 0) 
					{
						rms.RemoveDataClassFromResource(modularChassis.Id, cld.DataClassGUID);
					} 
					else 
					{
						cld.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
					}
					dataClasses.Add(cld);
                }
			}
			if (modularChassis.SerialNumber != null)
			{
				if (isNew || modularChassis.IsDirty("SerialNumber"))
				{
					
					SerialNumber resource = modularChassis.SerialNumber;
					DataClassData classData = new DataClassData();
					
					classData.DataClassName = "SerialNumber";
					classData.DataClassGUID =  EnumHelper.GetGuidForEnum("SerialNumber");
					
					classData.DataRows = new DataClassRowData[]{resource.MyDataRow};
					dataClasses.Add(classData);
				}
			}

			data.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
			try
			{
				rms.SaveResource(data);
			}
			catch (Exception ex)
			{
                // The wrapping exception names the type and the Id. For a new resource this is the
                // GUID that was already assigned, so the created but unsaved resource can still be
                // traced.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "ModularChassis", modularChassis.Id), ex);
			}

			// Dirty flags are cleared only after SaveResource succeeds. If the save throws, the
			// flags stay set and a retry sends the same classes again.
			modularChassis.ClearDirtyAttributes();

			// This returns the GUID held in the resource data built before the save. For a new
			// resource it equals the Id assigned above.
			return data.ResourceGUID;

		}

		// DELETE 
		
		///<summary>
		/// Deletes an Asset resource 
		///</summary>
		public void DeleteModularChassis(LorveTra.ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteModularChassisById(modularChassis.Id, nsName, token, useHttps);
		}

		///<summary>
		/// Deletes an Asset resource 
		///</summary>
		public void DeleteModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			rms.DeleteResource(modularChassisId);
		}

		///<summary>
		/// Gets the Person or user groups who are owners of this Asset..
		/// </summary>
		public User GetUserOwnersForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetUserOwnersForModularChassisById(modularChassis.Id,  nsName, token, useHttps);

		}
		///<summary>
		/// Gets the Person or user groups who are owners of this Asset..
		/// </summary>
		public User GetUserOwnersForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
		{

			
			User[] resources = (User[])ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "UserOwnersForModularChassis", typeof(LorveTra.ModularChassis), typeof(LorveTra.User), nsName, token, useHttps);
			// If several owners are linked, only the first one returned is given back, and null
			// means no owner is linked.
			if (resources.Length > 0)
			{
				return resources[0];
			} 
			else 
			{
				return null;
			}
	
		}

		///<summary>
		/// Clears the Person or user groups who are owners of this Asset..
		/// </summary>
		public void ClearUserOwnersForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearUserOwnersForModularChassisById(modularChassis.Id,   nsName, token, useHttps);

		}
	
		///<summary>
		/// Clears the Person or user groups who are owners of this Asset..
		/// </summary>
		public void ClearUserOwnersForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the owner the getter returns is unlinked, so any other linked owners remain.
			User resource = GetUserOwnersForModularChassisById(modularChassisId,  nsName, token, useHttps);
			if (resource!= null) 
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForModularChassis"),
					modularChassisId, new Guid[]{ resource.Id });
			}
		}

		/// <summary>
		/// Sets the Person or user groups who are owners of this Asset. for the given ModularChassis
		/// </summary>
		/// <param name="modularChassis">The modularChassis being updated.</param>
		/// <param name="userOwners">The new value for the Person or user groups who are owners of this Asset..</param>
		/// <param name="token">The security token used for the method call. Returned by the Authenticate method call.</param>
		public void SetUserOwnersForModularChassis(ModularChassis modularChassis, User userOwners, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetUserOwnersForModularChassisById(modularChassis.Id, userOwners.Id, nsName, token, useHttps);

		}
		
		/// <summary>
		/// Sets the Person or user groups who are owners of this Asset. for the given ModularChassis
		/// </summary>
		/// <param name="parentId">The GUID of the modularChassis being updated.</param>
		/// <param name="childId">The GUID of the userOwners being added as a Person or user groups who are owners of this Asset..</param>
		/// <param name="token">The security token used for the method call. Returned by the Authenticate method call.</param>
		public void SetUserOwnersForModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Old owner links are removed before the new one is formed, so only the given user
			// remains as owner.
			ClearUserOwnersForModularChassisById(parentId,   nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForModularChassis"),
				parentId, new Guid[]{ childId } );

		}

		///<summary>
		/// Gets an associated assets.
		/// </summary>
		public Asset[] GetAssociatedAssetsForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetAssociatedAssetsForModularChassisById(modularChassis.Id,  nsName, token, useHttps);

		}
		///<summary>
		/// Gets an associated assets.
		/// </summary>
		public Asset[] GetAssociatedAssetsForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
		{

			
			return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "AssociatedAssetsForModularChassis", typeof(LorveTra.ModularChassis), typeof(LorveTra.Asset), nsName, token, useHttps);
			
	
		}

		///<summary>
		/// Clears an associated assets.
		/// </summary>
		public void ClearAssociatedAssetsForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearAssociatedAssetsForModularChassisById(modularChassis.Id,   nsName, token, useHttps);

		}
	
		///<summary>
		/// Clears an associated assets.
		/// </summary>
		public void ClearAssociatedAssetsForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			Asset[] resources = this.GetAssociatedAssetsForModularChassisById(modularChassisId,  nsName, token, useHttps);
			// Unlinks every associated asset in one request, and sends nothing when none are
			// linked.
			if (resources != null)
			{
				if (resources.Length > 0)
				{
					rms.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForModularChassis"),
						modularChassisId, ServiceHelper.BuildGuidsFromResources(resources));
				}
			}
		}

		/// <summary>
		/// Removes an associated assets. from the given ModularChassis
		/// </summary>
		/// <param name="associatedAssets">An Asset representing an associated assets.</param>
		/// <param name="modularChassis">The modularChassis being updated.</param>
		/// <param name="token">The security token used for the method call. Returned by the Authenticate method call.</param>
		public void RemoveAssociatedAssetsForModularChassis(Asset[] associatedAssets, ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveAssociatedAssetsForModularChassisById(ServiceHelper.BuildGuidsFromResources(associatedAssets), modularChassis.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Removes an associated assets. from the given ModularChassis
		/// </summary>
		/// <param name="associatedAssetsIds">An array of GUIDs representing an associated assets.</param>
		/// <param name="modularChassisId">The GUID of the modularChassis being updated.</param>
		/// <param name="token">The security token used for the method call. Returned by the Authenticate method call.</param>
		public void RemoveAssociatedAssetsForModularChassisById(Guid[] associatedAssetsIds, Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Null or empty input sends no request.
			if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
			{
				rms.BreakAssociation( EnumHelper.GetGuidForEnum("AssociatedAssetsForModularChassis"),
					modularChassisId, associatedAssetsIds);
			}
		}

		/// <summary>
		/// Sets an associated assets. for the given ModularChassis
		/// </summary>
		/// <param name="modularChassis">The modularChassis being updated.</param>
		/// <param name="associatedAssets">The new value for an associated assets.</param>
		/// <param name="token">The security token used for the method call. Returned by the Authenticate method call.</param>
		public void SetAssociatedAssetsForModularChassis(ModularChassis modularChassis, Asset associatedAssets, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetAssociatedAssetsForModularChassisById(modularChassis.Id, associatedAssets.Id, nsName, token, useHttps);

		}
		
		/// <summary>
		/// Sets an associated assets. for the given ModularChassis
		/// </summary>
		/// <param name="parentId">The GUID of the modularChassis being updated.</param>
		/// <param name="childId">The GUID of the associatedAssets being added as an associated assets.</param>
		/// <param name="token">The security token used for the method call. Returned by the Authenticate method call.</param>
		public void SetAssociatedAssetsForModularChassisById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Setting replaces all associated assets with the single asset given, because the
			// existing links are cleared first.
			ClearAssociatedAssetsForModularChassisById(parentId,   nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForModularChassis"),
				parentId, new Guid[]{ childId } );

		}

		///<summary>
		/// Gets the Book or schedule of this Asset's depreciation and it's projected book value..
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetBookDepreciationForModularChassisById(modularChassis.Id,  nsName, token, useHttps);

		}
		///<summary>
		/// Gets the Book or schedule of this Asset's depreciation and it's projected book value..
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForModularChassisById(global::System.Guid modularChassisId, string nsName, ProxySecurityToken token, bool useHttps)
		{

			
			DepreciationSchedule[] resources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(modularChassisId, "BookDepreciationForModularChassis", typeof(LorveTra.ModularChassis), typeof(LorveTra.DepreciationSchedule), nsName, token, useHttps);
			// If several schedules are linked, only the first is returned, and null means none is
			// linked.
			if (resources.Length > 0)
			{
				return resources[0];
			} 
			else 
			{
				return null;
			}
	
		}

		///<summary>
		/// Clears the Book or schedule of this Asset's depreciation and it's projected book value..
		/// </summary>
		public void ClearBookDepreciationForModularChassis(ModularChassis modularChassis, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The chassis is reduced to its Id, so no other field on the object matters for
			// clearing.
			ClearBookDepreciationForModularChassisById(modularChassis.Id,   nsName, token, useHttps);

		}
	
	}

} // namespace LorveTra
