namespace ElroLia
{
	using global::System;
	using JalteZa.Components.Default.Security;
	
	public partial class ResourceService
	{
		/// <summary>
		/// Get a set of AccountingCode resources by ids
		/// </summary>
		/// <param name="ids">list of ids of the resource of type AccountingCode</param>
		/// <param name="fetchDataWith">any additional data that needs to be fetched with this resource</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public AccountingCode[] GetAccountingCodeByIds(Guid[] ids, AccountingCodeDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return (AccountingCode[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(AccountingCode), nsName, token, useHttps);
		}
		/// <summary>
		/// Get all AccountingCode resource
		/// </summary>
		/// <param name="fetchDataWith">what additional data to fetch with this resource</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public AccountingCode[] GetAllAccountingCodes(AccountingCodeDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return (AccountingCode[])ServiceHelper.GetAllResourcesOfType(typeof(AccountingCode), fetchDataWith, nsName, token, useHttps);
		}
		/// <summary>
		/// Save the accountingcode instance that has been retrieved
		/// </summary>
		/// <param name="accountingCode">AccountingCode instance that needs to be saved</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public Guid SaveAccountingCode(AccountingCode accountingCode, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The service is fetched before the new-resource branch because the Audit step may
			// call RemoveDataClassFromResource before SaveResource runs.
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			Boolean newRes = false;
			
			// An empty Id marks an unsaved instance. The resource is created on the server first
			// so that the data classes below are saved against a real id.
			if(accountingCode.Id.Equals(Guid.Empty))
			{
				// For a new resource every non-null data class is sent, whatever its dirty flags
				// say, because nothing exists on the server yet.
				newRes = true;
				AccountingCode newAccountingCode = (AccountingCode)ServiceHelper.CreateResource(accountingCode.Name, accountingCode.Description, accountingCode.ParentFolderGUID, typeof(AccountingCode), nsName, token, useHttps);
				
				// Id is written through SetProtectedInfo because it is not set directly here. It
				// must be copied before CreateResourceDataFromResource so that the resource data
				// and the returned ResourceGUID carry the new id rather than Guid.Empty.
				accountingCode.SetProtectedInfo("_id", newAccountingCode.Id);
				// Owner and creation fields come from the server's copy so that the local instance
				// matches what was created.
				accountingCode.OwnerNSGUID = newAccountingCode.OwnerNSGUID;
				accountingCode.CreateDate = newAccountingCode.CreateDate;
				accountingCode.CreatedBy = newAccountingCode.CreatedBy;
			}
			
			//Create the instance data for the resource
			Alvovio.Workflow.Core.ResourceModelService.ResourceData accountingCodeResourceData = ServiceHelper.CreateResourceDataFromResource(accountingCode);
			// Only data classes added to this list are written. A data class left out is neither
			// sent nor cleared.
			global::System.Collections.ArrayList dataclasses = new global::System.Collections.ArrayList();
			// This row buffer is reused across data classes, so each data class clears it before
			// filling it.
			global::System.Collections.ArrayList dataclassrows = new global::System.Collections.ArrayList();
			Alvovio.Workflow.Core.ResourceModelService.DataClassData thisDataClass;
			
			
			//Is AccountingCodeDetail dirty?
			if(accountingCode.AccountingCodeDetails != null && (newRes || accountingCode.IsDirty("AccountingCodeDetails")))
			{
				AccountingCodeDetails accountingCodeDetailsDetails = accountingCode.AccountingCodeDetails;
				thisDataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				thisDataClass.DataClassName = "AccountingCodeDetails";
				thisDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingCodeDetails");
				// Details always form a single row.
				thisDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[]{accountingCodeDetailsDetails.MyDataRow};
				dataclasses.Add(thisDataClass);
			}
			//Is Audit dirty?
			if(accountingCode.Audit != null && (newRes || accountingCode.IsDirty("Audit")))
			{
				Audit[] audits = accountingCode.Audit;
				thisDataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				thisDataClass.DataClassName = "Audit";
				thisDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// Clear the buffer so rows from an earlier data class are not carried over.
				dataclassrows.Clear();
				foreach(Audit audit in audits)
				{
					// Null entries are dropped. Because the test below uses audits.Length rather
					// than the row count, an array holding only nulls sends an empty row set
					// instead of removing the data class.
					if(audit != null)
						dataclassrows.Add(audit.MyDataRow);
				}
				
				// An empty array removes the data class on the server right away, before
				// SaveResource. If the save then fails, that removal has already happened.
				if(audits.Length == 0) //remove the datclass data
				{
					service.RemoveDataClassFromResource(accountingCode.Id, thisDataClass.DataClassGUID);
				}
				else
				{
					thisDataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataclassrows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				}
				// The data class is added even after removal. In that case its DataRows stays
				// unset.
				dataclasses.Add(thisDataClass);
			}
			
			
			//Set the dataclasses in the resource data
			accountingCodeResourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])dataclasses.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
				
			// If SaveResource throws, dirty flags are not cleared, so a retry resends the same
			// data classes. A resource created above still exists in that case.
			service.SaveResource(accountingCodeResourceData);

			// Flags are cleared only after a successful save, so the next save sends only data
			// classes changed after this point.
			accountingCode.ClearDirtyAttributes();
			
			// For a new resource this is the id that CreateResource assigned, because it was
			// copied into the instance before the resource data was built.
			return accountingCodeResourceData.ResourceGUID;
		}
		/// <summary>
		/// Delete an instance of AccountingCode
		/// </summary>
		/// <param name="accountingCode">instance of AccountingCode to be deleted</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void DeleteAccountingCode(AccountingCode accountingCode, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// accountingCode must not be null, because its Id is read here.
			DeleteAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Delete an instance of AccountingCode by its id
		/// </summary>
		/// <param name="accountingCodeId">id of AccountingCode to be deleted</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void DeleteAccountingCodeById(Guid accountingCodeId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			service.DeleteResource(accountingCodeId);
			
		}
		
		/// <summary>
		/// Gets isInstalled associated with an Instance of AccountingCode
		/// </summary>
		/// <param name="accountingCode">Instance of AccountingCode</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public InventoryRule GetIsInstalledForAccountingCode(AccountingCode accountingCode, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return GetIsInstalledForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Gets isInstalled associated with an Instance of AccountingCode by its Id
		/// </summary>
		/// <param name="accountingCodeId">Id of AccountingCode instance</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public InventoryRule GetIsInstalledForAccountingCodeById(Guid accountingCodeId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The association is read by its name. Only the first rule returned is used.
			InventoryRule[] retVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(accountingCodeId, "IsInstalledForAccountingCode", typeof(AccountingCode), typeof(InventoryRule), nsName, token, useHttps);
			
			// No associated rule gives null, not an exception.
			if(retVal.Length > 0)
				return retVal[0];
			else
				return null;
			
		}

		/// <summary>
		/// removes association between isInstalled and Instance of AccountingCode
		/// </summary>
		/// <param name="accountingCode">Instance of AccountingCode</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void ClearIsInstalledForAccountingCode(AccountingCode accountingCode, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ClearIsInstalledForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// removes association between instance of AccountingCode and an instance of isInstalled
		/// </summary>
		/// <param name="accountingCodeId">Id of instance of AccountingCode</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void ClearIsInstalledForAccountingCodeById(Guid accountingCodeId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the rule returned first is unlinked. Any further rules linked under the same
			// association stay in place.
			InventoryRule curAssoc = this.GetIsInstalledForAccountingCodeById(accountingCodeId, nsName, token, useHttps);
			if(curAssoc != null)
			{
				// The association GUID is looked up from the same name used for reading, so reads
				// and breaks apply to the same link type.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForAccountingCode"), accountingCodeId, new Guid[]{curAssoc.Id});
			}
			
		}
		/// <summary>
		/// associates instance of isInstalled with an instance of AccountingCode
		/// </summary>
		/// <param name="accountingCode">Instance of AccountingCode</param>
		/// <param name="isInstalled">instance of isInstalled that needs to be associated with AccountingCode</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void SetIsInstalledForAccountingCode(AccountingCode accountingCode, InventoryRule isInstalled, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Both instances must be non-null. Their Ids are passed on unchecked.
			SetIsInstalledForAccountingCodeById(accountingCode.Id, isInstalled.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// associates instance of isInstalled with an instance of AccountingCode
		/// </summary>
		/// <param name="parentId">Id of an instance AccountingCode</param>
		/// <param name="childId">Id of an instance isInstalled</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void SetIsInstalledForAccountingCodeById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			//clear any old associations
			this.ClearIsInstalledForAccountingCodeById(parentId, nsName, token, useHttps);
			//Create a new one
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForAccountingCode"), parentId, new Guid[]{childId});
			
		}
		
		/// <summary>
		/// Gets isApplicable associated with an Instance of AccountingCode
		/// </summary>
		/// <param name="accountingCode">Instance of AccountingCode</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public InventoryRule GetIsApplicableForAccountingCode(AccountingCode accountingCode, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return GetIsApplicableForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Gets isApplicable associated with an Instance of AccountingCode by its Id
		/// </summary>
		/// <param name="accountingCodeId">Id of AccountingCode instance</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public InventoryRule GetIsApplicableForAccountingCodeById(Guid accountingCodeId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Same single-link read as for isInstalled. Only the first returned rule counts, and
			// none gives null.
			InventoryRule[] retVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(accountingCodeId, "IsApplicableForAccountingCode", typeof(AccountingCode), typeof(InventoryRule), nsName, token, useHttps);
			
			if(retVal.Length > 0)
				return retVal[0];
			else
				return null;
			
		}

		/// <summary>
		/// removes association between isApplicable and Instance of AccountingCode
		/// </summary>
		/// <param name="accountingCode">Instance of AccountingCode</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void ClearIsApplicableForAccountingCode(AccountingCode accountingCode, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ClearIsApplicableForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// removes association between instance of AccountingCode and an instance of isApplicable
		/// </summary>
		/// <param name="accountingCodeId">Id of instance of AccountingCode</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void ClearIsApplicableForAccountingCodeById(Guid accountingCodeId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the rule returned first is unlinked.
			InventoryRule curAssoc = this.GetIsApplicableForAccountingCodeById(accountingCodeId, nsName, token, useHttps);
			if(curAssoc != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForAccountingCode"), accountingCodeId, new Guid[]{curAssoc.Id});
			}
			
		}
		/// <summary>
		/// associates instance of isApplicable with an instance of AccountingCode
		/// </summary>
		/// <param name="accountingCode">Instance of AccountingCode</param>
		/// <param name="isApplicable">instance of isApplicable that needs to be associated with AccountingCode</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void SetIsApplicableForAccountingCode(AccountingCode accountingCode, InventoryRule isApplicable, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			SetIsApplicableForAccountingCodeById(accountingCode.Id, isApplicable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// associates instance of isApplicable with an instance of AccountingCode
		/// </summary>
		/// <param name="parentId">Id of an instance AccountingCode</param>
		/// <param name="childId">Id of an instance isApplicable</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void SetIsApplicableForAccountingCodeById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			//clear any old associations
			this.ClearIsApplicableForAccountingCodeById(parentId, nsName, token, useHttps);
			//Create a new one
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForAccountingCode"), parentId, new Guid[]{childId});
			
		}
		
		/// <summary>
		/// Gets defaultPackageRule associated with an Instance of AccountingCode
		/// </summary>
		/// <param name="accountingCode">Instance of AccountingCode</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public InventoryRule[] GetDefaultPackageRuleForAccountingCode(AccountingCode accountingCode, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return GetDefaultPackageRuleForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Gets defaultPackageRule associated with an Instance of AccountingCode by its Id
		/// </summary>
		/// <param name="accountingCodeId">Id of AccountingCode instance</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public InventoryRule[] GetDefaultPackageRuleForAccountingCodeById(Guid accountingCodeId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Unlike isInstalled and isApplicable, all linked rules are returned here, so callers
			// must handle several.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(accountingCodeId, "DefaultPackageRuleForAccountingCode", typeof(AccountingCode), typeof(InventoryRule), nsName, token, useHttps);
			
		}

		/// <summary>
		/// removes association between defaultPackageRule and Instance of AccountingCode
		/// </summary>
		/// <param name="accountingCode">Instance of AccountingCode</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void ClearDefaultPackageRuleForAccountingCode(AccountingCode accountingCode, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ClearDefaultPackageRuleForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// removes association between instance of AccountingCode and an instance of defaultPackageRule
		/// </summary>
		/// <param name="accountingCodeId">Id of instance of AccountingCode</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void ClearDefaultPackageRuleForAccountingCodeById(Guid accountingCodeId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] curAssoc = this.GetDefaultPackageRuleForAccountingCodeById(accountingCodeId, nsName, token, useHttps);
			// With no linked rules, BreakAssociation is not called.
			if((curAssoc != null) && (curAssoc.Length > 0))
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForAccountingCode"), accountingCodeId, ServiceHelper.BuildGuidsFromResources(curAssoc));
			
		}
		
		/// <summary>
		/// removes asscciation between instance of defaultPackageRule and an instance of AccountingCode
		/// </summary>
		/// <param name="defaultPackageRule">instance of defaultPackageRule that needs to be deassociated from AccountingCode</param>
		/// <param name="accountingCode">Instance of AccountingCode</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void RemoveDefaultPackageRuleForAccountingCode(InventoryRule[] defaultPackageRule, AccountingCode accountingCode, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The ids are built from the given rules. accountingCode must not be null.
			RemoveDefaultPackageRuleForAccountingCodeById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), accountingCode.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// removes asscciation between instance of defaultPackageRule and an instance of AccountingCode
		/// </summary>
		/// <param name="defaultPackageRuleIds">list of ids of instance of defaultPackageRule that needs to be deassociated from AccountingCode</param>
		/// <param name="accountingCodeId">Id of instance of AccountingCode</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void RemoveDefaultPackageRuleForAccountingCodeById(Guid[] defaultPackageRuleIds, Guid accountingCodeId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list makes this a no-op apart from obtaining the service.
			if((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForAccountingCode"), accountingCodeId, defaultPackageRuleIds);
			
		}
		
		/// <summary>
		/// associates instance of defaultPackageRule with an instance of AccountingCode
		/// </summary>
		/// <param name="accountingCode">Instance of AccountingCode</param>
		/// <param name="defaultPackageRule">instance of defaultPackageRule that needs to be associated with AccountingCode</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void SetDefaultPackageRuleForAccountingCode(AccountingCode accountingCode, InventoryRule defaultPackageRule, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			SetDefaultPackageRuleForAccountingCodeById(accountingCode.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// associates instance of defaultPackageRule with an instance of AccountingCode
		/// </summary>
		/// <param name="parentId">Id of an instance AccountingCode</param>
		/// <param name="childId">Id of an instance defaultPackageRule</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void SetDefaultPackageRuleForAccountingCodeById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			//clear any old associations
			this.ClearDefaultPackageRuleForAccountingCodeById(parentId, nsName, token, useHttps);
			//Create a new one
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForAccountingCode"), parentId, new Guid[]{childId});
			
		}
		
		/// <summary>
		/// Get a set of ArticleType resources by ids
		/// </summary>
		/// <param name="ids">list of ids of the resource of type ArticleType</param>
		/// <param name="fetchDataWith">any additional data that needs to be fetched with this resource</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public ArticleType[] GetArticleTypeByIds(Guid[] ids, ArticleTypeDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return (ArticleType[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(ArticleType), nsName, token, useHttps);
		}
		/// <summary>
		/// Get all ArticleType resource
		/// </summary>
		/// <param name="fetchDataWith">what additional data to fetch with this resource</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public ArticleType[] GetAllArticleTypes(ArticleTypeDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return (ArticleType[])ServiceHelper.GetAllResourcesOfType(typeof(ArticleType), fetchDataWith, nsName, token, useHttps);
		}
		/// <summary>
		/// Save the articletype instance that has been retrieved
		/// </summary>
		/// <param name="articleType">ArticleType instance that needs to be saved</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public Guid SaveArticleType(ArticleType articleType, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			Boolean newRes = false;
			
			// Same create-then-save flow as SaveAccountingCode. An empty Id creates the resource
			// on the server first.
			if(articleType.Id.Equals(Guid.Empty))
			{
				newRes = true;
				ArticleType newArticleType = (ArticleType)ServiceHelper.CreateResource(articleType.Name, articleType.Description, articleType.ParentFolderGUID, typeof(ArticleType), nsName, token, useHttps);
				
				// The new id must be set before the resource data is built, so the save and the
				// returned GUID use it.
				articleType.SetProtectedInfo("_id", newArticleType.Id);
				articleType.OwnerNSGUID = newArticleType.OwnerNSGUID;
				articleType.CreateDate = newArticleType.CreateDate;
				articleType.CreatedBy = newArticleType.CreatedBy;
			}
			
			//Create the instance data for the resource
			Alvovio.Workflow.Core.ResourceModelService.ResourceData articleTypeResourceData = ServiceHelper.CreateResourceDataFromResource(articleType);
			global::System.Collections.ArrayList dataclasses = new global::System.Collections.ArrayList();
			global::System.Collections.ArrayList dataclassrows = new global::System.Collections.ArrayList();
			Alvovio.Workflow.Core.ResourceModelService.DataClassData thisDataClass;
			
			
			//Is Audit dirty?
			if(articleType.Audit != null && (newRes || articleType.IsDirty("Audit")))
			{
				Audit[] audits = articleType.Audit;
				thisDataClass = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				thisDataClass.DataClassName = "Audit";
				thisDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// Clear the shared row buffer before refilling it.
				dataclassrows.Clear();
				foreach(Audit audit in audits)
				{
					// Null entries are dropped, but emptiness is judged by audits.Length, so an
					// all-null array is not treated as a removal.
					if(audit != null)
						dataclassrows.Add(audit.MyDataRow);
				}
				
				if(audits.Length == 0) //remove the datclass data
				{
					// The removal happens before SaveResource and is not undone if the save fails.
					service.RemoveDataClassFromResource(articleType.Id, thisDataClass.DataClassGUID);
				}
				else
				{
					thisDataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataclassrows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				}
				dataclasses.Add(thisDataClass);
			}
			
			
			//Set the dataclasses in the resource data
			articleTypeResourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])dataclasses.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
				
			// Dirty flags stay set if this call throws.
			service.SaveResource(articleTypeResourceData);

			// Cleared only after a successful save.
			articleType.ClearDirtyAttributes();
			
			return articleTypeResourceData.ResourceGUID;
		}
		/// <summary>
		/// Delete an instance of ArticleType
		/// </summary>
		/// <param name="articleType">instance of ArticleType to be deleted</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void DeleteArticleType(ArticleType articleType, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			DeleteArticleTypeById(articleType.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Delete an instance of ArticleType by its id
		/// </summary>
		/// <param name="articleTypeId">id of ArticleType to be deleted</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void DeleteArticleTypeById(Guid articleTypeId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			service.DeleteResource(articleTypeId);
			
		}
		
		/// <summary>
		/// Gets isInstalled associated with an Instance of ArticleType
		/// </summary>
		/// <param name="articleType">Instance of ArticleType</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public InventoryRule GetIsInstalledForArticleType(ArticleType articleType, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return GetIsInstalledForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Gets isInstalled associated with an Instance of ArticleType by its Id
		/// </summary>
		/// <param name="articleTypeId">Id of ArticleType instance</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public InventoryRule GetIsInstalledForArticleTypeById(Guid articleTypeId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Only the first linked rule is returned, or null when there is none.
			InventoryRule[] retVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(articleTypeId, "IsInstalledForArticleType", typeof(ArticleType), typeof(InventoryRule), nsName, token, useHttps);
			
			if(retVal.Length > 0)
				return retVal[0];
			else
				return null;
			
		}

		/// <summary>
		/// removes association between isInstalled and Instance of ArticleType
		/// </summary>
		/// <param name="articleType">Instance of ArticleType</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void ClearIsInstalledForArticleType(ArticleType articleType, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ClearIsInstalledForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// removes association between instance of ArticleType and an instance of isInstalled
		/// </summary>
		/// <param name="articleTypeId">Id of instance of ArticleType</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void ClearIsInstalledForArticleTypeById(Guid articleTypeId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the first returned rule is unlinked.
			InventoryRule curAssoc = this.GetIsInstalledForArticleTypeById(articleTypeId, nsName, token, useHttps);
			if(curAssoc != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForArticleType"), articleTypeId, new Guid[]{curAssoc.Id});
			}
			
		}
		/// <summary>
		/// associates instance of isInstalled with an instance of ArticleType
		/// </summary>
		/// <param name="articleType">Instance of ArticleType</param>
		/// <param name="isInstalled">instance of isInstalled that needs to be associated with ArticleType</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void SetIsInstalledForArticleType(ArticleType articleType, InventoryRule isInstalled, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			SetIsInstalledForArticleTypeById(articleType.Id, isInstalled.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// associates instance of isInstalled with an instance of ArticleType
		/// </summary>
		/// <param name="parentId">Id of an instance ArticleType</param>
		/// <param name="childId">Id of an instance isInstalled</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void SetIsInstalledForArticleTypeById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			//clear any old associations
			this.ClearIsInstalledForArticleTypeById(parentId, nsName, token, useHttps);
			//Create a new one
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForArticleType"), parentId, new Guid[]{childId});
			
		}
		
		/// <summary>
		/// Gets isApplicable associated with an Instance of ArticleType
		/// </summary>
		/// <param name="articleType">Instance of ArticleType</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public InventoryRule GetIsApplicableForArticleType(ArticleType articleType, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return GetIsApplicableForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Gets isApplicable associated with an Instance of ArticleType by its Id
		/// </summary>
		/// <param name="articleTypeId">Id of ArticleType instance</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public InventoryRule GetIsApplicableForArticleTypeById(Guid articleTypeId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Only the first linked rule is returned, or null when there is none.
			InventoryRule[] retVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(articleTypeId, "IsApplicableForArticleType", typeof(ArticleType), typeof(InventoryRule), nsName, token, useHttps);
			
			if(retVal.Length > 0)
				return retVal[0];
			else
				return null;
			
		}

		/// <summary>
		/// removes association between isApplicable and Instance of ArticleType
		/// </summary>
		/// <param name="articleType">Instance of ArticleType</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void ClearIsApplicableForArticleType(ArticleType articleType, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ClearIsApplicableForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// removes association between instance of ArticleType and an instance of isApplicable
		/// </summary>
		/// <param name="articleTypeId">Id of instance of ArticleType</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void ClearIsApplicableForArticleTypeById(Guid articleTypeId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule curAssoc = this.GetIsApplicableForArticleTypeById(articleTypeId, nsName, token, useHttps);
			if(curAssoc != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForArticleType"), articleTypeId, new Guid[]{curAssoc.Id});
			}
			
		}
		/// <summary>
		/// associates instance of isApplicable with an instance of ArticleType
		/// </summary>
		/// <param name="articleType">Instance of ArticleType</param>
		/// <param name="isApplicable">instance of isApplicable that needs to be associated with ArticleType</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void SetIsApplicableForArticleType(ArticleType articleType, InventoryRule isApplicable, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			SetIsApplicableForArticleTypeById(articleType.Id, isApplicable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// associates instance of isApplicable with an instance of ArticleType
		/// </summary>
		/// <param name="parentId">Id of an instance ArticleType</param>
		/// <param name="childId">Id of an instance isApplicable</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void SetIsApplicableForArticleTypeById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			//clear any old associations
			this.ClearIsApplicableForArticleTypeById(parentId, nsName, token, useHttps);
			//Create a new one
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForArticleType"), parentId, new Guid[]{childId});
			
		}
		
		/// <summary>
		/// Gets defaultPackageRule associated with an Instance of ArticleType
		/// </summary>
		/// <param name="articleType">Instance of ArticleType</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public InventoryRule[] GetDefaultPackageRuleForArticleType(ArticleType articleType, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			return GetDefaultPackageRuleForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Gets defaultPackageRule associated with an Instance of ArticleType by its Id
		/// </summary>
		/// <param name="articleTypeId">Id of ArticleType instance</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public InventoryRule[] GetDefaultPackageRuleForArticleTypeById(Guid articleTypeId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Every linked default package rule is returned, not just one.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(articleTypeId, "DefaultPackageRuleForArticleType", typeof(ArticleType), typeof(InventoryRule), nsName, token, useHttps);
			
		}

		/// <summary>
		/// removes association between defaultPackageRule and Instance of ArticleType
		/// </summary>
		/// <param name="articleType">Instance of ArticleType</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void ClearDefaultPackageRuleForArticleType(ArticleType articleType, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ClearDefaultPackageRuleForArticleTypeById(articleType.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// removes association between instance of ArticleType and an instance of defaultPackageRule
		/// </summary>
		/// <param name="articleTypeId">Id of instance of ArticleType</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void ClearDefaultPackageRuleForArticleTypeById(Guid articleTypeId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] curAssoc = this.GetDefaultPackageRuleForArticleTypeById(articleTypeId, nsName, token, useHttps);
			// With no linked rules, nothing is sent to the server.
			if((curAssoc != null) && (curAssoc.Length > 0))
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForArticleType"), articleTypeId, ServiceHelper.BuildGuidsFromResources(curAssoc));
			
		}
		
		/// <summary>
		/// removes asscciation between instance of defaultPackageRule and an instance of ArticleType
		/// </summary>
		/// <param name="defaultPackageRule">instance of defaultPackageRule that needs to be deassociated from ArticleType</param>
		/// <param name="articleType">Instance of ArticleType</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void RemoveDefaultPackageRuleForArticleType(InventoryRule[] defaultPackageRule, ArticleType articleType, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			RemoveDefaultPackageRuleForArticleTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), articleType.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// removes asscciation between instance of defaultPackageRule and an instance of ArticleType
		/// </summary>
		/// <param name="defaultPackageRuleIds">list of ids of instance of defaultPackageRule that needs to be deassociated from ArticleType</param>
		/// <param name="articleTypeId">Id of instance of ArticleType</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void RemoveDefaultPackageRuleForArticleTypeById(Guid[] defaultPackageRuleIds, Guid articleTypeId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list does nothing.
			if((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForArticleType"), articleTypeId, defaultPackageRuleIds);
			
		}
		
		/// <summary>
		/// associates instance of defaultPackageRule with an instance of ArticleType
		/// </summary>
		/// <param name="articleType">Instance of ArticleType</param>
		/// <param name="defaultPackageRule">instance of defaultPackageRule that needs to be associated with ArticleType</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void SetDefaultPackageRuleForArticleType(ArticleType articleType, InventoryRule defaultPackageRule, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			SetDefaultPackageRuleForArticleTypeById(articleType.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// associates instance of defaultPackageRule with an instance of ArticleType
		/// </summary>
		/// <param name="parentId">Id of an instance ArticleType</param>
		/// <param name="childId">Id of an instance defaultPackageRule</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public void SetDefaultPackageRuleForArticleTypeById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			//clear any old associations
			this.ClearDefaultPackageRuleForArticleTypeById(parentId, nsName, token, useHttps);
			//Create a new one
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForArticleType"), parentId, new Guid[]{childId});
			
		}
		
		/// <summary>
		/// Get a set of Asset resources by ids
		/// </summary>
		/// <param name="ids">list of ids of the resource of type Asset</param>
		/// <param name="fetchDataWith">any additional data that needs to be fetched with this resource</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public Asset[] GetAssetByIds(Guid[] ids, AssetDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The result is cast to Asset[], so the helper must build an array of that element
			// type.
			return (Asset[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(Asset), nsName, token, useHttps);
		}
		/// <summary>
		/// Get all Asset resource
		/// </summary>
		/// <param name="fetchDataWith">what additional data to fetch with this resource</param>
		/// <param name="nsName">Namespace the user wishes to connect to. Setting this to null will connect to the caller's namespace.</param>
		/// <param name="token">Instance of the ProxySecurityToken object which represents the user.</param>
		/// <param name="useHttps">Flag indicating if we should connect over HTTPS.</param>
		public Asset[] GetAllAssets(AssetDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The typed cast relies on the helper returning an Asset[] for typeof(Asset).
			return (Asset[])ServiceHelper.GetAllResourcesOfType(typeof(Asset), fetchDataWith, nsName, token, useHttps);
		}
	}
}
