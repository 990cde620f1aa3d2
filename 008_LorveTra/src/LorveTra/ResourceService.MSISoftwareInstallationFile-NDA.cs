namespace LorveTra {
	using global::System;
	using global::System.Collections;
	using JalteZa.Components;
	using JalteZa.Components.Default;
	using JalteZa.Components.Default.Security;
	using JalteZa.Framework;
	using global::System.Collections;
	using JalteZa.Components;
	using JalteZa.Components.Default;
	using JalteZa.Components.Default.Security;
	using JalteZa.Framework;
	using Alvovio.Workflow.Core.ResourceModelService7;
	/// <summary>
	///  Service class for all of the resource type methods
	/// </summary>
    public partial class ResourceService {
        #region Md_IsApplicableForMSISoftwareInstallationFile Methods

        /// <summary>Service method to get one resource of association Md_IsApplicableForMSISoftwareInstallationFile</summary>
        /// <param name="mSISoftwareInstallationFileId">resource to query</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  InventoryRule GetIsApplicableForMSISoftwareInstallationFileById(global::System.Guid mSISoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            // Only the first associated rule is returned; if the association holds several, the
            // rest are ignored here, and clearing through this method breaks only that first one.
            InventoryRule[] rules = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(mSISoftwareInstallationFileId, "IsApplicableForMSISoftwareInstallationFile", global::System.Type.GetType("LorveTra.MSISoftwareInstallationFile"), 
				global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // An empty result gives null rather than an exception; a null array from the helper is
            // not checked here and would throw.
            if (rules.Length > 0) 
            {
                return rules[0];
            }
            return null;
        }
		
        /// <summary>Service method to clear a Md_IsApplicableForMSISoftwareInstallationFile. The remote end must delete the associated resource.</summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void ClearIsApplicableForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		// Delegates by Id, so a null resource throws here before any remote call.
		ClearIsApplicableForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to clear a Md_IsApplicableForMSISoftwareInstallationFile by Id. This is the recommended method to use. The remote end must delete the associated resource.</summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void ClearIsApplicableForMSISoftwareInstallationFileById(global::System.Guid mSISoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		//declare local variables
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService this1;
		this1 = ServiceHelper.GetService(nsName, token, useHttps);
		InventoryRule toBreak;
		// The current child is looked up first because BreakAssociation needs explicit child Ids;
		// when nothing is linked, no call is made to the remote service.
		toBreak = GetIsApplicableForMSISoftwareInstallationFileById(mSISoftwareInstallationFileId, nsName, token, useHttps);
		//call break association if a result was found
		if (toBreak != null) 
		{
		   this1.BreakAssociation( EnumHelper.GetGuidForEnum("IsApplicableForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, new global::System.Guid[] {	
		toBreak.Id	});
		}
        }
        /// <summary>Service method to set a Md_IsApplicableForMSISoftwareInstallationFile. Overwrites any existing associations.</summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="isApplicableId">child resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void SetIsApplicableForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, InventoryRule isApplicable, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		// Both resources are reduced to Ids; a null argument throws before the existing link is
		// cleared.
		SetIsApplicableForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to set a Md_IsApplicableForMSISoftwareInstallationFile by Id. This is the recommended method to use. Overwrites any existing associations.</summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="isApplicableId">child resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void SetIsApplicableForMSISoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		//declare local variables
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService this1;
		this1 = ServiceHelper.GetService(nsName, token, useHttps);
		// Clearing before forming keeps this a single-valued link: without it a second Set would
		// leave two children and the getter would return whichever came first. The clear and form
		// are two separate remote calls, so a failure between them leaves the parent with no link.
		ClearIsApplicableForMSISoftwareInstallationFileById(parentId, nsName, token, useHttps);
		this1.FormAssociation( EnumHelper.GetGuidForEnum("IsApplicableForMSISoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }

        #endregion //Md_IsApplicableForMSISoftwareInstallationFile methods

        #region Md_ServiceDeskIncidentsForMSISoftwareInstallationFile Methods

        /// <summary>Service method to query an array of Md_ServiceDeskIncidentsForMSISoftwareInstallationFile</summary>
        /// <param name="mSISoftwareInstallationFileId">resource to query</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  ServiceDeskIncident[] GetServiceDeskIncidentsForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		return GetServiceDeskIncidentsForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to query an array of Md_ServiceDeskIncidentsForMSISoftwareInstallationFile by Id. This is the recommended method to use.</summary>
        /// <param name="mSISoftwareInstallationFileId">resource to query</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  ServiceDeskIncident[] GetServiceDeskIncidentsForMSISoftwareInstallationFileById(global::System.Guid mSISoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		return (ServiceDeskIncident[]) ServiceHelper.GetAssociatedResourcesForParent(mSISoftwareInstallationFileId, "ServiceDeskIncidentsForMSISoftwareInstallationFile", global::System.Type.GetType("LorveTra.MSISoftwareInstallationFile"), 
				global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }

        /// <summary>Service method to clear all Md_ServiceDeskIncidentsForMSISoftwareInstallationFile</summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void ClearServiceDeskIncidentsForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		ClearServiceDeskIncidentsForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to clear all Md_ServiceDeskIncidentsForMSISoftwareInstallationFile by Id. This is the recommended method to use.</summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void ClearServiceDeskIncidentsForMSISoftwareInstallationFileById(global::System.Guid mSISoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		//declare local variables
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService this1;
		this1 = ServiceHelper.GetService(nsName, token, useHttps);
		ServiceDeskIncident[] toBreak;
		// All current children are fetched so the break call can name each one; an empty or null
		// result skips the remote call.
		toBreak = GetServiceDeskIncidentsForMSISoftwareInstallationFileById (mSISoftwareInstallationFileId, nsName, token, useHttps);
		//make sure there are associated resources to break
		if( (toBreak != null) && (toBreak.Length > 0) ) {
		   this1.BreakAssociation (EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(toBreak));
		}
        }

        /// <summary>Service method to remove one or more Md_ServiceDeskIncidentsForMSISoftwareInstallationFile</summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="serviceDeskIncidentsIds">child resources where old.id in new.id</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void RemoveServiceDeskIncidentsForMSISoftwareInstallationFile(ServiceDeskIncident[] serviceDeskIncidents, MSISoftwareInstallationFile mSISoftwareInstallationFile, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		// BuildGuidsFromResources maps the passed resources to their Ids; only those Ids are
		// unlinked, and others stay associated.
		RemoveServiceDeskIncidentsForMSISoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), mSISoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to remove one or more Md_ServiceDeskIncidentsForMSISoftwareInstallationFile by Id. This is the recommended method to use. </summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="serviceDeskIncidentsIds">child resources where old.id in new.id</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void RemoveServiceDeskIncidentsForMSISoftwareInstallationFileById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid mSISoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		//declare local variables
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService this1;
		this1 = ServiceHelper.GetService(nsName, token, useHttps);
		// Null or empty Id lists are a no-op, so callers can pass an empty selection without a
		// remote call.
		if ((serviceDeskIncidentsIds != null) && (serviceDeskIncidentsIds.Length > 0))
		{
		   this1.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, serviceDeskIncidentsIds);
		}
        }

        /// <summary>Service method to set an Md_ServiceDeskIncidentsForMSISoftwareInstallationFile. Overwrites any existing associations.</summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="serviceDeskIncidentsId">child resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void SetServiceDeskIncidentsForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, ServiceDeskIncident serviceDeskIncidents, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		SetServiceDeskIncidentsForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to set an Md_ServiceDeskIncidentsForMSISoftwareInstallationFile by Id. This is the recommended method to use. Overwrites any existing associations.</summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="serviceDeskIncidentsId">child resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void SetServiceDeskIncidentsForMSISoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		//declare local variables
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService this1;
		this1 = ServiceHelper.GetService(nsName, token, useHttps);
		// Set replaces every existing incident link with the single given child, even though this
		// association can hold many; use Remove to drop specific ones instead.
		ClearServiceDeskIncidentsForMSISoftwareInstallationFileById(parentId, nsName, token, useHttps);
		this1.FormAssociation( EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForMSISoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }

        #endregion //Md_ServiceDeskIncidentsForMSISoftwareInstallationFile methods

        #region Md_IsUpgradableForMSISoftwareInstallationFile Methods

        /// <summary>Service method to get one resource of association Md_IsUpgradableForMSISoftwareInstallationFile</summary>
        /// <param name="mSISoftwareInstallationFileId">resource to query</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  InventoryRule GetIsUpgradableForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		return GetIsUpgradableForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to get one resource of association Md_IsUpgradableForMSISoftwareInstallationFile by Id. This is the recommended method to use.</summary>
        /// <param name="mSISoftwareInstallationFileId">resource to query</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  InventoryRule GetIsUpgradableForMSISoftwareInstallationFileById(global::System.Guid mSISoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		// Same single-valued read as the applicability rule: only the first associated rule is
		// returned and null when there is none.
		InventoryRule[] rules = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(mSISoftwareInstallationFileId, "IsUpgradableForMSISoftwareInstallationFile", global::System.Type.GetType("LorveTra.MSISoftwareInstallationFile"), 
				global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            if (rules.Length > 0) 
            {
                return rules[0];
            }
            return null;
        }

        /// <summary>Service method to clear a Md_IsUpgradableForMSISoftwareInstallationFile. The remote end must delete the associated resource.</summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void ClearIsUpgradableForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		ClearIsUpgradableForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to clear a Md_IsUpgradableForMSISoftwareInstallationFile by Id. This is the recommended method to use. The remote end must delete the associated resource.</summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void ClearIsUpgradableForMSISoftwareInstallationFileById(global::System.Guid mSISoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		//declare local variables
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService this1;
		this1 = ServiceHelper.GetService(nsName, token, useHttps);
		InventoryRule toBreak;
		toBreak = GetIsUpgradableForMSISoftwareInstallationFileById(mSISoftwareInstallationFileId, nsName, token, useHttps);
		//call break association if a result was found
		if (toBreak != null) 
		{
		   this1.BreakAssociation( EnumHelper.GetGuidForEnum("IsUpgradableForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, new global::System.Guid[] {	
		toBreak.Id	});
		}
        }
        /// <summary>Service method to set a Md_IsUpgradableForMSISoftwareInstallationFile. Overwrites any existing associations.</summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="isUpgradable">child resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void SetIsUpgradableForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, InventoryRule isUpgradable, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		SetIsUpgradableForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to set a Md_IsUpgradableForMSISoftwareInstallationFile by Id. This is the recommended method to use. Overwrites any existing associations.</summary>
        /// <param name="parentId">parent resource</param>
        /// <param name="childId">child resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void SetIsUpgradableForMSISoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		//declare local variables
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService this1;
		this1 = ServiceHelper.GetService(nsName, token, useHttps);
		// Clearing first keeps at most one upgrade rule linked; the clear and the form are
		// separate remote calls with no rollback between them.
		ClearIsUpgradableForMSISoftwareInstallationFileById(parentId, nsName, token, useHttps);
		this1.FormAssociation( EnumHelper.GetGuidForEnum("IsUpgradableForMSISoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }

        #endregion //Md_IsUpgradableForMSISoftwareInstallationFile methods

        #region Md_DefaultPackagePolicyForMSISoftwareInstallationFile Methods

        /// <summary>Service method to get array of resources of association Md_DefaultPackagePolicyForMSISoftwareInstallationFile</summary>
        /// <param name="mSISoftwareInstallationFileId">resource to query</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  InventoryRule[] GetDefaultPackagePolicyForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		return GetDefaultPackagePolicyForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to get array of resources of association Md_DefaultPackagePolicyForMSISoftwareInstallationFile by Id. This is the recommended method to use.</summary>
        /// <param name="mSISoftwareInstallationFileId">resource to query</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  InventoryRule[] GetDefaultPackagePolicyForMSISoftwareInstallationFileById(global::System.Guid mSISoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(mSISoftwareInstallationFileId, "DefaultPackagePolicyForMSISoftwareInstallationFile", global::System.Type.GetType("LorveTra.MSISoftwareInstallationFile"), 
				global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }

        /// <summary>Service method to clear all resources of Md_DefaultPackagePolicyForMSISoftwareInstallationFile</summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void ClearDefaultPackagePolicyForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		ClearDefaultPackagePolicyForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to clear all Md_DefaultPackagePolicyForMSISoftwareInstallationFile by Id. This is the recommended method to use.</summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void ClearDefaultPackagePolicyForMSISoftwareInstallationFileById(global::System.Guid mSISoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		//declare local variables
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService this1;
		this1 = ServiceHelper.GetService(nsName, token, useHttps);
		InventoryRule[] toBreak;
		// All current policy links are fetched so each can be named in one break call; nothing is
		// sent when the list is empty.
		toBreak = GetDefaultPackagePolicyForMSISoftwareInstallationFileById (mSISoftwareInstallationFileId, nsName, token, useHttps);
		//make sure there are associated resources to break
		if( (toBreak != null) && (toBreak.Length > 0) ) {
		   this1.BreakAssociation (EnumHelper.GetGuidForEnum("DefaultPackagePolicyForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(toBreak));
		}
        }

        /// <summary>Service method to remove one or more Md_DefaultPackagePolicyForMSISoftwareInstallationFile</summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="defaultPackagePolicyIds">child resources where old.id in new.id</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void RemoveDefaultPackagePolicyForMSISoftwareInstallationFile(InventoryRule[] defaultPackagePolicy, MSISoftwareInstallationFile mSISoftwareInstallationFile, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		RemoveDefaultPackagePolicyForMSISoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), mSISoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to remove one or more Md_DefaultPackagePolicyForMSISoftwareInstallationFile by Id. This is the recommended method to use. </summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="defaultPackagePolicyIds">child resources where old.id in new.id</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void RemoveDefaultPackagePolicyForMSISoftwareInstallationFileById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid mSISoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		//declare local variables
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService this1;
		this1 = ServiceHelper.GetService(nsName, token, useHttps);
		// A null or empty Id array skips the remote call.
		if ((defaultPackagePolicyIds != null) && (defaultPackagePolicyIds.Length > 0))
		{
		   this1.BreakAssociation( EnumHelper.GetGuidForEnum("DefaultPackagePolicyForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, defaultPackagePolicyIds);
		}
        }

        /// <summary>Service method to set an Md_DefaultPackagePolicyForMSISoftwareInstallationFile. Overwrites any existing associations.</summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="defaultPackagePolicyId">child resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void SetDefaultPackagePolicyForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, InventoryRule defaultPackagePolicy, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		SetDefaultPackagePolicyForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to set an Md_DefaultPackagePolicyForMSISoftwareInstallationFile by Id. This is the recommended method to use. Overwrites any existing associations.</summary>
        /// <param name="mSISoftwareInstallationFileId">parent resource</param>
        /// <param name="defaultPackagePolicyId">child resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void SetDefaultPackagePolicyForMSISoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		//declare local variables
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService this1;
		this1 = ServiceHelper.GetService(nsName, token, useHttps);
		// Set drops every current policy link before linking the one child, so it can't be used to
		// add a policy to an existing list.
		ClearDefaultPackagePolicyForMSISoftwareInstallationFileById(parentId, nsName, token, useHttps);
		this1.FormAssociation( EnumHelper.GetGuidForEnum("DefaultPackagePolicyForMSISoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
        }

        #endregion //Md_DefaultPackagePolicyForMSISoftwareInstallationFile methods

        #region Md_NDA Methods

        /// <summary>Service method to query an array of Md_NDA</summary>
        /// <param name="fetchDataWith">MultiTap expressions</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  NDA[] GetNDAByIds(global::System.Guid[] ids, NDADataClasses[] fetchDataWith, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		// fetchDataWith selects which data sections are loaded with each NDA; sections not
		// requested are not filled in on the returned objects.
		return (NDA[]) ServiceHelper.GetResourcesById (ids, fetchDataWith, global::System.Type.GetType("LorveTra.NDA"), nsName, token, 		useHttps);
        }

        /// <summary>Service method to query all Md_NDAs</summary>
        /// <param name="fetchDataWith">MultiTap expressions</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  NDA[] GetAllNDAs(NDADataClasses[] fetchDataWith, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		// Loads every NDA of this type in one call, with the same section selection as the lookup
		// by Ids.
		return (NDA[])  ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.NDA"), fetchDataWith, nsName, token, useHttps);
        }


        /// <summary>Service method to save changes or create a new Md_NDA</summary>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  global::System.Guid SaveNDA(NDA nDA, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		//declare local variables
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService this1;
		this1 = ServiceHelper.GetService(nsName, token, useHttps);
		bool CreateNew;
		CreateNew = false;
		NDA retNDA;
		//if no id, try to create a resource with the name and description given
		if (nDA.Id.Equals(global::System.Guid.Empty))
		{
		   CreateNew = true;
		   retNDA = (NDA) ServiceHelper.CreateResource(nDA.Name, nDA.Description, global::System.Type.GetType("LorveTra.NDA"), nsName, token, 	useHttps);
		   // A new NDA has an empty Id, so the server-assigned Id and creation metadata are copied
		   // back onto the caller's object before serializing; without this,
		   // CreateResourceDataFromResource would build data for an empty Id and the data classes
		   // would not attach to the created resource.
		   nDA.SetProtectedInfo("_id",retNDA.Id);
		   nDA.OwnerNSGUID = retNDA.OwnerNSGUID;
		   nDA.CreateDate = retNDA.CreateDate;
		   nDA.CreatedBy = retNDA.CreatedBy;
		}
		Alvovio.Workflow.Core.ResourceModelService7.ResourceData rd;
		rd = ServiceHelper.CreateResourceDataFromResource(nDA);
		ArrayList CDList;
		CDList = new ArrayList();
		ArrayList DRData;
		DRData = new ArrayList();
		Alvovio.Workflow.Core.ResourceModelService7.DataClassData cd;
		///////////////////////////////////////////
		//serialize AssociatedDocuments as a new DataClassData
		AssociatedDocuments[] AssociatedMDRData;
		if (nDA.AssociatedDocuments != null)
		{
		   // On create every non-null section is sent regardless of dirty state, because a fresh
		   // resource has no stored data yet; on an update only sections flagged dirty are sent,
		   // so unchanged sections are left as the server holds them.
		   if (CreateNew || nDA.IsDirty("AssociatedDocuments"))
		   { 
		      AssociatedMDRData = nDA.AssociatedDocuments;
		      cd = new DataClassData();
		      cd.DataClassName = "AssociatedDocuments";
		      cd.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
		      // DRData is shared across sections in this method; clearing it keeps rows from one
		      // pass out of the next.
		      DRData.Clear();
		      foreach (AssociatedDocuments curCD in AssociatedMDRData)
		      {
		         // Null entries are skipped, so an array of only nulls still has a nonzero Length
		         // and is sent with zero rows rather than removing the data class.
		         if (curCD != null)
		         {
		            DRData.Add(curCD.MyDataRow);
		         }		    
		      }
		      // An empty AssociatedDocuments array removes the data class from the stored
		      // resource, and the DataClassData is still added to CDList with no rows set. A null
		      // array, by contrast, skips this section entirely and leaves stored rows untouched.
		      if (AssociatedMDRData.Length == 0)
		      {  // remove modeled data class if empty
		         this1.RemoveDataClassFromResource(nDA.Id, cd.DataClassGUID);
		      }
		      else
		      {
		         cd.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])DRData.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
		      }
		      CDList.Add(cd);
		   }
		}
		///////////////////////////////////////////
		//serialize Comment
		if (nDA.Comment != null)
		{
		   if (CreateNew || nDA.IsDirty("Comment"))
		   { 
		      Comment Comment_CD;
		      Comment_CD = nDA.Comment;
		      cd = new DataClassData();
		      cd.DataClassName = "Comment";
		      cd.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
		      cd.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {Comment_CD.MyDataRow};
		      CDList.Add(cd);
		   }
		}
		///////////////////////////////////////////
		//serialize ContractDetails
		if (nDA.ContractDetails != null)
		{
		   if (CreateNew || nDA.IsDirty("ContractDetails"))
		   { 
		      ContractDetails ContractDetails_CD;
		      ContractDetails_CD = nDA.ContractDetails;
		      cd = new DataClassData();
		      cd.DataClassName = "ContractDetails";
		      cd.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
		      cd.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {ContractDetails_CD.MyDataRow};
		      CDList.Add(cd);
		   }
		}
		///////////////////////////////////////////
		//serialize InternalReference
		if (nDA.InternalReference != null)
		{
		   if (CreateNew || nDA.IsDirty("InternalReference"))
		   { 
		      InternalReference InternalReference_CD;
		      InternalReference_CD = nDA.InternalReference;
		      cd = new DataClassData();
		      cd.DataClassName = "InternalReference";
		      cd.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
		      cd.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {InternalReference_CD.MyDataRow};
		      CDList.Add(cd);
		   }
		}
		///////////////////////////////////////////
		//serialize NDADetails
		if (nDA.NDADetails != null)
		{
		   if (CreateNew || nDA.IsDirty("NDADetails"))
		   { 
		      NDADetails NDADetails_CD;
		      NDADetails_CD = nDA.NDADetails;
		      cd = new DataClassData();
		      cd.DataClassName = "NDADetails";
		      cd.DataClassGUID = EnumHelper.GetGuidForEnum("NDADetails");
		      cd.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {NDADetails_CD.MyDataRow};
		      CDList.Add(cd);
		   }
		}
		///////////////////////////////////////////
		//serialize StandardContractInformation
		if (nDA.StandardContractInformation != null)
		{
		   if (CreateNew || nDA.IsDirty("StandardContractInformation"))
		   { 
		      StandardContractInformation StandardContractInformation_CD;
		      StandardContractInformation_CD = nDA.StandardContractInformation;
		      cd = new DataClassData();
		      cd.DataClassName = "StandardContractInformation";
		      cd.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
		      cd.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {StandardContractInformation_CD.MyDataRow};
		      CDList.Add(cd);
		   }
		}
		// Only the sections collected above go into the save; a null section property is never
		// sent, so saving can't clear Comment, ContractDetails or the other single-row sections by
		// setting them to null.
		rd.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])CDList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
		try 
		{
		   this1.SaveResource(rd);
		} 
		catch(Exception e)
		{
		   // The original exception is kept as the inner exception; the message carries the type
		   // name and Id, which for a new record is already the created Id, since the create
		   // happened before this save.
		   throw new Exception(String.Format("Error saving resource: {0} - {1}", "NDA",  nDA.Id), e );
		}	
		// Dirty flags are cleared only after a successful save, so a failed save leaves them set
		// and a retry resends the same sections. If creation succeeded but the save failed, the
		// object already holds the new Id and a retry takes the update path.
		nDA.ClearDirtyAttributes();
		// Returns the Id from the resource data, which matches the newly created Id for a new
		// record and the existing Id otherwise.
		return rd.ResourceGUID;
        }

        /// <summary>Service method to delete a Md_NDA</summary>
        /// <param name="nDA">resource to delete</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void DeleteNDA(NDA nDA, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		DeleteNDAById(nDA.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to delete a Md_NDA by Id. This is the recommended method to use.</summary>
        /// <param name="nDAId">resource to delete</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void DeleteNDAById(global::System.Guid nDAId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		//declare local variables
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService this1;
		this1 = ServiceHelper.GetService(nsName, token, useHttps);
		// Deletes the resource by Id only; associations to locations, users or change requests are
		// not broken here first.
		this1.DeleteResource( nDAId);
        }

        #endregion //Md_NDA methods

        #region Md_LocationForNDA Methods

        /// <summary>Service method to get one resource of association Md_LocationForNDA</summary>
        /// <param name="nDAId">resource to query</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  Location GetLocationForNDA(NDA nDA, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		return GetLocationForNDAById(nDA.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to get one resource of association Md_LocationForNDA by Id. This is the recommended method to use.</summary>
        /// <param name="nDAId">resource to query</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  Location GetLocationForNDAById(global::System.Guid nDAId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		// Single-valued read: the first associated location is returned, or null when there is
		// none.
		Location[] rules = (Location[]) ServiceHelper.GetAssociatedResourcesForParent(nDAId, "LocationForNDA", global::System.Type.GetType("LorveTra.NDA"), 
				global::System.Type.GetType("LorveTra.Location"), nsName, token, useHttps);
            if (rules.Length > 0) 
            {
                return rules[0];
            }
            return null;
        }

        /// <summary>Service method to clear a Md_LocationForNDA. The remote end must delete the associated resource.</summary>
        /// <param name="nDAId">parent resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void ClearLocationForNDA(NDA nDA, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		ClearLocationForNDAById(nDA.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to clear a Md_LocationForNDA by Id. This is the recommended method to use. The remote end must delete the associated resource.</summary>
        /// <param name="nDAId">parent resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void ClearLocationForNDAById(global::System.Guid nDAId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		//declare local variables
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService this1;
		this1 = ServiceHelper.GetService(nsName, token, useHttps);
		Location toBreak;
		toBreak = GetLocationForNDAById(nDAId, nsName, token, useHttps);
		//call break association if a result was found
		if (toBreak != null) 
		{
		   this1.BreakAssociation( EnumHelper.GetGuidForEnum("LocationForNDA"), nDAId, new global::System.Guid[] {	
		toBreak.Id	});
		}
        }
        /// <summary>Service method to set a Md_LocationForNDA. Overwrites any existing associations.</summary>
        /// <param name="nDAId">parent resource</param>
        /// <param name="location">child resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void SetLocationForNDA(NDA nDA, Location location, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		SetLocationForNDAById(nDA.Id, location.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to set a Md_LocationForNDA by Id. This is the recommended method to use. Overwrites any existing associations.</summary>
        /// <param name="parentId">parent resource</param>
        /// <param name="childId">child resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void SetLocationForNDAById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		//declare local variables
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService this1;
		this1 = ServiceHelper.GetService(nsName, token, useHttps);
		// Clearing first keeps one location per NDA; the clear and form are two remote calls, so a
		// failure between them leaves no location linked.
		ClearLocationForNDAById(parentId, nsName, token, useHttps);
		this1.FormAssociation( EnumHelper.GetGuidForEnum("LocationForNDA"), parentId, new global::System.Guid[] { childId });
        }

        #endregion //Md_LocationForNDA methods

        #region Md_AssignedUserForNDA Methods

        /// <summary>Service method to get one resource of association Md_AssignedUserForNDA</summary>
        /// <param name="nDAId">resource to query</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  User GetAssignedUserForNDA(NDA nDA, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		return GetAssignedUserForNDAById(nDA.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to get one resource of association Md_AssignedUserForNDA by Id. This is the recommended method to use.</summary>
        /// <param name="nDAId">resource to query</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  User GetAssignedUserForNDAById(global::System.Guid nDAId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		// Single-valued read: the first assigned user is returned, or null when none is linked.
		User[] rules = (User[]) ServiceHelper.GetAssociatedResourcesForParent(nDAId, "AssignedUserForNDA", global::System.Type.GetType("LorveTra.NDA"), 
				global::System.Type.GetType("LorveTra.User"), nsName, token, useHttps);
            if (rules.Length > 0) 
            {
                return rules[0];
            }
            return null;
        }

        /// <summary>Service method to clear a Md_AssignedUserForNDA. The remote end must delete the associated resource.</summary>
        /// <param name="nDAId">parent resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void ClearAssignedUserForNDA(NDA nDA, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		ClearAssignedUserForNDAById(nDA.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to clear a Md_AssignedUserForNDA by Id. This is the recommended method to use. The remote end must delete the associated resource.</summary>
        /// <param name="nDAId">parent resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void ClearAssignedUserForNDAById(global::System.Guid nDAId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		//declare local variables
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService this1;
		this1 = ServiceHelper.GetService(nsName, token, useHttps);
		User toBreak;
		toBreak = GetAssignedUserForNDAById(nDAId, nsName, token, useHttps);
		//call break association if a result was found
		if (toBreak != null) 
		{
		   this1.BreakAssociation( EnumHelper.GetGuidForEnum("AssignedUserForNDA"), nDAId, new global::System.Guid[] {	
		toBreak.Id	});
		}
        }
        /// <summary>Service method to set a Md_AssignedUserForNDA. Overwrites any existing associations.</summary>
        /// <param name="nDAId">parent resource</param>
        /// <param name="assignedUser">child resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void SetAssignedUserForNDA(NDA nDA, User assignedUser, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		SetAssignedUserForNDAById(nDA.Id, assignedUser.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to set a Md_AssignedUserForNDA by Id. This is the recommended method to use. Overwrites any existing associations.</summary>
        /// <param name="parentId">parent resource</param>
        /// <param name="childId">child resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void SetAssignedUserForNDAById(global::System.Guid parentId, global::System.Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		//declare local variables
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService this1;
		this1 = ServiceHelper.GetService(nsName, token, useHttps);
		// Clearing first keeps one assigned user per NDA; if the form call fails after the clear,
		// the NDA is left unassigned.
		ClearAssignedUserForNDAById(parentId, nsName, token, useHttps);
		this1.FormAssociation( EnumHelper.GetGuidForEnum("AssignedUserForNDA"), parentId, new global::System.Guid[] { childId });
        }

        #endregion //Md_AssignedUserForNDA methods

        #region Md_ServiceDeskChangesAffectingResourceForNDA Methods

        /// <summary>Service method to query an array of Md_ServiceDeskChangesAffectingResourceForNDA</summary>
        /// <param name="nDAId">resource to query</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForNDA(NDA nDA, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		return GetServiceDeskChangesAffectingResourceForNDAById(nDA.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to query an array of Md_ServiceDeskChangesAffectingResourceForNDA by Id. This is the recommended method to use.</summary>
        /// <param name="nDAId">resource to query</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForNDAById(global::System.Guid nDAId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		return (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(nDAId, "ServiceDeskChangesAffectingResourceForNDA", global::System.Type.GetType("LorveTra.NDA"), 
				global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }

        /// <summary>Service method to clear all Md_ServiceDeskChangesAffectingResourceForNDA</summary>
        /// <param name="nDAId">parent resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void ClearServiceDeskChangesAffectingResourceForNDA(NDA nDA, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) 
        {
		ClearServiceDeskChangesAffectingResourceForNDAById(nDA.Id, nsName, token, useHttps);
        }

        /// <summary>Service method to clear all Md_ServiceDeskChangesAffectingResourceForNDA by Id. This is the recommended method to use.</summary>
        /// <param name="nDAId">parent resource</param>
        /// <param name="nsName">namespace to use</param>
        /// <param name="token">security to use</param>
        /// <param name="useHttps">https yes or no</param>
        public  void ClearServiceDeskChangesAffectingResourceForNDAById(global::System.Guid nDAId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
		//declare local variables
		Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService this1;
		this1 = ServiceHelper.GetService(nsName, token, useHttps);
		ServiceDeskChange[] toBreak;
		// All linked change requests are fetched so each is named in one break call; an empty
		// result skips the remote call.
		toBreak = GetServiceDeskChangesAffectingResourceForNDAById (nDAId, nsName, token, useHttps);
		//make sure there are associated resources to break
		if( (toBreak != null) && (toBreak.Length > 0) ) {
		   this1.BreakAssociation (EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForNDA"), nDAId, ServiceHelper.BuildGuidsFromResources(toBreak));
		}
        }

        #endregion //Md_ServiceDeskChangesAffectingResourceForNDA methods



    }

}
