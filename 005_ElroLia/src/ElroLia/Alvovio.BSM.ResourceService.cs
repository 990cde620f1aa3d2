using System;
using System.Web.Services.Protocols;
using System.Collections;
using System.Runtime.CompilerServices;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
public partial class ResourceService
{
	/// <summary>
	/// Get the User that represents the assignedUser
	/// </summary>
	/// <param name="virtualLicenseAgreementId">The VirtualLicenseAgreement</param>
	/// <returns>Returns a User object</returns>
	public User GetAssignedUserForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId,string nsName,ProxySecurityToken token,bool useHttps)
	{
		// Single-valued relation: only the first associated User is returned, and null when there
		// is none. The order comes from the server.
		User[] arrAssignedUser = (User[])ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "AssignedUserForVirtualLicenseAgreement", typeof(VirtualLicenseAgreement), typeof(User),nsName,token,useHttps);
		if (arrAssignedUser.Length>0)
		{
			return arrAssignedUser[0];
		}
		else
		{
			return null;
		}
	}
	/// <summary>
	/// This method clears the AssignedUser relation for the VirtualLicenseAgreement
	/// </summary>
	/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement whose AssignedUser relation needs to be cleared</param>
	public void ClearAssignedUserForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement,string nsName,ProxySecurityToken token,bool useHttps)
	{
		// Throws NullReferenceException when virtualLicenseAgreement is null, since Id is read
		// before any service call.
		ClearAssignedUserForVirtualLicenseAgreementById(virtualLicenseAgreement.Id,nsName,token,useHttps);
	}

	/// <summary>
	/// This method clears the AssignedUser relation for the VirtualLicenseAgreement
	/// </summary>
	/// <param name="virtualLicenseAgreementId">ID of the VirtualLicenseAgreement whose AssignedUser relation needs to be cleared</param>
	public void ClearAssignedUserForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId,string nsName,ProxySecurityToken token,bool useHttps)
	{
		ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token,useHttps);
		User assignedUser = GetAssignedUserForVirtualLicenseAgreementById(virtualLicenseAgreementId,nsName,token,useHttps);

		if (assignedUser != null)
		{
			// Only the link returned by the getter, the first one, is broken. If the server holds
			// several AssignedUser links, the rest remain.
			resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForVirtualLicenseAgreement"), virtualLicenseAgreementId, new Guid[] { assignedUser.Id });
		}
	}



	/// <summary>
	/// Set the AssignedUser for a VirtualLicenseAgreement Instance
	/// </summary>
	/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement for which the AssignedUser relation needs to be set</param>
	/// <param name="assignedUser">The User which needs to be assigned as an AssignedUser</param>
	public void SetAssignedUserForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, User assignedUser,string nsName,ProxySecurityToken token,bool useHttps)
	{
		// Both arguments are dereferenced, so a null agreement or a null user throws before
		// anything is cleared.
		SetAssignedUserForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, assignedUser.Id,nsName,token,useHttps);
	}

	/// <summary>
	/// Set the AssignedUser for a VirtualLicenseAgreement Instance
	/// </summary>
	/// <param name="parentId">The ID of the VirtualLicenseAgreement Instance for which the AssignedUser relation needs to be set</param>
	/// <param name="childId">The ID of the User which needs to be assigned as an AssignedUser</param>
	public void SetAssignedUserForVirtualLicenseAgreementById(Guid parentId, Guid childId,string nsName,ProxySecurityToken token,bool useHttps)
	{
		ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token,useHttps);

		// Clear then form, so at most one AssignedUser link is left from this call. The two steps
		// are separate service calls: if FormAssociation fails, the old link is already gone and
		// no new one exists.
		ClearAssignedUserForVirtualLicenseAgreementById(parentId,nsName,token,useHttps);
		//Then do a form association.
		resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForVirtualLicenseAgreement"), parentId, new Guid[] { childId });
	} 

	/// <summary>
	/// Returns InventoryRule object that represents this object in the IsInstalled relationship
	/// </summary>
	/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement</param>
	/// <returns>Returns a InventoryRule object</returns>
	public InventoryRule GetIsInstalledForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement,string nsName,ProxySecurityToken token,bool useHttps)
	{
		return GetIsInstalledForVirtualLicenseAgreementById(virtualLicenseAgreement.Id,nsName,token,useHttps);
	}
	/// <summary>
	/// Returns InventoryRule object that represents this object in the IsInstalled relationship
	/// </summary>
	/// <param name="virtualLicenseAgreementId">The VirtualLicenseAgreementId</param>
	/// <returns>Returns a InventoryRule object</returns>
	public InventoryRule GetIsInstalledForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId,string nsName,ProxySecurityToken token,bool useHttps)
	{
		// Returns only the first associated InventoryRule, or null when none exists.
		InventoryRule[] arrIsInstalled = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "IsInstalledForVirtualLicenseAgreement", typeof(VirtualLicenseAgreement), typeof(InventoryRule),nsName,token,useHttps);
		if (arrIsInstalled.Length>0)
		{
			return arrIsInstalled[0];
		}
		else
		{
			return null;
		}
	}
	/// <summary>
	/// This method clears the IsInstalled relation for the VirtualLicenseAgreement
	/// </summary>
	/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement whose IsInstalled relation needs to be cleared</param>
	public void ClearIsInstalledForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement,string nsName,ProxySecurityToken token,bool useHttps)
	{
		ClearIsInstalledForVirtualLicenseAgreementById(virtualLicenseAgreement.Id,nsName,token,useHttps);
	}

	/// <summary>
	/// This method clears the IsInstalled relation for the VirtualLicenseAgreement
	/// </summary>
	/// <param name="virtualLicenseAgreementId">ID of the VirtualLicenseAgreement whose IsInstalled relation needs to be cleared</param>
	public void ClearIsInstalledForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId,string nsName,ProxySecurityToken token,bool useHttps)
	{
		ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token,useHttps);
		InventoryRule isInstalled = GetIsInstalledForVirtualLicenseAgreementById(virtualLicenseAgreementId,nsName,token,useHttps);

		if (isInstalled != null)
		{
			// Breaks just the single rule found by the getter. Any further IsInstalled links are
			// kept.
			resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVirtualLicenseAgreement"), virtualLicenseAgreementId, new Guid[] { isInstalled.Id });
		}
	}



	/// <summary>
	/// Set the IsInstalled for a VirtualLicenseAgreement Instance
	/// </summary>
	/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement for which the IsInstalled relation needs to be set</param>
	/// <param name="isInstalled">The InventoryRule which needs to be formed with a IsInstalled</param>
	public void SetIsInstalledForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, InventoryRule isInstalled,string nsName,ProxySecurityToken token,bool useHttps)
	{
		SetIsInstalledForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, isInstalled.Id,nsName,token,useHttps);
	}

	/// <summary>
	/// Set the IsInstalled for a VirtualLicenseAgreement Instance
	/// </summary>
	/// <param name="parentId">The ID of the VirtualLicenseAgreement Instance for which the IsInstalled relation needs to be set</param>
	/// <param name="childId">The ID of the InventoryRule which needs to be assigned as an IsInstalled</param>
	public void SetIsInstalledForVirtualLicenseAgreementById(Guid parentId, Guid childId,string nsName,ProxySecurityToken token,bool useHttps)
	{
		ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token,useHttps);

		// Clears the existing link before forming the new one. A failure between these two calls
		// leaves the relation empty.
		ClearIsInstalledForVirtualLicenseAgreementById(parentId,nsName,token,useHttps);
		//Then do a form association.
		resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVirtualLicenseAgreement"), parentId, new Guid[] { childId });
	} 

	/// <summary>
	/// Returns InventoryRule object that represents this object in the IsApplicable relationship
	/// </summary>
	/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement</param>
	/// <returns>Returns a InventoryRule object</returns>
	public InventoryRule GetIsApplicableForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement,string nsName,ProxySecurityToken token,bool useHttps)
	{
		return GetIsApplicableForVirtualLicenseAgreementById(virtualLicenseAgreement.Id,nsName,token,useHttps);
	}
	/// <summary>
	/// Returns InventoryRule object that represents this object in the IsApplicable relationship
	/// </summary>
	/// <param name="virtualLicenseAgreementId">The VirtualLicenseAgreementId</param>
	/// <returns>Returns a InventoryRule object</returns>
	public InventoryRule GetIsApplicableForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId,string nsName,ProxySecurityToken token,bool useHttps)
	{
		// Returns only the first associated InventoryRule, or null when none exists.
		InventoryRule[] arrIsApplicable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "IsApplicableForVirtualLicenseAgreement", typeof(VirtualLicenseAgreement), typeof(InventoryRule),nsName,token,useHttps);
		if (arrIsApplicable.Length>0)
		{
			return arrIsApplicable[0];
		}
		else
		{
			return null;
		}
	}
	/// <summary>
	/// This method clears the IsApplicable relation for the VirtualLicenseAgreement
	/// </summary>
	/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement whose IsApplicable relation needs to be cleared</param>
	public void ClearIsApplicableForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement,string nsName,ProxySecurityToken token,bool useHttps)
	{
		ClearIsApplicableForVirtualLicenseAgreementById(virtualLicenseAgreement.Id,nsName,token,useHttps);
	}

	/// <summary>
	/// This method clears the IsApplicable relation for the VirtualLicenseAgreement
	/// </summary>
	/// <param name="virtualLicenseAgreementId">ID of the VirtualLicenseAgreement whose IsApplicable relation needs to be cleared</param>
	public void ClearIsApplicableForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId,string nsName,ProxySecurityToken token,bool useHttps)
	{
		ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token,useHttps);
		InventoryRule isApplicable = GetIsApplicableForVirtualLicenseAgreementById(virtualLicenseAgreementId,nsName,token,useHttps);

		if (isApplicable != null)
		{
			// Breaks just the single rule found by the getter. Any further IsApplicable links are
			// kept.
			resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVirtualLicenseAgreement"), virtualLicenseAgreementId, new Guid[] { isApplicable.Id });
		}
	}



	/// <summary>
	/// Set the IsApplicable for a VirtualLicenseAgreement Instance
	/// </summary>
	/// <param name="virtualLicenseAgreement">The VirtualLicenseAgreement for which the IsApplicable relation needs to be set</param>
	/// <param name="isApplicable">The InventoryRule which needs to be formed with a IsApplicable</param>
	public void SetIsApplicableForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, InventoryRule isApplicable,string nsName,ProxySecurityToken token,bool useHttps)
	{
		SetIsApplicableForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, isApplicable.Id,nsName,token,useHttps);
	}

	/// <summary>
	/// Set the IsApplicable for a VirtualLicenseAgreement Instance
	/// </summary>
	/// <param name="parentId">The ID of the VirtualLicenseAgreement Instance for which the IsApplicable relation needs to be set</param>
	/// <param name="childId">The ID of the InventoryRule which needs to be assigned as an IsApplicable</param>
	public void SetIsApplicableForVirtualLicenseAgreementById(Guid parentId, Guid childId,string nsName,ProxySecurityToken token,bool useHttps)
	{
		ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token,useHttps);

		// Clears the existing link before forming the new one. A failure between these two calls
		// leaves the relation empty.
		ClearIsApplicableForVirtualLicenseAgreementById(parentId,nsName,token,useHttps);
		//Then do a form association.
		resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVirtualLicenseAgreement"), parentId, new Guid[] { childId });
	} 

	/// <summary>
	/// Get collection of DefaultPackageRule objects associated with the VirtualLicenseAgreement
	/// </summary>
	/// <returns>Collection of DefaultPackageRule object</returns>
	public InventoryRule[] GetDefaultPackageRuleForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement,string nsName,ProxySecurityToken token,bool useHttps)
	{
		return GetDefaultPackageRuleForVirtualLicenseAgreementById(virtualLicenseAgreement.Id,nsName,token,useHttps);
	}


	/// <summary>
	/// Get collection of DefaultPackageRule objects associated with the VirtualLicenseAgreement
	/// </summary>
	/// <returns>Collection of DefaultPackageRule object</returns>
	public InventoryRule[] GetDefaultPackageRuleForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId,string nsName,ProxySecurityToken token,bool useHttps)
	{
		// Multi-valued relation: all associated rules are returned, not just the first.
		return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "DefaultPackageRuleForVirtualLicenseAgreement", typeof(VirtualLicenseAgreement), typeof(InventoryRule),nsName,token,useHttps); 
	}


	/// <summary>
	/// Clears DefaultPackageRuleForVirtualLicenseAgreement relation
	/// </summary>
	public void ClearDefaultPackageRuleForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement,string nsName,ProxySecurityToken token,bool useHttps)
	{
		ClearDefaultPackageRuleForVirtualLicenseAgreementById(virtualLicenseAgreement.Id,nsName,token,useHttps);
	}

	/// <summary>
	/// Clears DefaultPackageRuleForVirtualLicenseAgreement relation
	/// </summary>
	public void ClearDefaultPackageRuleForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId,string nsName,ProxySecurityToken token,bool useHttps)
	{
		ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token,useHttps);
		InventoryRule[] arrDefaultPackageRule = GetDefaultPackageRuleForVirtualLicenseAgreementById(virtualLicenseAgreementId,nsName,token,useHttps);
	
		// The null check guards the cast result. An empty result makes no BreakAssociation call.
		if (arrDefaultPackageRule != null && arrDefaultPackageRule.Length > 0)
		{
			// Unlike the single-valued relations, every associated rule is broken in one call.
			resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForVirtualLicenseAgreement"), virtualLicenseAgreementId, ServiceHelper.BuildGuidsFromResources(arrDefaultPackageRule));

		}
	}
	
	/// <summary>
	/// Remove one or more associations for the DefaultPackageRuleForVirtualLicenseAgreement relationship
	/// </summary>
	public void RemoveDefaultPackageRuleForVirtualLicenseAgreement(InventoryRule[] defaultPackageRule, VirtualLicenseAgreement virtualLicenseAgreement,string nsName,ProxySecurityToken token,bool useHttps)
	{
		// Converts the rule objects to ids. A null defaultPackageRule array is passed into
		// BuildGuidsFromResources, and its handling depends on that helper.
		RemoveDefaultPackageRuleForVirtualLicenseAgreementById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), virtualLicenseAgreement.Id,nsName,token,useHttps);
	}

	/// <summary>
	/// Remove one or more associations for the DefaultPackageRuleForVirtualLicenseAgreement relationship
	/// </summary>
	public void RemoveDefaultPackageRuleForVirtualLicenseAgreementById(Guid[] defaultPackageRuleIds, Guid virtualLicenseAgreementId,string nsName,ProxySecurityToken token,bool useHttps)
	{
		ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token,useHttps);
	
		// A null or empty id array is a no-op and sends no request, although the service proxy has
		// already been obtained above.
		if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
		{
			resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForVirtualLicenseAgreement"), virtualLicenseAgreementId, defaultPackageRuleIds);
		}
	}

	
	/// <summary>
	/// Create a new association for the DefaultPackageRuleForVirtualLicenseAgreement relationship (this replaces all other relationships of the same type)
	/// </summary>
	public void SetDefaultPackageRuleForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, InventoryRule defaultPackageRule,string nsName,ProxySecurityToken token,bool useHttps)
	{
		SetDefaultPackageRuleForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, defaultPackageRule.Id,nsName,token,useHttps);
	}

	/// <summary>
	/// Create a new association for the DefaultPackageRuleForVirtualLicenseAgreement relationship (this replaces all other relationships of the same type)
	/// </summary>
	public void SetDefaultPackageRuleForVirtualLicenseAgreementById(Guid parentId, Guid childId,string nsName,ProxySecurityToken token,bool useHttps)
	{
		ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token,useHttps);

		// Removes every existing DefaultPackageRule link, so after this call the agreement has
		// exactly the one rule given. This step is not atomic with the FormAssociation call that
		// follows.
		ClearDefaultPackageRuleForVirtualLicenseAgreementById(parentId,nsName,token,useHttps);
		//Then do a form association.
		resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForVirtualLicenseAgreement"), parentId, new Guid[] { childId });
	}

	/// <summary>
	/// Get objects based on the type and ids 
	/// </summary>
	/// <param name="ids">Ids of the VirtualMachine objects</param>
	/// <returns>VirtualMachine objects</returns>
	public VirtualMachine[] GetVirtualMachineByIds(Guid[] ids, VirtualMachineDataClasses[] fetchDataWith,string nsName,ProxySecurityToken token,bool useHttps)
	{
		// The fetchDataWith array selects which data classes are loaded. Classes not requested
		// stay null on the returned objects, and a later save skips them.
		return (VirtualMachine[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(VirtualMachine),nsName,token,useHttps);
	}

	/// <summary>
	/// Get all objects of a given type
	/// </summary>
	/// <returns>List of VirtualMachine object</returns>
	public VirtualMachine[] GetAllVirtualMachines(VirtualMachineDataClasses[] fetchDataWith,string nsName,ProxySecurityToken token,bool useHttps)
	{
		// Loads every VirtualMachine in one call. Pass only the data classes needed, to keep the
		// response small.
		return (VirtualMachine[])ServiceHelper.GetAllResourcesOfType(typeof(VirtualMachine), fetchDataWith,nsName,token,useHttps);
	}

	/// <summary>
	/// Saves a VirtualMachine and returns its resource GUID. A Guid.Empty Id means the machine is
	/// new: a resource record is created first and its id is written back into the passed object.
	/// Each data class is sent only when its property is non-null and either the machine is new or
	/// the class is marked dirty, so an unchanged class is left as stored.
	/// </summary>
	public Guid SaveVirtualMachine(VirtualMachine virtualMachine,string nsName,ProxySecurityToken token,bool useHttps)
	{
        bool isNewResource = false;
		ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token,useHttps);
		Guid virtualMachineId = virtualMachine.Id;

		// Guid.Empty is the only signal for a new resource. Any other Id, even one that no longer
		// exists on the server, is treated as an update.
		if (virtualMachineId.Equals(Guid.Empty))
		{
			// For a new resource, every non-null data class is sent whatever its dirty state,
			// since nothing is stored yet to compare with.
			isNewResource = true; 
            // The resource is created up front so that an id exists before the data classes are
            // built. If SaveResource later fails, this created resource is still left on the
            // server.
            VirtualMachine tmpVirtualMachine = (VirtualMachine)ServiceHelper.CreateResource(virtualMachine.Name, virtualMachine.Description, virtualMachine.ParentFolderGUID, typeof(VirtualMachine),nsName,token,useHttps);
			// The id is set through SetProtectedInfo because the Id property is not written
			// directly here. The server-assigned owner and creation fields are then copied so the
			// object matches the created record.
			virtualMachine.SetProtectedInfo("_id", tmpVirtualMachine.Id);
			virtualMachine.OwnerNSGUID = tmpVirtualMachine.OwnerNSGUID;
			virtualMachine.CreateDate = tmpVirtualMachine.CreateDate;
			virtualMachine.CreatedBy = tmpVirtualMachine.CreatedBy;
		}
		// This is built after the id has been assigned, so for a new machine the resource data
		// carries the created id and not Guid.Empty.
		ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(virtualMachine);

		ArrayList dataClassArray = new ArrayList();
		// One list is reused by every multi-row data class. It must be cleared before each use, or
		// rows from one class would leak into the next.
		ArrayList rowArray = new ArrayList();
		DataClassData currentDataClass;

		if (virtualMachine.AccountingInformation != null && (isNewResource || virtualMachine.IsDirty("AccountingInformation")))
		{
			AccountingInformation accountingInformation = (AccountingInformation)virtualMachine.AccountingInformation;
			currentDataClass = new DataClassData();
			currentDataClass.DataClassName = "AccountingInformation";
			currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
			currentDataClass.DataRows = new DataClassRowData[] { accountingInformation.MyDataRow };
			dataClassArray.Add(currentDataClass);
		}
		if (virtualMachine.Audit != null && (isNewResource || virtualMachine.IsDirty("Audit")))
		{
			Audit[] audit = (Audit[])virtualMachine.Audit;
			currentDataClass = new DataClassData();
			currentDataClass.DataClassName = "Audit";
			currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

			// Cleared here because an earlier class in this method may have filled the shared
			// list.
			rowArray.Clear();
			foreach(Audit obj in audit)
			{
                // Null entries are skipped. An array holding only nulls therefore gives an empty
                // DataRows array, not a call to RemoveDataClassFromResource, because the test
                // below looks at the array length and not at the row count.
                if(obj !=null)
                    rowArray.Add(obj.MyDataRow);
			}
			// An empty, non-null array means the class should be removed from the resource. That
			// removal is sent at once as its own call, before SaveResource. The class entry is
			// still added below, with DataRows left unset.
			if(audit.Length == 0)
			{
				resourceModelService.RemoveDataClassFromResource(virtualMachine.Id, currentDataClass.DataClassGUID);
			}
			else
			{
			currentDataClass.DataRows = (DataClassRowData[])rowArray.ToArray(typeof(DataClassRowData));
			}
			dataClassArray.Add(currentDataClass);
		}
		if (virtualMachine.Comment != null && (isNewResource || virtualMachine.IsDirty("Comment")))
		{
			Comment comment = (Comment)virtualMachine.Comment;
			currentDataClass = new DataClassData();
			currentDataClass.DataClassName = "Comment";
			currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
			currentDataClass.DataRows = new DataClassRowData[] { comment.MyDataRow };
			dataClassArray.Add(currentDataClass);
		}
		if (virtualMachine.CostCenterOwnership != null && (isNewResource || virtualMachine.IsDirty("CostCenterOwnership")))
		{
			CostCenterOwnership[] costCenterOwnership = (CostCenterOwnership[])virtualMachine.CostCenterOwnership;
			currentDataClass = new DataClassData();
			currentDataClass.DataClassName = "CostCenterOwnership";
			currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");

			// Same pattern as Audit: clear the shared list, skip null entries, and remove the data
			// class when the array is empty.
			rowArray.Clear();
			foreach(CostCenterOwnership obj in costCenterOwnership)
			{
                if(obj !=null)
                    rowArray.Add(obj.MyDataRow);
			}
			if(costCenterOwnership.Length == 0)
			{
				resourceModelService.RemoveDataClassFromResource(virtualMachine.Id, currentDataClass.DataClassGUID);
			}
			else
			{
			currentDataClass.DataRows = (DataClassRowData[])rowArray.ToArray(typeof(DataClassRowData));
			}
			dataClassArray.Add(currentDataClass);
		}
		if (virtualMachine.CostItems != null && (isNewResource || virtualMachine.IsDirty("CostItems")))
		{
			CostItems[] costItems = (CostItems[])virtualMachine.CostItems;
			currentDataClass = new DataClassData();
			currentDataClass.DataClassName = "CostItems";
			currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");

			// Same pattern as Audit: clear the shared list, skip null entries, and remove the data
			// class when the array is empty.
			rowArray.Clear();
			foreach(CostItems obj in costItems)
			{
                if(obj !=null)
                    rowArray.Add(obj.MyDataRow);
			}
			if(costItems.Length == 0)
			{
				resourceModelService.RemoveDataClassFromResource(virtualMachine.Id, currentDataClass.DataClassGUID);
			}
			else
			{
			currentDataClass.DataRows = (DataClassRowData[])rowArray.ToArray(typeof(DataClassRowData));
			}
			dataClassArray.Add(currentDataClass);
		}
		if (virtualMachine.Identity != null && (isNewResource || virtualMachine.IsDirty("Identity")))
		{
			Identity identity = (Identity)virtualMachine.Identity;
			currentDataClass = new DataClassData();
			currentDataClass.DataClassName = "Identity";
			currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
			currentDataClass.DataRows = new DataClassRowData[] { identity.MyDataRow };
			dataClassArray.Add(currentDataClass);
		}
		if (virtualMachine.Manufacturer != null && (isNewResource || virtualMachine.IsDirty("Manufacturer")))
		{
			Manufacturer manufacturer = (Manufacturer)virtualMachine.Manufacturer;
			currentDataClass = new DataClassData();
			currentDataClass.DataClassName = "Manufacturer";
			currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
			currentDataClass.DataRows = new DataClassRowData[] { manufacturer.MyDataRow };
			dataClassArray.Add(currentDataClass);
		}
		if (virtualMachine.NetworkResourceDetails != null && (isNewResource || virtualMachine.IsDirty("NetworkResourceDetails")))
		{
			NetworkResourceDetails networkResourceDetails = (NetworkResourceDetails)virtualMachine.NetworkResourceDetails;
			currentDataClass = new DataClassData();
			currentDataClass.DataClassName = "NetworkResourceDetails";
			currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
			currentDataClass.DataRows = new DataClassRowData[] { networkResourceDetails.MyDataRow };
			dataClassArray.Add(currentDataClass);
		}
		if (virtualMachine.OwnershipDetails != null && (isNewResource || virtualMachine.IsDirty("OwnershipDetails")))
		{
			OwnershipDetails[] ownershipDetails = (OwnershipDetails[])virtualMachine.OwnershipDetails;
			currentDataClass = new DataClassData();
			currentDataClass.DataClassName = "OwnershipDetails";
			currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");

			// Same pattern as Audit: clear the shared list, skip null entries, and remove the data
			// class when the array is empty.
			rowArray.Clear();
			foreach(OwnershipDetails obj in ownershipDetails)
			{
                if(obj !=null)
                    rowArray.Add(obj.MyDataRow);
			}
			if(ownershipDetails.Length == 0)
			{
				resourceModelService.RemoveDataClassFromResource(virtualMachine.Id, currentDataClass.DataClassGUID);
			}
			else
			{
			currentDataClass.DataRows = (DataClassRowData[])rowArray.ToArray(typeof(DataClassRowData));
			}
			dataClassArray.Add(currentDataClass);
		}
		if (virtualMachine.PowerConsumption != null && (isNewResource || virtualMachine.IsDirty("PowerConsumption")))
		{
			PowerConsumption powerConsumption = (PowerConsumption)virtualMachine.PowerConsumption;
			currentDataClass = new DataClassData();
			currentDataClass.DataClassName = "PowerConsumption";
			currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
			currentDataClass.DataRows = new DataClassRowData[] { powerConsumption.MyDataRow };
			dataClassArray.Add(currentDataClass);
		}
		if (virtualMachine.RackUnits != null && (isNewResource || virtualMachine.IsDirty("RackUnits")))
		{
			RackUnits rackUnits = (RackUnits)virtualMachine.RackUnits;
			currentDataClass = new DataClassData();
			currentDataClass.DataClassName = "RackUnits";
			currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
			currentDataClass.DataRows = new DataClassRowData[] { rackUnits.MyDataRow };
			dataClassArray.Add(currentDataClass);
		}
		if (virtualMachine.SerialNumber != null && (isNewResource || virtualMachine.IsDirty("SerialNumber")))
		{
			SerialNumber serialNumber = (SerialNumber)virtualMachine.SerialNumber;
			currentDataClass = new DataClassData();
			currentDataClass.DataClassName = "SerialNumber";
			currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
			currentDataClass.DataRows = new DataClassRowData[] { serialNumber.MyDataRow };
			dataClassArray.Add(currentDataClass);
		}
		if (virtualMachine.WorkflowLicenseAssignment != null && (isNewResource || virtualMachine.IsDirty("WorkflowLicenseAssignment")))
		{
			WorkflowLicenseAssignment[] workflowLicenseAssignment = (WorkflowLicenseAssignment[])virtualMachine.WorkflowLicenseAssignment;
			currentDataClass = new DataClassData();
			currentDataClass.DataClassName = "WorkflowLicenseAssignment";
			currentDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("WorkflowLicenseAssignment");

			// Same pattern as Audit: clear the shared list, skip null entries, and remove the data
			// class when the array is empty.
			rowArray.Clear();
			foreach(WorkflowLicenseAssignment obj in workflowLicenseAssignment)
			{
                if(obj !=null)
                    rowArray.Add(obj.MyDataRow);
			}
			if(workflowLicenseAssignment.Length == 0)
			{
				resourceModelService.RemoveDataClassFromResource(virtualMachine.Id, currentDataClass.DataClassGUID);
			}
			else
			{
			currentDataClass.DataRows = (DataClassRowData[])rowArray.ToArray(typeof(DataClassRowData));
			}
			dataClassArray.Add(currentDataClass);
		}

		// Only the data classes gathered above are sent. A class whose property is null is never
		// sent, so setting a property to null does not remove stored data; only an empty array
		// does that, and only for the multi-row classes.
		resourceData.ClassData = (DataClassData[])dataClassArray.ToArray(typeof(DataClassData));

		resourceModelService.SaveResource(resourceData);

		// Dirty flags are cleared only after SaveResource returns. If the save throws, they stay
		// set, so a retry sends the same classes again.
		virtualMachine.ClearDirtyAttributes();

        // For a new machine this is the id assigned at line 349. For an existing one it is the
        // original Id.
        return resourceData.ResourceGUID;
		
	}
	public void DeleteVirtualMachine(VirtualMachine virtualMachine,string nsName,ProxySecurityToken token,bool useHttps)
	{
		DeleteVirtualMachineById(virtualMachine.Id,nsName,token,useHttps);
	}
	/// <summary>
	/// Deletes the resource directly. No associations are cleared here first.
	/// </summary>
	public void DeleteVirtualMachineById(Guid virtualMachineId,string nsName,ProxySecurityToken token,bool useHttps)
	{
		ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token,useHttps);
		resourceModelService.DeleteResource(virtualMachineId);
	}


	/// <summary>
	/// Returns User object that represents this object in the UserOwners relationship
	/// </summary>
	/// <param name="virtualMachine">The VirtualMachine</param>
	/// <returns>Returns a User object</returns>
	public User GetUserOwnersForVirtualMachine(VirtualMachine virtualMachine,string nsName,ProxySecurityToken token,bool useHttps)
	{
		return GetUserOwnersForVirtualMachineById(virtualMachine.Id,nsName,token,useHttps);
	}
	/// <summary>
	/// Returns User object that represents this object in the UserOwners relationship
	/// </summary>
	/// <param name="virtualMachineId">The VirtualMachineId</param>
	/// <returns>Returns a User object</returns>
	public User GetUserOwnersForVirtualMachineById(Guid virtualMachineId,string nsName,ProxySecurityToken token,bool useHttps)
	{
		// Single-valued view of UserOwners: only the first associated User is returned, and null
		// when none exists.
		User[] arrUserOwners = (User[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "UserOwnersForVirtualMachine", typeof(VirtualMachine), typeof(User),nsName,token,useHttps);
		if (arrUserOwners.Length>0)
		{
			return arrUserOwners[0];
		}
		else
		{
			return null;
		}
	}
	/// <summary>
	/// This method clears the UserOwners relation for the VirtualMachine
	/// </summary>
	/// <param name="virtualMachine">The VirtualMachine whose UserOwners relation needs to be cleared</param>
	public void ClearUserOwnersForVirtualMachine(VirtualMachine virtualMachine,string nsName,ProxySecurityToken token,bool useHttps)
	{
		ClearUserOwnersForVirtualMachineById(virtualMachine.Id,nsName,token,useHttps);
	}

	/// <summary>
	/// This method clears the UserOwners relation for the VirtualMachine
	/// </summary>
	/// <param name="virtualMachineId">ID of the VirtualMachine whose UserOwners relation needs to be cleared</param>
	public void ClearUserOwnersForVirtualMachineById(Guid virtualMachineId,string nsName,ProxySecurityToken token,bool useHttps)
	{
		ResourceModelService resourceModelService = ServiceHelper.GetService(nsName,token,useHttps);
		User userOwners = GetUserOwnersForVirtualMachineById(virtualMachineId,nsName,token,useHttps);

		if (userOwners != null)
		{
			// Breaks only the owner returned by the getter. Any other UserOwners links remain.
			resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForVirtualMachine"), virtualMachineId, new Guid[] { userOwners.Id });
		}
	}



	/// <summary>
	/// Set the UserOwners for a VirtualMachine Instance
	/// </summary>
	/// <param name="virtualMachine">The VirtualMachine for which the UserOwners relation needs to be set</param>
	/// <param name="userOwners">The User which needs to be assigned as an UserOwners</param>
	public void SetUserOwnersForVirtualMachine(VirtualMachine virtualMachine, User userOwners,string nsName,ProxySecurityToken token,bool useHttps)
	{
		// A null machine or a null user throws NullReferenceException before any service call.
		SetUserOwnersForVirtualMachineById(virtualMachine.Id, userOwners.Id,nsName,token,useHttps);
	}
}
}
