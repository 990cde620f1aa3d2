/*
 * Extends the partial ResourceService with operations on KVMDevice resources kept by a remote
 * ResourceModelService. Those operations are a bulk fetch, save and delete, plus reading or
 * changing the device's links to users, assets, depreciation schedules, departments and locations.
 * SaveKVMDevice turns the local object into one ResourceData, with a DataClassData for each data
 * class that is new or dirty, sends it in a single SaveResource call and then clears the dirty
 * flags. Each association operation has an object form that forwards the Id and a ById form that
 * does the service work. The single-valued Set methods look up, break and then form links in that
 * order, and each ById method gets its own client from ServiceHelper.GetService.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Web;

using Alvovio.Workflow.Core.ResourceModelService7;

using JalteZa.Framework;
using JalteZa.Components.Default.Security;

namespace LorveTra {
	public partial class ResourceService {
		
		/// <summary>
		/// Passes fetchDataWith to ServiceHelper so the caller chooses which data classes come back
		/// with each device. The untyped result is then cast, which throws InvalidCastException
		/// unless the helper returns an array whose runtime type is KVMDevice[].
		/// </summary>
		public KVMDevice[] GetAllKVMDevices(KVMDeviceDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps) {
			return ((KVMDevice[])(ServiceHelper.GetAllResourcesOfType(typeof(KVMDevice), fetchDataWith, nsName, token, useHttps)));
		}
		
		/// <summary>
		/// Creates the resource on the server first when the device has no Id. It then sends the
		/// data classes and returns the resource GUID taken from the ResourceData built here.
		/// </summary>
		public Guid SaveKVMDevice(KVMDevice kVMDevice, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
			// When true, every non-null data class is sent whatever its dirty state, because a
			// newly created resource has no stored data yet.
			bool createNew = false;
			// An empty Guid marks a device that has never been saved. Any other Id is treated as
			// an existing resource and updated in place.
			if (kVMDevice.Id.Equals(Guid.Empty)) {
				createNew = true;
				// Only the name and description go into the create call. Everything else reaches
				// the server later through SaveResource.
				KVMDevice newResource = (KVMDevice)(ServiceHelper.CreateResource(kVMDevice.Name, kVMDevice.Description, typeof(KVMDevice), nsName, token, useHttps));
				// The server-assigned Id is copied in before CreateResourceDataFromResource runs,
				// so the ResourceData and any RemoveDataClassFromResource call below use the new
				// Id rather than Guid.Empty.
				kVMDevice.SetProtectedInfo("_id", ((KVMDevice)(newResource)).Id);
				kVMDevice.OwnerNSGUID  = ((KVMDevice)(newResource)).OwnerNSGUID;
				kVMDevice.CreateDate  = ((KVMDevice)(newResource)).CreateDate;
				kVMDevice.CreatedBy  = ((KVMDevice)(newResource)).CreatedBy;
			}
			// Built after the Id and creation fields are copied, so the order of these steps
			// matters for new devices.
			ResourceData res = ServiceHelper.CreateResourceDataFromResource(kVMDevice);
			global::System.Collections.ArrayList dataClasses = new global::System.Collections.ArrayList();
			// Shared scratch list for the collection-valued data classes. It is cleared before
			// each one fills it, so rows never carry over between classes.
			global::System.Collections.ArrayList cursors = new global::System.Collections.ArrayList();
			DataClassData dataClass;
			// A null data class is left out of the save altogether. Null therefore means "leave
			// unchanged", not "remove".
			if (kVMDevice.AccountingInformation != null) {
				// On an update only classes flagged by IsDirty under this exact name are sent. An
				// unchanged class costs nothing in the request.
				if (createNew || kVMDevice.IsDirty("AccountingInformation")) {
					AccountingInformation single_AccountingInformation = ((AccountingInformation)(kVMDevice.AccountingInformation));
					dataClass = new DataClassData();
					dataClass.DataClassName = "AccountingInformation";
					// The GUID is looked up from the same string used as DataClassName. The two
					// must name the same data class or the server receives mismatched name and
					// identifier.
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
					// A single-valued data class always travels as a one-row array holding the
					// object's own row.
					dataClass.DataRows = new DataClassRowData[] {
							single_AccountingInformation.MyDataRow};
					dataClasses.Add(dataClass);
				}
			}
			if (kVMDevice.Barcode != null) {
				if (createNew || kVMDevice.IsDirty("Barcode")) {
					Barcode single_Barcode = ((Barcode)(kVMDevice.Barcode));
					dataClass = new DataClassData();
					dataClass.DataClassName = "Barcode";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
					dataClass.DataRows = new DataClassRowData[] {
							single_Barcode.MyDataRow};
					dataClasses.Add(dataClass);
				}
			}
			if (kVMDevice.Comment != null) {
				if (createNew || kVMDevice.IsDirty("Comment")) {
					Comment single_Comment = ((Comment)(kVMDevice.Comment));
					dataClass = new DataClassData();
					dataClass.DataClassName = "Comment";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
					dataClass.DataRows = new DataClassRowData[] {
							single_Comment.MyDataRow};
					dataClasses.Add(dataClass);
				}
			}
			// Collection-valued class: the steps below gather one row per non-null element and
			// treat an empty array as a request to drop the class.
			if (kVMDevice.CostCenterOwnership != null) {
				if (createNew || kVMDevice.IsDirty("CostCenterOwnership")) {
					CostCenterOwnership[] array_CostCenterOwnership = ((CostCenterOwnership[])(kVMDevice.CostCenterOwnership));
					dataClass = new DataClassData();
					dataClass.DataClassName = "CostCenterOwnership";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
					// Cleared so rows gathered for an earlier collection class are not sent again
					// under this one.
					cursors.Clear();
					foreach (CostCenterOwnership row_CostCenterOwnership in array_CostCenterOwnership) {
						// Null elements are skipped, but the Length test below counts them. For
						// example, [a, null, b] sends two rows, and [null] has Length 1, so it
						// takes the else branch and sends an empty row array.
						if (row_CostCenterOwnership != null) {
							cursors.Add(row_CostCenterOwnership.MyDataRow);
						}
					}
					// An empty array removes the whole data class from the stored resource right
					// away with its own service call. That call runs before SaveResource and is
					// not undone if the save later fails.
					if (array_CostCenterOwnership.Length == 0) {
						client.RemoveDataClassFromResource(((KVMDevice)(kVMDevice)).Id, dataClass.DataClassGUID);
					} else {
						// ArrayList.ToArray copies into a new typed array, so the later
						// cursors.Clear for another class leaves these rows intact.
						dataClass.DataRows = ((DataClassRowData[])(cursors.ToArray(typeof(DataClassRowData))));

					}
					// Appended in both branches, so after a removal the save request still
					// includes this class with no rows assigned.
					dataClasses.Add(dataClass);
				}
			}
			// Same pattern as CostCenterOwnership: non-null elements become rows, and an empty
			// array removes CostItems from the resource first.
			if (kVMDevice.CostItems != null) {
				if (createNew || kVMDevice.IsDirty("CostItems")) {
					CostItems[] array_CostItems = ((CostItems[])(kVMDevice.CostItems));
					dataClass = new DataClassData();
					dataClass.DataClassName = "CostItems";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
					cursors.Clear();
					foreach (CostItems row_CostItems in array_CostItems) {
						if (row_CostItems != null) {
							cursors.Add(row_CostItems.MyDataRow);
						}
					}
					if (array_CostItems.Length == 0) {
						client.RemoveDataClassFromResource(((KVMDevice)(kVMDevice)).Id, dataClass.DataClassGUID);
					} else {
						dataClass.DataRows = ((DataClassRowData[])(cursors.ToArray(typeof(DataClassRowData))));

					}
					dataClasses.Add(dataClass);
				}
			}
			// Single-valued class handled like AccountingInformation, sent when new or dirty.
			if (kVMDevice.Identity != null) {
				if (createNew || kVMDevice.IsDirty("Identity")) {
					Identity single_Identity = ((Identity)(kVMDevice.Identity));
					dataClass = new DataClassData();
					dataClass.DataClassName = "Identity";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
					dataClass.DataRows = new DataClassRowData[] {
							single_Identity.MyDataRow};
					dataClasses.Add(dataClass);
				}
			}
			if (kVMDevice.Manufacturer != null) {
				if (createNew || kVMDevice.IsDirty("Manufacturer")) {
					Manufacturer single_Manufacturer = ((Manufacturer)(kVMDevice.Manufacturer));
					dataClass = new DataClassData();
					dataClass.DataClassName = "Manufacturer";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
					dataClass.DataRows = new DataClassRowData[] {
							single_Manufacturer.MyDataRow};
					dataClasses.Add(dataClass);
				}
			}
			if (kVMDevice.NetworkResourceDetails != null) {
				if (createNew || kVMDevice.IsDirty("NetworkResourceDetails")) {
					NetworkResourceDetails single_NetworkResourceDetails = ((NetworkResourceDetails)(kVMDevice.NetworkResourceDetails));
					dataClass = new DataClassData();
					dataClass.DataClassName = "NetworkResourceDetails";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
					dataClass.DataRows = new DataClassRowData[] {
							single_NetworkResourceDetails.MyDataRow};
					dataClasses.Add(dataClass);
				}
			}
			// Third collection-valued class, handled with the same cursor, removal and append
			// sequence as the two above.
			if (kVMDevice.OwnershipDetails != null) {
				if (createNew || kVMDevice.IsDirty("OwnershipDetails")) {
					OwnershipDetails[] array_OwnershipDetails = ((OwnershipDetails[])(kVMDevice.OwnershipDetails));
					dataClass = new DataClassData();
					dataClass.DataClassName = "OwnershipDetails";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
					cursors.Clear();
					foreach (OwnershipDetails row_OwnershipDetails in array_OwnershipDetails) {
						if (row_OwnershipDetails != null) {
							cursors.Add(row_OwnershipDetails.MyDataRow);
						}
					}
					if (array_OwnershipDetails.Length == 0) {
						client.RemoveDataClassFromResource(((KVMDevice)(kVMDevice)).Id, dataClass.DataClassGUID);
					} else {
						dataClass.DataRows = ((DataClassRowData[])(cursors.ToArray(typeof(DataClassRowData))));

					}
					dataClasses.Add(dataClass);
				}
			}
			// PowerConsumption, RackUnits and SerialNumber below are single-valued and follow the
			// one-row pattern.
			if (kVMDevice.PowerConsumption != null) {
				if (createNew || kVMDevice.IsDirty("PowerConsumption")) {
					PowerConsumption single_PowerConsumption = ((PowerConsumption)(kVMDevice.PowerConsumption));
					dataClass = new DataClassData();
					dataClass.DataClassName = "PowerConsumption";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
					dataClass.DataRows = new DataClassRowData[] {
							single_PowerConsumption.MyDataRow};
					dataClasses.Add(dataClass);
				}
			}
			if (kVMDevice.RackUnits != null) {
				if (createNew || kVMDevice.IsDirty("RackUnits")) {
					RackUnits single_RackUnits = ((RackUnits)(kVMDevice.RackUnits));
					dataClass = new DataClassData();
					dataClass.DataClassName = "RackUnits";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
					dataClass.DataRows = new DataClassRowData[] {
							single_RackUnits.MyDataRow};
					dataClasses.Add(dataClass);
				}
			}
			if (kVMDevice.SerialNumber != null) {
				if (createNew || kVMDevice.IsDirty("SerialNumber")) {
					SerialNumber single_SerialNumber = ((SerialNumber)(kVMDevice.SerialNumber));
					dataClass = new DataClassData();
					dataClass.DataClassName = "SerialNumber";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
					dataClass.DataRows = new DataClassRowData[] {
							single_SerialNumber.MyDataRow};
					dataClasses.Add(dataClass);
				}
			}
			// The array order follows the order of the if blocks above, not the order in which
			// properties became dirty.
			res.ClassData = ((DataClassData[])(dataClasses.ToArray(typeof(DataClassData))));
			try {
				// All gathered data classes go to the server in this one call. Earlier
				// RemoveDataClassFromResource calls have already taken effect by this point.
				client.SaveResource(res);
			} catch (Exception e) {
				// Wraps any failure with the resource type and Id and keeps the original exception
				// as the inner exception. For a new device the Id is already the server-assigned
				// one here.
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "KVMDevice", kVMDevice.Id), e);
			}
			// Runs only after a successful save, so a failed save leaves the dirty flags set and a
			// retry resends the same classes.
			kVMDevice.ClearDirtyAttributes();
			if (createNew) {
				createNew = true;
				dataClass = new DataClassData();
			}
			// For a new device this is the GUID that CreateResourceDataFromResource read from the
			// Id set earlier. It is not a value returned by SaveResource.
			return res.ResourceGUID;
		}
		
		public void DeleteKVMDevice(KVMDevice kVMDevice, String nsName, ProxySecurityToken token, bool useHttps) {
			// Only the Id of the passed device is used. The local object is neither changed nor
			// cleared.
			this.DeleteKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		
		public void DeleteKVMDeviceById(Guid kVMDeviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
			// Deletes by Id alone, with no lookup first.
			client.DeleteResource(kVMDeviceId);
		}
		
		public User GetUserOwnersForKVMDevice(KVMDevice kVMDevice, String nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetUserOwnersForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		
		public User GetUserOwnersForKVMDeviceById(Guid kVMDeviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			// The association is read as single-valued. Only the first associated User is
			// returned, and an empty result gives null.
			User[] items = ((User[])(ServiceHelper.GetAssociatedResourcesForParent(kVMDeviceId, "UserOwnersForKVMDevice", typeof(KVMDevice), typeof(User), nsName, token, useHttps)));
			if (items.Length > 0) {
				return items[0];
			}
			return null;
		}
		
		public void ClearUserOwnersForKVMDevice(KVMDevice kVMDevice, String nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearUserOwnersForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		
		public void ClearUserOwnersForKVMDeviceById(Guid kVMDeviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
			// Reads the current owner first, because BreakAssociation needs the child Id. When no
			// owner exists, no break call is made.
			User currentRelatedItem = this.GetUserOwnersForKVMDeviceById(kVMDeviceId, nsName, token, useHttps);
			if (currentRelatedItem != null) {
				client.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForKVMDevice"), kVMDeviceId, new Guid[] {
							currentRelatedItem.Id});
			}
		}
		
		public void SetUserOwnersForKVMDevice(KVMDevice kVMDevice, User userOwners, String nsName, ProxySecurityToken token, bool useHttps) {
			this.SetUserOwnersForKVMDeviceById(kVMDevice.Id, userOwners.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clearing before forming keeps at most one user owner linked through this path. The steps
		/// cost a lookup, a possible break and a form call, so three round trips when an owner is
		/// already set.
		/// </summary>
		public void SetUserOwnersForKVMDeviceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearUserOwnersForKVMDeviceById(parentId, nsName, token, useHttps);
			client.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForKVMDevice"), parentId, new Guid[] {
						childId});
		}
		
		public Asset[] GetAssociatedAssetsForKVMDevice(KVMDevice kVMDevice, String nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetAssociatedAssetsForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		
		public Asset[] GetAssociatedAssetsForKVMDeviceById(Guid kVMDeviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			// Multi-valued association: all associated assets come back, unlike the single-valued
			// getters that keep only the first.
			return ((Asset[])(ServiceHelper.GetAssociatedResourcesForParent(kVMDeviceId, "AssociatedAssetsForKVMDevice", typeof(KVMDevice), typeof(Asset), nsName, token, useHttps)));
		}
		
		public void ClearAssociatedAssetsForKVMDevice(KVMDevice kVMDevice, String nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearAssociatedAssetsForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		
		public void ClearAssociatedAssetsForKVMDeviceById(Guid kVMDeviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
			Asset[] currentRelatedItems = this.GetAssociatedAssetsForKVMDeviceById(kVMDeviceId, nsName, token, useHttps);
			if ((currentRelatedItems != null) && (currentRelatedItems.Length > 0)) {
				// Breaks every current asset link in one call, using the Ids that
				// BuildGuidsFromResources collects from the fetched assets.
				client.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForKVMDevice"), kVMDeviceId, ((Guid[])(ServiceHelper.BuildGuidsFromResources(currentRelatedItems))));
			}
		}
		
		public void RemoveAssociatedAssetsForKVMDevice(Asset[] associatedAssets, KVMDevice kVMDevice, String nsName, ProxySecurityToken token, bool useHttps) {
			// Converts the asset objects to Ids and delegates, so only the listed assets are
			// unlinked and any others stay linked.
			this.RemoveAssociatedAssetsForKVMDeviceById(((Guid[])(ServiceHelper.BuildGuidsFromResources(associatedAssets))), kVMDevice.Id, nsName, token, useHttps);
		}
		
		public void RemoveAssociatedAssetsForKVMDeviceById(Guid[] associatedAssetsIds, Guid kVMDeviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty Id list makes no service call at all.
			if ((associatedAssetsIds != null) && (associatedAssetsIds.Length > 0)) {
				client.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForKVMDevice"), kVMDeviceId, associatedAssetsIds);
			}
		}
		
		public void SetAssociatedAssetsForKVMDevice(KVMDevice kVMDevice, Asset associatedAssets, String nsName, ProxySecurityToken token, bool useHttps) {
			this.SetAssociatedAssetsForKVMDeviceById(kVMDevice.Id, associatedAssets.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears all existing asset links before forming the one new link, so after this call the
		/// device has exactly that one asset associated, not one more than before.
		/// </summary>
		public void SetAssociatedAssetsForKVMDeviceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearAssociatedAssetsForKVMDeviceById(parentId, nsName, token, useHttps);
			client.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForKVMDevice"), parentId, new Guid[] {
						childId});
		}
		
		public DepreciationSchedule GetBookDepreciationForKVMDevice(KVMDevice kVMDevice, String nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetBookDepreciationForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		
		public DepreciationSchedule GetBookDepreciationForKVMDeviceById(Guid kVMDeviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			// Book and custom depreciation both return DepreciationSchedule. They are told apart
			// only by the association name passed here, so that string decides which schedule is
			// read.
			DepreciationSchedule[] items = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(kVMDeviceId, "BookDepreciationForKVMDevice", typeof(KVMDevice), typeof(DepreciationSchedule), nsName, token, useHttps)));
			if (items.Length > 0) {
				return items[0];
			}
			return null;
		}
		
		public void ClearBookDepreciationForKVMDevice(KVMDevice kVMDevice, String nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearBookDepreciationForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the first schedule the getter returns, matching the single-valued reading of
		/// this association.
		/// </summary>
		public void ClearBookDepreciationForKVMDeviceById(Guid kVMDeviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule currentRelatedItem = this.GetBookDepreciationForKVMDeviceById(kVMDeviceId, nsName, token, useHttps);
			if (currentRelatedItem != null) {
				client.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForKVMDevice"), kVMDeviceId, new Guid[] {
							currentRelatedItem.Id});
			}
		}
		
		public void SetBookDepreciationForKVMDevice(KVMDevice kVMDevice, DepreciationSchedule bookDepreciation, String nsName, ProxySecurityToken token, bool useHttps) {
			this.SetBookDepreciationForKVMDeviceById(kVMDevice.Id, bookDepreciation.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces any current book depreciation schedule with the given one by clearing first and
		/// then forming the link.
		/// </summary>
		public void SetBookDepreciationForKVMDeviceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearBookDepreciationForKVMDeviceById(parentId, nsName, token, useHttps);
			client.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForKVMDevice"), parentId, new Guid[] {
						childId});
		}
		
		public Department GetDepartmentOwnersForKVMDevice(KVMDevice kVMDevice, String nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetDepartmentOwnersForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Department ownership is read the same way as user ownership: the first associated
		/// Department, or null when there is none.
		/// </summary>
		public Department GetDepartmentOwnersForKVMDeviceById(Guid kVMDeviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			Department[] items = ((Department[])(ServiceHelper.GetAssociatedResourcesForParent(kVMDeviceId, "DepartmentOwnersForKVMDevice", typeof(KVMDevice), typeof(Department), nsName, token, useHttps)));
			if (items.Length > 0) {
				return items[0];
			}
			return null;
		}
		
		public void ClearDepartmentOwnersForKVMDevice(KVMDevice kVMDevice, String nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearDepartmentOwnersForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		
		public void ClearDepartmentOwnersForKVMDeviceById(Guid kVMDeviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
			Department currentRelatedItem = this.GetDepartmentOwnersForKVMDeviceById(kVMDeviceId, nsName, token, useHttps);
			if (currentRelatedItem != null) {
				client.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForKVMDevice"), kVMDeviceId, new Guid[] {
							currentRelatedItem.Id});
			}
		}
		
		public void SetDepartmentOwnersForKVMDevice(KVMDevice kVMDevice, Department departmentOwners, String nsName, ProxySecurityToken token, bool useHttps) {
			this.SetDepartmentOwnersForKVMDeviceById(kVMDevice.Id, departmentOwners.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The clear step runs before forming the new link, so a department already linked is
		/// unlinked even when childId is the same department.
		/// </summary>
		public void SetDepartmentOwnersForKVMDeviceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearDepartmentOwnersForKVMDeviceById(parentId, nsName, token, useHttps);
			client.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForKVMDevice"), parentId, new Guid[] {
						childId});
		}
		
		public DepreciationSchedule GetCustomDepreciationForKVMDevice(KVMDevice kVMDevice, String nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetCustomDepreciationForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Uses the CustomDepreciationForKVMDevice association, separate from book depreciation,
		/// though both point at DepreciationSchedule resources.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForKVMDeviceById(Guid kVMDeviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			DepreciationSchedule[] items = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(kVMDeviceId, "CustomDepreciationForKVMDevice", typeof(KVMDevice), typeof(DepreciationSchedule), nsName, token, useHttps)));
			if (items.Length > 0) {
				return items[0];
			}
			return null;
		}
		
		public void ClearCustomDepreciationForKVMDevice(KVMDevice kVMDevice, String nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearCustomDepreciationForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		
		public void ClearCustomDepreciationForKVMDeviceById(Guid kVMDeviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule currentRelatedItem = this.GetCustomDepreciationForKVMDeviceById(kVMDeviceId, nsName, token, useHttps);
			if (currentRelatedItem != null) {
				client.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForKVMDevice"), kVMDeviceId, new Guid[] {
							currentRelatedItem.Id});
			}
		}
		
		public void SetCustomDepreciationForKVMDevice(KVMDevice kVMDevice, DepreciationSchedule customDepreciation, String nsName, ProxySecurityToken token, bool useHttps) {
			this.SetCustomDepreciationForKVMDeviceById(kVMDevice.Id, customDepreciation.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Same clear-then-form sequence as the book depreciation setter, applied to the custom
		/// association name.
		/// </summary>
		public void SetCustomDepreciationForKVMDeviceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearCustomDepreciationForKVMDeviceById(parentId, nsName, token, useHttps);
			client.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForKVMDevice"), parentId, new Guid[] {
						childId});
		}
		
		public Location GetLocationForKVMDevice(KVMDevice kVMDevice, String nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetLocationForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The location is read as single-valued: the first associated Location, or null.
		/// </summary>
		public Location GetLocationForKVMDeviceById(Guid kVMDeviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			Location[] items = ((Location[])(ServiceHelper.GetAssociatedResourcesForParent(kVMDeviceId, "LocationForKVMDevice", typeof(KVMDevice), typeof(Location), nsName, token, useHttps)));
			if (items.Length > 0) {
				return items[0];
			}
			return null;
		}
		
		public void ClearLocationForKVMDevice(KVMDevice kVMDevice, String nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearLocationForKVMDeviceById(kVMDevice.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Looks up the current location and breaks that one link. A device with no location makes
		/// no break call.
		/// </summary>
		public void ClearLocationForKVMDeviceById(Guid kVMDeviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
			Location currentRelatedItem = this.GetLocationForKVMDeviceById(kVMDeviceId, nsName, token, useHttps);
			if (currentRelatedItem != null) {
				client.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForKVMDevice"), kVMDeviceId, new Guid[] {
							currentRelatedItem.Id});
			}
		}
	}
}
