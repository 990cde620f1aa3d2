/*
 * Saves a MacLicense resource and manages its links to other resources through a
 * ResourceModelService. The service is fetched from ServiceHelper on each call, using the
 * namespace name, security token and HTTPS flag. A save first creates the resource when its Id is
 * empty. It then packs each non-null data class that needs sending into one ResourceData and sends
 * it in a single SaveResource call. Each link operation comes in two overloads: one takes objects,
 * reads their Id and forwards to the ById variant that does the work.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Components.Default.Security;

namespace ElroLia
{
	public partial class ResourceService
	{
		/// <summary>
		/// Returns the ResourceGUID of the ResourceData that was sent. An empty Id means a new
		/// resource: it is created first, and every non-null data class is sent. For an existing
		/// resource, only classes whose IsDirty flag is set are sent. A class whose property is
		/// null is skipped entirely, so it is neither sent nor removed.
		/// </summary>
		public Guid SaveMacLicense(MacLicense macLicense, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// Becomes true only when the resource is created in this call. It lets every section
			// below bypass its IsDirty check, so a new resource receives all of its non-null data
			// classes whatever their dirty flags say.
			bool firstTime = false;
		
			if(macLicense.Id.Equals(Guid.Empty))
			{
				firstTime = true;
				// The Id, owner namespace, creation date and creator of the created resource are
				// copied onto the caller's object. The save below then targets the new resource,
				// and a later save of the same object sees a non-empty Id and takes the update
				// path.
				MacLicense newMacLicense = (MacLicense) ServiceHelper.CreateResource(macLicense.Name, macLicense.Description,macLicense.ParentFolderGUID, Type.GetType("ElroLia.MacLicense"),nsName, token, useHttps);
				macLicense.SetProtectedInfo("_id", newMacLicense.Id);
				macLicense.OwnerNSGUID = newMacLicense.OwnerNSGUID;
				macLicense.CreateDate = newMacLicense.CreateDate;
				macLicense.CreatedBy = newMacLicense.CreatedBy;
			}
		
			// Built only after the new Id has been copied onto the license, because the
			// ResourceData is made from the license's current state.
			ResourceData myResData = ServiceHelper.CreateResourceDataFromResource(macLicense);
			// dataClasses collects one DataClassData for each section that is sent. rows is shared
			// by the multi-row sections and cleared at the start of each one. Sharing it is
			// harmless because ArrayList.ToArray copies the rows into a new array.
			ArrayList dataClasses = new ArrayList();
			ArrayList rows = new ArrayList();
		
			DataClassData myDataClass;
		
			// This pattern is repeated for every array-valued class. Null entries are dropped, so
			// [a, null, b] is sent as two rows. An array of length zero removes the class from the
			// stored resource instead, and its DataClassData is still added with no DataRows set.
			// An array holding only nulls has a nonzero length, so it is sent with an empty
			// DataRows array rather than removed.
			if(macLicense.AssociatedDocuments != null && (firstTime || macLicense.IsDirty("AssociatedDocuments")))  
			{
				AssociatedDocuments[] myDObjArray = macLicense.AssociatedDocuments;
				myDataClass = new DataClassData();
				myDataClass.DataClassName = "AssociatedDocuments";
				// The GUID is looked up by the same string used for DataClassName, so the two
				// strings must stay identical.
				myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
				rows.Clear();
				foreach(AssociatedDocuments myDObj in myDObjArray)
				{
					if(myDObj != null)
						rows.Add(myDObj.MyDataRow);
				}
				if(myDObjArray.Length == 0)
				{
					// This call reaches the service at once, before SaveResource, so the removal
					// stands even if the save below throws.
					svc.RemoveDataClassFromResource(macLicense.Id, myDataClass.DataClassGUID);
				}
				else
					myDataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(myDataClass);
			}
		
			// Same handling as AssociatedDocuments, applied to the Audit rows.
			if(macLicense.Audit != null && (firstTime || macLicense.IsDirty("Audit")))  
			{
				Audit[] myDObjArray = macLicense.Audit;
				myDataClass = new DataClassData();
				myDataClass.DataClassName = "Audit";
				myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				rows.Clear();
				foreach(Audit myDObj in myDObjArray)
				{
					if(myDObj != null)
						rows.Add(myDObj.MyDataRow);
				}
				if(myDObjArray.Length == 0)
				{
					svc.RemoveDataClassFromResource(macLicense.Id, myDataClass.DataClassGUID);
				}
				else
					myDataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(myDataClass);
			}
		
			// Same array handling, so an empty AuthorizedCollections array removes the class from
			// the resource.
			if(macLicense.AuthorizedCollections != null && (firstTime || macLicense.IsDirty("AuthorizedCollections")))  
			{
				AuthorizedCollections[] myDObjArray = macLicense.AuthorizedCollections;
				myDataClass = new DataClassData();
				myDataClass.DataClassName = "AuthorizedCollections";
				myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AuthorizedCollections");
				rows.Clear();
				foreach(AuthorizedCollections myDObj in myDObjArray)
				{
					if(myDObj != null)
						rows.Add(myDObj.MyDataRow);
				}
				if(myDObjArray.Length == 0)
				{
					svc.RemoveDataClassFromResource(macLicense.Id, myDataClass.DataClassGUID);
				}
				else
					myDataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(myDataClass);
			}
		
			// Single-valued classes wrap their one MyDataRow in a one-element array. They have no
			// removal path, so setting such a property to null leaves the stored class unchanged.
			if(macLicense.Comment != null && (firstTime || macLicense.IsDirty("Comment")))  
			{
				Comment myDObj = macLicense.Comment;
				myDataClass = new DataClassData();
				myDataClass.DataClassName = "Comment";
				myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				myDataClass.DataRows = new DataClassRowData[]{myDObj.MyDataRow};
				dataClasses.Add(myDataClass);
			}
		
			if(macLicense.ContractDetails != null && (firstTime || macLicense.IsDirty("ContractDetails")))  
			{
				ContractDetails myDObj = macLicense.ContractDetails;
				myDataClass = new DataClassData();
				myDataClass.DataClassName = "ContractDetails";
				myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
				myDataClass.DataRows = new DataClassRowData[]{myDObj.MyDataRow};
				dataClasses.Add(myDataClass);
			}
		
			if(macLicense.InternalReference != null && (firstTime || macLicense.IsDirty("InternalReference")))  
			{
				InternalReference myDObj = macLicense.InternalReference;
				myDataClass = new DataClassData();
				myDataClass.DataClassName = "InternalReference";
				myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
				myDataClass.DataRows = new DataClassRowData[]{myDObj.MyDataRow};
				dataClasses.Add(myDataClass);
			}
		
			// Same array handling as the sections above, applied to NonInventoriedInstalls.
			if(macLicense.NonInventoriedInstalls != null && (firstTime || macLicense.IsDirty("NonInventoriedInstalls")))  
			{
				NonInventoriedInstalls[] myDObjArray = macLicense.NonInventoriedInstalls;
				myDataClass = new DataClassData();
				myDataClass.DataClassName = "NonInventoriedInstalls";
				myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("NonInventoriedInstalls");
				rows.Clear();
				foreach(NonInventoriedInstalls myDObj in myDObjArray)
				{
					if(myDObj != null)
						rows.Add(myDObj.MyDataRow);
				}
				if(myDObjArray.Length == 0)
				{
					svc.RemoveDataClassFromResource(macLicense.Id, myDataClass.DataClassGUID);
				}
				else
					myDataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(myDataClass);
			}
		
			// Single-valued like Comment: it is only ever sent, never removed.
			if(macLicense.SoftwareLicenseDetails != null && (firstTime || macLicense.IsDirty("SoftwareLicenseDetails")))  
			{
				SoftwareLicenseDetails myDObj = macLicense.SoftwareLicenseDetails;
				myDataClass = new DataClassData();
				myDataClass.DataClassName = "SoftwareLicenseDetails";
				myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseDetails");
				myDataClass.DataRows = new DataClassRowData[]{myDObj.MyDataRow};
				dataClasses.Add(myDataClass);
			}
		
			// Same array handling, applied to SoftwareLicenseSharing rows.
			if(macLicense.SoftwareLicenseSharing != null && (firstTime || macLicense.IsDirty("SoftwareLicenseSharing")))  
			{
				SoftwareLicenseSharing[] myDObjArray = macLicense.SoftwareLicenseSharing;
				myDataClass = new DataClassData();
				myDataClass.DataClassName = "SoftwareLicenseSharing";
				myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseSharing");
				rows.Clear();
				foreach(SoftwareLicenseSharing myDObj in myDObjArray)
				{
					if(myDObj != null)
						rows.Add(myDObj.MyDataRow);
				}
				if(myDObjArray.Length == 0)
				{
					svc.RemoveDataClassFromResource(macLicense.Id, myDataClass.DataClassGUID);
				}
				else
					myDataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(myDataClass);
			}
		
			// Same array handling, applied to SoftwareProducts rows.
			if(macLicense.SoftwareProducts != null && (firstTime || macLicense.IsDirty("SoftwareProducts")))  
			{
				SoftwareProducts[] myDObjArray = macLicense.SoftwareProducts;
				myDataClass = new DataClassData();
				myDataClass.DataClassName = "SoftwareProducts";
				myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareProducts");
				rows.Clear();
				foreach(SoftwareProducts myDObj in myDObjArray)
				{
					if(myDObj != null)
						rows.Add(myDObj.MyDataRow);
				}
				if(myDObjArray.Length == 0)
				{
					svc.RemoveDataClassFromResource(macLicense.Id, myDataClass.DataClassGUID);
				}
				else
					myDataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(myDataClass);
			}
		
			// Same array handling, applied to SoftwarePurchaseSearchRule rows.
			if(macLicense.SoftwarePurchaseSearchRule != null && (firstTime || macLicense.IsDirty("SoftwarePurchaseSearchRule")))  
			{
				SoftwarePurchaseSearchRule[] myDObjArray = macLicense.SoftwarePurchaseSearchRule;
				myDataClass = new DataClassData();
				myDataClass.DataClassName = "SoftwarePurchaseSearchRule";
				myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseSearchRule");
				rows.Clear();
				foreach(SoftwarePurchaseSearchRule myDObj in myDObjArray)
				{
					if(myDObj != null)
						rows.Add(myDObj.MyDataRow);
				}
				if(myDObjArray.Length == 0)
				{
					svc.RemoveDataClassFromResource(macLicense.Id, myDataClass.DataClassGUID);
				}
				else
					myDataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(myDataClass);
			}
		
			// Same array handling, applied to SoftwarePurchaseTied rows.
			if(macLicense.SoftwarePurchaseTied != null && (firstTime || macLicense.IsDirty("SoftwarePurchaseTied")))  
			{
				SoftwarePurchaseTied[] myDObjArray = macLicense.SoftwarePurchaseTied;
				myDataClass = new DataClassData();
				myDataClass.DataClassName = "SoftwarePurchaseTied";
				myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseTied");
				rows.Clear();
				foreach(SoftwarePurchaseTied myDObj in myDObjArray)
				{
					if(myDObj != null)
						rows.Add(myDObj.MyDataRow);
				}
				if(myDObjArray.Length == 0)
				{
					svc.RemoveDataClassFromResource(macLicense.Id, myDataClass.DataClassGUID);
				}
				else
					myDataClass.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
				dataClasses.Add(myDataClass);
			}
		
			// The last single-valued class. After this section, dataClasses holds exactly the
			// sections that passed their checks.
			if(macLicense.StandardContractInformation != null && (firstTime || macLicense.IsDirty("StandardContractInformation")))  
			{
				StandardContractInformation myDObj = macLicense.StandardContractInformation;
				myDataClass = new DataClassData();
				myDataClass.DataClassName = "StandardContractInformation";
				myDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
				myDataClass.DataRows = new DataClassRowData[]{myDObj.MyDataRow};
				dataClasses.Add(myDataClass);
			}
		
		// All collected classes go out in one SaveResource call. For an existing license with
		// nothing dirty, this sends an empty ClassData array.
		myResData.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));
		svc.SaveResource(myResData);
		// Dirty flags are cleared only after SaveResource returns. If the save throws, the flags
		// stay set, and a repeated call resends the same classes.
		macLicense.ClearDirtyAttributes();
		
			if(firstTime)
			{
				firstTime = true;
				myDataClass = new DataClassData();
			}
		
			// The ResourceGUID of the ResourceData is returned, not the license's Id property.
			return(myResData.ResourceGUID);
		}
		
		/// <summary>
		/// Forwards the license's Id to DeleteMacLicenseById.
		/// </summary>
		public void DeleteMacLicense(MacLicense macLicense, String nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteMacLicenseById(macLicense.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Deletes the resource with the given Id through a freshly fetched service.
		/// </summary>
		public void DeleteMacLicenseById(Guid macLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			svc.DeleteResource(macLicenseId);
			}
		
		/// <summary>
		/// Forwards the license's Id to the ById lookup.
		/// </summary>
		public SoftwarePurchase[] GetSoftwarePurchasesForMacLicense(MacLicense macLicense, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetSoftwarePurchasesForMacLicenseById(macLicense.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns every purchase linked through the SoftwarePurchasesForMacLicense relationship.
		/// Clear, Remove and Set pass the same string to GetGuidForEnum, so the strings must match
		/// or those methods would act on a different link.
		/// </summary>
		public SoftwarePurchase[] GetSoftwarePurchasesForMacLicenseById(Guid macLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (SoftwarePurchase[]) ServiceHelper.GetAssociatedResourcesForParent(macLicenseId, "SoftwarePurchasesForMacLicense", Type.GetType("ElroLia.MacLicense"), Type.GetType("ElroLia.SoftwarePurchase"), nsName, token, useHttps);
			}
		
		public void ClearSoftwarePurchasesForMacLicense(MacLicense macLicense, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearSoftwarePurchasesForMacLicenseById(macLicense.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads the current purchases and breaks all of those links in one BreakAssociation call.
		/// When the lookup finds none, no further service call is made.
		/// </summary>
		public void ClearSoftwarePurchasesForMacLicenseById(Guid macLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwarePurchase[] resources = GetSoftwarePurchasesForMacLicenseById(macLicenseId, nsName, token, useHttps);
			if(resources != null && resources.Length>0) {
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForMacLicense"), macLicenseId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		
		/// <summary>
		/// Converts the purchases to their Ids and forwards them to the ById variant.
		/// </summary>
		public void RemoveSoftwarePurchasesForMacLicense(SoftwarePurchase[] softwarePurchases, MacLicense macLicense, String nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveSoftwarePurchasesForMacLicenseById(ServiceHelper.BuildGuidsFromResources(softwarePurchases), macLicense.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the listed links and leaves any other purchases linked. A null or empty Id
		/// array does nothing.
		/// </summary>
		public void RemoveSoftwarePurchasesForMacLicenseById(Guid[] softwarePurchasesIds, Guid macLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			if(softwarePurchasesIds != null && softwarePurchasesIds.Length>0) {
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForMacLicense"), macLicenseId, softwarePurchasesIds);
			}
		}
		
		/// <summary>
		/// Links a single purchase, replacing every existing one.
		/// </summary>
		public void SetSoftwarePurchasesForMacLicense(MacLicense macLicense, SoftwarePurchase softwarePurchases, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetSoftwarePurchasesForMacLicenseById(macLicense.Id, softwarePurchases.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears every existing purchase link before forming one to childId, so a successful call
		/// leaves exactly that one purchase linked. If FormAssociation throws after the clear, the
		/// license is left with no purchases.
		/// </summary>
		public void SetSoftwarePurchasesForMacLicenseById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ClearSoftwarePurchasesForMacLicenseById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForMacLicense"), parentId, new Guid[]{childId});
			}
		
		public Location GetLocationForMacLicense(MacLicense macLicense, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetLocationForMacLicenseById(macLicense.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the first linked Location, or null when none is linked. If several are linked,
		/// only the first is returned.
		/// </summary>
		public Location GetLocationForMacLicenseById(Guid macLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			Location[] resources = (Location[]) ServiceHelper.GetAssociatedResourcesForParent(macLicenseId, "LocationForMacLicense", Type.GetType("ElroLia.MacLicense"), Type.GetType("ElroLia.Location"), nsName, token, useHttps);
			if(resources.Length > 0) {
				return resources[0];
			}
			else
				return null;
		}
		
		public void ClearLocationForMacLicense(MacLicense macLicense, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearLocationForMacLicenseById(macLicense.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the link that the getter returned. With several Locations linked, one call
		/// removes just the first of them.
		/// </summary>
		public void ClearLocationForMacLicenseById(Guid macLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			Location resource = GetLocationForMacLicenseById(macLicenseId, nsName, token, useHttps);
			if(resource != null) {
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForMacLicense"), macLicenseId, new Guid[]{resource.Id});
			}
		}
		
		public void SetLocationForMacLicense(MacLicense macLicense, Location location, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetLocationForMacLicenseById(macLicense.Id, location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clearing first, then forming the link, replaces any existing Location. The clear fetches
		/// its own service, so this method gets one from ServiceHelper twice.
		/// </summary>
		public void SetLocationForMacLicenseById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ClearLocationForMacLicenseById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("LocationForMacLicense"), parentId, new Guid[]{childId});
			}
		
		public User GetAssignedUserForMacLicense(MacLicense macLicense, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetAssignedUserForMacLicenseById(macLicense.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Same single-valued lookup as Location, for the AssignedUserForMacLicense relationship.
		/// </summary>
		public User GetAssignedUserForMacLicenseById(Guid macLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			User[] resources = (User[]) ServiceHelper.GetAssociatedResourcesForParent(macLicenseId, "AssignedUserForMacLicense", Type.GetType("ElroLia.MacLicense"), Type.GetType("ElroLia.User"), nsName, token, useHttps);
			if(resources.Length > 0) {
				return resources[0];
			}
			else
				return null;
		}
		
		public void ClearAssignedUserForMacLicense(MacLicense macLicense, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearAssignedUserForMacLicenseById(macLicense.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the link to the user returned by the getter, if there is one.
		/// </summary>
		public void ClearAssignedUserForMacLicenseById(Guid macLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			User resource = GetAssignedUserForMacLicenseById(macLicenseId, nsName, token, useHttps);
			if(resource != null) {
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForMacLicense"), macLicenseId, new Guid[]{resource.Id});
			}
		}
		
		public void SetAssignedUserForMacLicense(MacLicense macLicense, User assignedUser, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetAssignedUserForMacLicenseById(macLicense.Id, assignedUser.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clearing before linking means the new user replaces the previous one rather than joining
		/// it.
		/// </summary>
		public void SetAssignedUserForMacLicenseById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ClearAssignedUserForMacLicenseById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForMacLicense"), parentId, new Guid[]{childId});
			}
		
		public InventoryRule GetIsInstalledForMacLicense(MacLicense macLicense, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForMacLicenseById(macLicense.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the first InventoryRule linked as IsInstalled, or null when there is none.
		/// </summary>
		public InventoryRule GetIsInstalledForMacLicenseById(Guid macLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(macLicenseId, "IsInstalledForMacLicense", Type.GetType("ElroLia.MacLicense"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			if(resources.Length > 0) {
				return resources[0];
			}
			else
				return null;
		}
		
		public void ClearIsInstalledForMacLicense(MacLicense macLicense, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForMacLicenseById(macLicense.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the IsInstalled link. The IsApplicable relationship also points at
		/// InventoryRule but uses its own relationship string, so it is left alone.
		/// </summary>
		public void ClearIsInstalledForMacLicenseById(Guid macLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule resource = GetIsInstalledForMacLicenseById(macLicenseId, nsName, token, useHttps);
			if(resource != null) {
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMacLicense"), macLicenseId, new Guid[]{resource.Id});
			}
		}
		
		public void SetIsInstalledForMacLicense(MacLicense macLicense, InventoryRule isInstalled, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForMacLicenseById(macLicense.Id, isInstalled.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces the IsInstalled rule: the old link is cleared, then the new one is formed.
		/// </summary>
		public void SetIsInstalledForMacLicenseById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsInstalledForMacLicenseById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMacLicense"), parentId, new Guid[]{childId});
			}
		
		public InventoryRule GetIsApplicableForMacLicense(MacLicense macLicense, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForMacLicenseById(macLicense.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the first InventoryRule linked as IsApplicable, or null when there is none.
		/// </summary>
		public InventoryRule GetIsApplicableForMacLicenseById(Guid macLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(macLicenseId, "IsApplicableForMacLicense", Type.GetType("ElroLia.MacLicense"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			if(resources.Length > 0) {
				return resources[0];
			}
			else
				return null;
		}
		
		public void ClearIsApplicableForMacLicense(MacLicense macLicense, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForMacLicenseById(macLicense.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the IsApplicable link returned by the getter, if there is one.
		/// </summary>
		public void ClearIsApplicableForMacLicenseById(Guid macLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule resource = GetIsApplicableForMacLicenseById(macLicenseId, nsName, token, useHttps);
			if(resource != null) {
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMacLicense"), macLicenseId, new Guid[]{resource.Id});
			}
		}
		
		public void SetIsApplicableForMacLicense(MacLicense macLicense, InventoryRule isApplicable, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForMacLicenseById(macLicense.Id, isApplicable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces the IsApplicable rule the same way as the other Set methods: clear first, then
		/// link.
		/// </summary>
		public void SetIsApplicableForMacLicenseById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForMacLicenseById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForMacLicense"), parentId, new Guid[]{childId});
			}
		
		/// <summary>
		/// Forwards the license's Id to the ById variant. Unlike the other InventoryRule getters,
		/// the result here is an array.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForMacLicense(MacLicense macLicense, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForMacLicenseById(macLicense.Id, nsName, token, useHttps);
		}
	}
}
