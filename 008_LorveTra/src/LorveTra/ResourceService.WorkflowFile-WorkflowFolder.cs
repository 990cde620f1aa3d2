namespace LorveTra {
    using global::System;
    using global::System.Web.Services;
    using global::System.ComponentModel;
    using global::System.Collections;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService7; 	
	/// <summary>
	/// Service for ResourceModels
	/// </summary>
    public partial class ResourceService {
			
		///<summary>
		/// This method will clear the association between the ServiceDeskIncidentsForWorkflowFile ServiceDeskIncidents. - by the Id for a WorkflowFile
		/// <param name="workflowFileId">ID of an workflowFile that was used to select the ServiceDeskIncident</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void ClearServiceDeskIncidentsForWorkflowFileById(Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			// The service is obtained before the lookup even though it is used only when links
			// exist. A bad namespace or token therefore fails here first.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			 // The current links are read first, because BreakAssociation needs the explicit child
			 // Ids to remove.
			 ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForWorkflowFileById(workflowFileId, nsName, token, useHttps);
            // When nothing is linked, no BreakAssociation call is made, so clearing an unlinked
            // file is a no-op.
            if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0) {
				// Every linked incident Id is removed in one call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowFile"), workflowFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
			}
			
		}

		///<summary>
		/// This method will remove the association between the ServiceDeskIncidentsForWorkflowFile ServiceDeskIncidents - by the resource
		/// <param name="serviceDeskIncidents">ServiceDeskIncident to remove from the ServiceDeskIncidentsForWorkflowFile </param>
		/// <param name="workflowFile">WorkflowFile that was used to select the ServiceDeskIncident</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void RemoveServiceDeskIncidentsForWorkflowFile(ServiceDeskIncident[] serviceDeskIncidents, WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps) {
			// The incidents are turned into their Ids and the by-Id overload does the work. A null
			// or empty array ends up making no service call there.
			RemoveServiceDeskIncidentsForWorkflowFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), workflowFile.Id, nsName, token, useHttps);
		}

		///<summary>
		/// This method will remove the association between the ServiceDeskIncidentsForWorkflowFile ServiceDeskIncidents - by the Ids
		/// <param name="serviceDeskIncidentsIds">ServiceDeskIncidents to remove from the ServiceDeskIncidentsForWorkflowFile </param>
		/// <param name="workflowFileId">ID of an workflowFile that was used to select the ServiceDeskIncident</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
        public void RemoveServiceDeskIncidentsForWorkflowFileById(Guid[] serviceDeskIncidentsIds, Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps) { 
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty Id array makes no service call, so removing nothing is a no-op
            // rather than an error.
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
				// Only the given Ids are unlinked. Other incidents linked to the file stay.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowFile"), workflowFileId, serviceDeskIncidentsIds);
			}
		}

		///<summary>
		/// This method will set the association between the WorkflowFile and ServiceDeskIncidents Cleared the current value  - by the resource
		/// <param name="workflowFile">WorkflowFile in the ServiceDeskIncidentsForWorkflowFile relationship that is going to have the serviceDeskIncident set</param>
		/// <param name="serviceDeskIncidents">ServiceDeskIncidents in the ServiceDeskIncidentsForWorkflowFile relationship to set</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void SetServiceDeskIncidentsForWorkflowFile(WorkflowFile workflowFile, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps) {
			// Only one incident is passed, so after this the file is linked to that incident
			// alone.
			SetServiceDeskIncidentsForWorkflowFileById(workflowFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		///<summary>
		/// This method will set the association between the WorkflowFile and ServiceDeskIncident relationship - by the ids
		/// <param name="parentId">ID of the Worklow File to set the association with. Not null</param>
		/// <param name="childId">ID of the Service Desk Incident to set the association with. Not null</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void SetServiceDeskIncidentsForWorkflowFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// All existing incident links are removed first. This makes set replace the
			// relationship instead of adding to it. If FormAssociation then throws, the file is
			// left with no incidents linked.
			ClearServiceDeskIncidentsForWorkflowFileById(parentId, nsName, token, useHttps);
			// The single child is wrapped in a one-element array because FormAssociation takes a
			// list of children.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowFile"), parentId, new Guid[] { childId });
		}

		///<summary>
		/// This method will get the Inventory Rule in the IsUpgradableForWorkflowFile relationship - by the resource
		/// <param name="workflowFile">Worklow File in the IsUpgradableForWorkflowFile relationship to get the isUpgradable for</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public InventoryRule GetIsUpgradableForWorkflowFile(WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates to the by-Id overload with the file's Id.
			return GetIsUpgradableForWorkflowFileById(workflowFile.Id, nsName, token, useHttps);
		}
		///<summary>
		/// This method will get the Inventory Rules relationships - by the ids
		/// <param name="workflowFileId">ID of the Workflow File to get the association for. Not null</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public InventoryRule GetIsUpgradableForWorkflowFileById(Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps) {
		    // Reads the relationship as a list, although only one rule is expected in it.
		    InventoryRule[] relationships = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowFileId, "IsUpgradableForWorkflowFile", Type.GetType("LorveTra.WorkflowFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // When several rules are linked, only the first one returned is used.
            if (relationships.Length > 0) {
                return relationships[0];
            } else {
                // Null signals that no rule is linked. Callers such as the clear method rely on
                // this value.
                return null;
            }
		}

		///<summary>
		/// This method will clear the association between the Workflow File and Inventory Rule relationship- by the resource
		/// <param name="workflowFile">Worklow File in the IsUpgradableForWorkflowFile relationship that is going to have its isUpgradable relationship cleared</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void ClearIsUpgradableForWorkflowFile(WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates to the by-Id overload with the file's Id.
			ClearIsUpgradableForWorkflowFileById(workflowFile.Id, nsName, token, useHttps);
		}
		///<summary>
		/// This method will clear the association between the Workflow File and Inventory Rule relationship - by the ids
		/// <param name="workflowFileId">ID of the Workflow File to be used. Not null</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void ClearIsUpgradableForWorkflowFileById(Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The linked rule is fetched so that its Id can be passed to BreakAssociation.
			InventoryRule isUpgradable = GetIsUpgradableForWorkflowFileById(workflowFileId, nsName, token, useHttps);
			// A null rule means nothing is linked, and then no call is made.
			if(isUpgradable != null) {
			// Only the rule returned by the getter, the first one, is unlinked. Any further rules
			// stay linked.
			service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowFile"), workflowFileId, new Guid[] { isUpgradable.Id });
			}
		}

		///<summary>
		/// This method will set the association between the Workflow File and Inventory Rule relationship
		/// <param name="workflowFile">Worklow File in the IsUpgradableForWorkflowFile relationship that is going to have the isUpgradable set</param>
		/// <param name="isUpgradable">Inventory Rule to set in the IsUpgradableForWorkflowFile relationship</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void SetIsUpgradableForWorkflowFile(WorkflowFile workflowFile, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates to the by-Id overload with both Ids.
			SetIsUpgradableForWorkflowFileById(workflowFile.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		///<summary>
		/// This method will set the association between the Workflow File and Inventory Rule relationship - by the ids
		/// <param name="parentId">ID of the Worklow File to set the association with. Not null</param>
		/// <param name="childId">ID of the Inventory Rule to set the association with. Not null</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void SetIsUpgradableForWorkflowFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first keeps at most the one new rule in this relationship, assuming the
			// server held at most one before. If FormAssociation fails, the old link is already
			// gone.
			ClearIsUpgradableForWorkflowFileById(parentId, nsName, token, useHttps);
			// The new rule Id is wrapped in a one-element array because FormAssociation takes a
			// list of children.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowFile"), parentId, new Guid[] { childId });
		}

		///<summary>
		/// This method will get the Inventory Rules in the DefaultPackagePolicyForWorkflowFile relationship - by the resource
		/// <param name="workflowFile">Worklow File in the DefaultPackagePolicyForWorkflowFile relationship that is get the defaultPackagePolicy for</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public InventoryRule[] GetDefaultPackagePolicyForWorkflowFile(WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps) {
			// Returns every rule linked through this relationship. Unlike the single-valued
			// getters, none are dropped.
			return GetDefaultPackagePolicyForWorkflowFileById(workflowFile.Id, nsName, token, useHttps);
		}

		///<summary>
		/// This method will get the association between the Workflow File and Inventory Rule relationship - by the ids
		/// <param name="workflowFileId">ID of the Workflow File to get the association for. Not null</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public InventoryRule[] GetDefaultPackagePolicyForWorkflowFileById(Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			// The result is cast to InventoryRule[]. The helper is given the InventoryRule type so
			// that the array it builds matches this cast.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowFileId, "DefaultPackagePolicyForWorkflowFile", Type.GetType("LorveTra.WorkflowFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}

		///<summary>
		/// This method will clear the association between the Workflow File and Inventory Rules relationship- by the resource
		/// <param name="workflowFile">Worklow File in the DefaultPackagePolicyForWorkflowFile relationship that is going to have its defaultPackagePolicy relationship cleared</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void ClearDefaultPackagePolicyForWorkflowFile(WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearDefaultPackagePolicyForWorkflowFileById(workflowFile.Id, nsName, token, useHttps);
		}

		///<summary>
		/// This method will clear the association between the Workflow File and Inventory Rule relationship - by the ids
		/// <param name="workflowFileId">ID of the Workflow File to be used. Not null</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void ClearDefaultPackagePolicyForWorkflowFileById(Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// All currently linked rules are read so that each one's Id can be broken.
			InventoryRule[] defaultPackagePolicy = GetDefaultPackagePolicyForWorkflowFileById(workflowFileId, nsName, token, useHttps);
			// A null or empty result skips the service call.
			if(defaultPackagePolicy != null && defaultPackagePolicy.Length > 0) {
			// Every linked rule is unlinked in a single BreakAssociation call.
			service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowFile"), workflowFileId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
			}
		}

		///<summary>
		/// This method will remove the association between the Workflow File and Inventory Rule relationship
		/// <param name="defaultPackagePolicy">Inventory Rules to remove in the DefaultPackagePolicyForWorkflowFile relationship</param>
		/// <param name="workflowFile">Worklow File in the DefaultPackagePolicyForWorkflowFile relationship that is going to have the defaultPackagePolicy removed</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void RemoveDefaultPackagePolicyForWorkflowFile(InventoryRule[] defaultPackagePolicy, WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps) {
			// Converts the rules to their Ids and delegates. An empty array leads to no service
			// call.
			RemoveDefaultPackagePolicyForWorkflowFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), workflowFile.Id, nsName, token, useHttps);
		}

		///<summary>
		/// This method will remove the association between the Workflow File and Inventory Rule relationship
		/// <param name="defaultPackagePolicyIds">Inventory Rules to remove in the DefaultPackagePolicyForWorkflowFile relationship</param>
		/// <param name="workflowFileId">Worklow File in the DefaultPackagePolicyForWorkflowFile relationship that is going to have the defaultPackagePolicy removed</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void RemoveDefaultPackagePolicyForWorkflowFileById(Guid[] defaultPackagePolicyIds, Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Null or empty Ids skip the call, so removing nothing does not reach the server.
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
			service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowFile"), workflowFileId, defaultPackagePolicyIds);
			}
		}

		///<summary>
		/// This method will set the association between the WorkflowFile and InventoryRules Cleared the current value  - by the resource
		/// <param name="workflowFile">WorkflowFile in the DefaultPackagePolicyForWorkflowFile relationship that is going to have the defaultPackagePolicy set</param>
		/// <param name="defaultPackagePolicy">InventoryRules in the DefaultPackagePolicyForWorkflowFile relationship to set</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void SetDefaultPackagePolicyForWorkflowFile(WorkflowFile workflowFile, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps) {
			// Takes a single rule even though the relationship can hold many. The by-Id overload
			// replaces whatever rules were linked.
			SetDefaultPackagePolicyForWorkflowFileById(workflowFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		///<summary>
		/// This method will set the association between the WorkflowFile and InventoryRule relationship - by the ids
		/// <param name="parentId">ID of the Worklow File to set the association with. Not null</param>
		/// <param name="childId">ID of the Inventory Rule to set the association with. Not null</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void SetDefaultPackagePolicyForWorkflowFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first means the file ends with exactly this one rule, even if several were
			// linked before. A failure in FormAssociation after this leaves the file with none.
			ClearDefaultPackagePolicyForWorkflowFileById(parentId, nsName, token, useHttps);
			// The new rule Id is wrapped in a one-element array because FormAssociation takes a
			// list of children.
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowFile"), parentId, new Guid[] { childId });
		}

		///<summary>
		/// This method will get a list of WorkflowFolders by their Ids
		/// <param name="ids">IDs of WorkflowFolder(s) to select. Not null</param>
		/// <param name="fetchDataWith">Array of WorkflowFolderDataClasses to return. Can be null (no attributes will be returned)</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public WorkflowFolder[] GetWorkflowFolderByIds(Guid[] ids, WorkflowFolderDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
			// Resolves the folder type by its full name, so a rename of the class or namespace
			// must be reflected in this string. The result is cast to WorkflowFolder[].
			return (WorkflowFolder[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.WorkflowFolder"), nsName, token, useHttps);
		}

		///<summary>
		/// This method will get a list of all WorkflowFolders
		/// <param name="fetchDataWith">Array of WorkflowFolderDataClasses to return. Can be null (no attributes will be returned)</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public WorkflowFolder[] GetAllWorkflowFolders(WorkflowFolderDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
			// Returns every folder visible to this namespace and token. With a null fetchDataWith,
			// no attribute data is loaded.
			return (WorkflowFolder[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.WorkflowFolder"), fetchDataWith, nsName, token, useHttps);
		}

		///<summary>
		/// This method will save a WorkflowFolder object and return its Id
		/// <param name="workflowFolder">WorkflowFolder to save. Not null. If its ID is not set, a new resource is created and its fields will be set upon return from this method</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
        public Guid SaveWorkflowFolder(WorkflowFolder workflowFolder, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNewResource = false;
			// An empty Id marks a folder that has never been saved. Any other value is treated as
			// an existing resource, and no lookup is made to confirm it.
			if(workflowFolder.Id.Equals(Guid.Empty)) {
				isNewResource = true;
 				// A new folder is first created on the server from only its name and description.
 				// The attribute data is sent afterwards by SaveResource, so both calls must
 				// succeed for a new folder to be complete.
 				WorkflowFolder newResource = (WorkflowFolder)ServiceHelper.CreateResource(workflowFolder.Name, workflowFolder.Description, Type.GetType("LorveTra.WorkflowFolder"), nsName, token, useHttps);
 				// The server-assigned Id is copied onto the caller's object before the
 				// ResourceData is built, so the save below targets the resource that was just
 				// created. Without this, it would still carry Guid.Empty.
 				workflowFolder.SetProtectedInfo("_id", newResource.Id);
 				// The owner, creation date and creator come from the server's copy, so the
 				// caller's object matches what was stored without another fetch.
 				workflowFolder.OwnerNSGUID = newResource.OwnerNSGUID;
 				workflowFolder.CreateDate = newResource.CreateDate;
 				workflowFolder.CreatedBy = newResource.CreatedBy;
			}
			// Built after the new-resource block, so it carries the server-assigned Id and the
			// copied creation fields.
			ResourceData data = ServiceHelper.CreateResourceDataFromResource(workflowFolder);
			ArrayList dataClasses = new ArrayList();
			DataClassData tmpData;
			D_WorkflowFolder tmpWorkflowFolderData;
            // A null D_WorkflowFolder sends no data class at all. In that case ClassData becomes
            // an empty array rather than null.
            if (workflowFolder.D_WorkflowFolder != null) {
				// A new resource always sends its data class, because nothing has been stored for
				// it yet. An existing one sends it only when marked dirty, so unchanged attributes
				// are not rewritten.
				if(isNewResource || workflowFolder.IsDirty("D_WorkflowFolder")) {
					tmpWorkflowFolderData= workflowFolder.D_WorkflowFolder;
					tmpData = new DataClassData();
					tmpData.DataClassName = "D_WorkflowFolder";
					// Both the name and the Guid looked up from that same name identify the data
					// class to the server. They must stay in step if the class name changes.
					tmpData.DataClassGUID = EnumHelper.GetGuidForEnum("D_WorkflowFolder");
					// Only the single row held by the data class is sent.
					tmpData.DataRows = new DataClassRowData[] {tmpWorkflowFolderData.MyDataRow};
					dataClasses.Add(tmpData);
				}
			}
			// The ArrayList is typed to DataClassData[] here because ResourceData expects a typed
			// array. An ArrayList holding any other element type would throw at this cast.
			data.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
            // When creation succeeded but this save fails, the server keeps the created resource,
            // and the caller's object already holds its new Id. Calling again then saves to that
            // Id instead of creating a second resource.
            try {
				service.SaveResource(data);
            } catch (Exception e) {
				// The wrapped message names the resource type and Id, and keeps the server
				// exception as the inner exception. For a new folder the Id shown is the newly
				// assigned one.
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "WorkflowFolder", workflowFolder.Id), e);
			}
 			// We only need to do this to set the dirty attributes to clean so we don't re-save attributes later - ie: if resource is saved
 			// twice before being re-filled from the database
 			workflowFolder.ClearDirtyAttributes();
			
			// For a new folder this is the server-assigned Id. Otherwise it is the Id the folder
			// already had.
			return data.ResourceGUID;
		}

		///<summary>
		/// This method will delete a WorkflowFolder object
		/// <param name="workflowFolder">WorkflowFolder to be deleted</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void DeleteWorkflowFolder(WorkflowFolder workflowFolder, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates to the by-Id overload using the folder's Id.
			DeleteWorkflowFolderById(workflowFolder.Id, nsName, token, useHttps);
		}

		///<summary>
		/// This method will delete a WorkflowFolder object by its Id
		/// <param name="workflowFolderId">WorkflowFolder ID to be deleted</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void DeleteWorkflowFolderById(Guid workflowFolderId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Deletes by Id alone. The resource's links are not cleared here first.
			service.DeleteResource(workflowFolderId);
		}

		///<summary>
		/// This method will get the ServiceDeskChanges in the ServiceDeskChangesAffectingResourceForWorkflowFolder relationship - by the resource
		/// <param name="workflowFolder">WorkflowFolder that is used to select the ServiceDeskChanges</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowFolder(WorkflowFolder workflowFolder, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates to the by-Id overload using the folder's Id.
			return GetServiceDeskChangesAffectingResourceForWorkflowFolderById(workflowFolder.Id, nsName, token, useHttps);
		}
		///<summary>
		/// This method will get the ServiceDeskChanges in the ServiceDeskChangesAffectingResourceForWorkflowFolder relationship - by the Id for a WorkflowFolder
		/// <param name="workflowFolderId">ID of an workflowFolder that is used to select the ServiceDeskChanges</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowFolderById(Guid workflowFolderId, string nsName, ProxySecurityToken token, bool useHttps) {
			// The parent and child types must be given so that the helper builds an array that can
			// be cast to ServiceDeskChange[].
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(workflowFolderId, "ServiceDeskChangesAffectingResourceForWorkflowFolder", Type.GetType("LorveTra.WorkflowFolder"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}

		///<summary>
		/// This method will clear the association between the ServiceDeskChangesAffectingResourceForWorkflowFolder ServiceDeskChanges. - by the resource
		/// <param name="workflowFolder">WorkflowFolder that is going to have its ServiceDeskChanges cleared</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void ClearServiceDeskChangesAffectingResourceForWorkflowFolder(WorkflowFolder workflowFolder, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates to the by-Id overload using the folder's Id.
			ClearServiceDeskChangesAffectingResourceForWorkflowFolderById(workflowFolder.Id, nsName, token, useHttps);
		}

		///<summary>
		/// This method will clear the association between the ServiceDeskChangesAffectingResourceForWorkflowFolder ServiceDeskChanges. - by the Id for a WorkflowFolder
		/// <param name="workflowFolderId">ID of an workflowFolder that was used to select the ServiceDeskChange</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
        public void ClearServiceDeskChangesAffectingResourceForWorkflowFolderById(Guid workflowFolderId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			 // The current change links are read so that their Ids can be passed to
			 // BreakAssociation.
			 ServiceDeskChange[] serviceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForWorkflowFolderById(workflowFolderId, nsName, token, useHttps);
            // When no changes are linked, no call is made.
            if (serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0) {
				// All linked changes are unlinked in a single call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowFolder"), workflowFolderId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
			}
			
		}

		///<summary>
		/// This method will remove the association between the ServiceDeskChangesAffectingResourceForWorkflowFolder ServiceDeskChanges - by the resource
		/// <param name="serviceDeskChangesAffectingResource">ServiceDeskChange to remove from the ServiceDeskChangesAffectingResourceForWorkflowFolder </param>
		/// <param name="workflowFolder">WorkflowFolder that was used to select the ServiceDeskChange</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void RemoveServiceDeskChangesAffectingResourceForWorkflowFolder(ServiceDeskChange[] serviceDeskChangesAffectingResource, WorkflowFolder workflowFolder, string nsName, ProxySecurityToken token, bool useHttps) {
			// Converts the changes to Ids and delegates. An empty array makes no service call.
			RemoveServiceDeskChangesAffectingResourceForWorkflowFolderById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), workflowFolder.Id, nsName, token, useHttps);
		}
		///<summary>
		/// This method will remove the association between the ServiceDeskChangesAffectingResourceForWorkflowFolder ServiceDeskChanges - by the Ids
		/// <param name="serviceDeskChangesAffectingResourceIds">ServiceDeskChanges to remove from the ServiceDeskChangesAffectingResourceForWorkflowFolder </param>
		/// <param name="workflowFolderId">ID of an workflowFolder that was used to select the ServiceDeskChange</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
        public void RemoveServiceDeskChangesAffectingResourceForWorkflowFolderById(Guid[] serviceDeskChangesAffectingResourceIds, Guid workflowFolderId, string nsName, ProxySecurityToken token, bool useHttps) { 
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Null or empty Ids skip the service call.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
				// Only the listed changes are unlinked. Others linked to the folder remain.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowFolder"), workflowFolderId, serviceDeskChangesAffectingResourceIds);
			}
		}

		///<summary>
		/// This method will set the association between the WorkflowFolder and ServiceDeskChanges Cleared the current value  - by the resource
		/// <param name="workflowFolder">WorkflowFolder in the ServiceDeskChangesAffectingResourceForWorkflowFolder relationship that is going to have the serviceDeskChangesAffectingResource set</param>
		/// <param name="serviceDeskChangesAffectingResource">ServiceDeskChanges in the ServiceDeskChangesAffectingResourceForWorkflowFolder relationship to set</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void SetServiceDeskChangesAffectingResourceForWorkflowFolder(WorkflowFolder workflowFolder, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates with both Ids, so the folder ends linked to this one change only.
			SetServiceDeskChangesAffectingResourceForWorkflowFolderById(workflowFolder.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		///<summary>
		/// This method will set the association between the WorkflowFolder and ServiceDeskChange relationship - by the ids
		/// <param name="parentId">ID of the Worklow Folder to set the association with. Not null</param>
		/// <param name="childId">ID of the Service Desk Change to set the association with. Not null</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void SetServiceDeskChangesAffectingResourceForWorkflowFolderById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing all change links first makes set a replace. A FormAssociation failure after
			// this leaves the folder with no changes linked.
			ClearServiceDeskChangesAffectingResourceForWorkflowFolderById(parentId, nsName, token, useHttps);
			// The single change Id is wrapped in a one-element array because FormAssociation takes
			// a list of children.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowFolder"), parentId, new Guid[] { childId });
		}

		///<summary>
		/// This method will get the ServiceDeskProblems in the ServiceDeskProblemsForWorkflowFolder relationship - by the resource
		/// <param name="workflowFolder">WorkflowFolder that is used to select the ServiceDeskProblems</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowFolder(WorkflowFolder workflowFolder, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates to the by-Id overload using the folder's Id.
			return GetServiceDeskProblemsForWorkflowFolderById(workflowFolder.Id, nsName, token, useHttps);
		}
		///<summary>
		/// This method will get the ServiceDeskProblems in the ServiceDeskProblemsForWorkflowFolder relationship - by the Id for a WorkflowFolder
		/// <param name="workflowFolderId">ID of an workflowFolder that is used to select the ServiceDeskProblems</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowFolderById(Guid workflowFolderId, string nsName, ProxySecurityToken token, bool useHttps) {
			// The result is cast to ServiceDeskProblem[], which matches the child type handed to
			// the helper.
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(workflowFolderId, "ServiceDeskProblemsForWorkflowFolder", Type.GetType("LorveTra.WorkflowFolder"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}

		///<summary>
		/// This method will clear the association between the ServiceDeskProblemsForWorkflowFolder ServiceDeskProblems. - by the resource
		/// <param name="workflowFolder">WorkflowFolder that is going to have its ServiceDeskProblems cleared</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void ClearServiceDeskProblemsForWorkflowFolder(WorkflowFolder workflowFolder, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates to the by-Id overload using the folder's Id.
			ClearServiceDeskProblemsForWorkflowFolderById(workflowFolder.Id, nsName, token, useHttps);
		}

		///<summary>
		/// This method will clear the association between the ServiceDeskProblemsForWorkflowFolder ServiceDeskProblems. - by the Id for a WorkflowFolder
		/// <param name="workflowFolderId">ID of an workflowFolder that was used to select the ServiceDeskProblem</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
        public void ClearServiceDeskProblemsForWorkflowFolderById(Guid workflowFolderId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			 // The existing problem links are read so their Ids can be broken.
			 ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForWorkflowFolderById(workflowFolderId, nsName, token, useHttps);
            // An empty or null result skips the service call.
            if (serviceDeskProblems != null && serviceDeskProblems.Length > 0) {
				// All linked problems are unlinked in one call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowFolder"), workflowFolderId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
			}
			
		}

		///<summary>
		/// This method will remove the association between the ServiceDeskProblemsForWorkflowFolder ServiceDeskProblems - by the resource
		/// <param name="serviceDeskProblems">ServiceDeskProblem to remove from the ServiceDeskProblemsForWorkflowFolder </param>
		/// <param name="workflowFolder">WorkflowFolder that was used to select the ServiceDeskProblem</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void RemoveServiceDeskProblemsForWorkflowFolder(ServiceDeskProblem[] serviceDeskProblems, WorkflowFolder workflowFolder, string nsName, ProxySecurityToken token, bool useHttps) {
			// Converts the problems to Ids and delegates. An empty array makes no service call.
			RemoveServiceDeskProblemsForWorkflowFolderById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), workflowFolder.Id, nsName, token, useHttps);
		}
		///<summary>
		/// This method will remove the association between the ServiceDeskProblemsForWorkflowFolder ServiceDeskProblems - by the Ids
		/// <param name="serviceDeskProblemsIds">ServiceDeskProblems to remove from the ServiceDeskProblemsForWorkflowFolder </param>
		/// <param name="workflowFolderId">ID of an workflowFolder that was used to select the ServiceDeskProblem</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
        public void RemoveServiceDeskProblemsForWorkflowFolderById(Guid[] serviceDeskProblemsIds, Guid workflowFolderId, string nsName, ProxySecurityToken token, bool useHttps) { 
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Null or empty Ids skip the service call.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) {
				// Only the listed problems are unlinked.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowFolder"), workflowFolderId, serviceDeskProblemsIds);
			}
		}

		///<summary>
		/// This method will set the association between the WorkflowFolder and ServiceDeskProblems Cleared the current value  - by the resource
		/// <param name="workflowFolder">WorkflowFolder in the ServiceDeskProblemsForWorkflowFolder relationship that is going to have the serviceDeskProblems set</param>
		/// <param name="serviceDeskProblems">ServiceDeskProblems in the ServiceDeskProblemsForWorkflowFolder relationship to set</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void SetServiceDeskProblemsForWorkflowFolder(WorkflowFolder workflowFolder, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates with both Ids, so the folder ends linked to this single problem.
			SetServiceDeskProblemsForWorkflowFolderById(workflowFolder.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		///<summary>
		/// This method will set the association between the WorkflowFolder and ServiceDeskProblem relationship - by the ids
		/// <param name="parentId">ID of the Worklow Folder to set the association with. Not null</param>
		/// <param name="childId">ID of the Service Desk Problem to set the association with. Not null</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void SetServiceDeskProblemsForWorkflowFolderById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Existing problem links are removed before the new one is formed, so set replaces
			// rather than adds. A failure after this leaves none linked.
			ClearServiceDeskProblemsForWorkflowFolderById(parentId, nsName, token, useHttps);
			// The single problem Id is wrapped in a one-element array because FormAssociation
			// takes a list of children.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowFolder"), parentId, new Guid[] { childId });
		}

		///<summary>
		/// This method will get the Inventory Rule in the IsInstalledForWorkflowFolder relationship - by the resource
		/// <param name="workflowFolder">Worklow Folder in the IsInstalledForWorkflowFolder relationship to get the isInstalled for</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public InventoryRule GetIsInstalledForWorkflowFolder(WorkflowFolder workflowFolder, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates to the by-Id overload using the folder's Id.
			return GetIsInstalledForWorkflowFolderById(workflowFolder.Id, nsName, token, useHttps);
		}
		///<summary>
		/// This method will get the Inventory Rules relationships - by the ids
		/// <param name="workflowFolderId">ID of the Workflow Folder to get the association for. Not null</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public InventoryRule GetIsInstalledForWorkflowFolderById(Guid workflowFolderId, string nsName, ProxySecurityToken token, bool useHttps) {
		    // Reads the relationship as a list, although it is treated as holding one rule.
		    InventoryRule[] relationships = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowFolderId, "IsInstalledForWorkflowFolder", Type.GetType("LorveTra.WorkflowFolder"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // When several rules are linked, only the first one returned is used.
            if (relationships.Length > 0) {
                return relationships[0];
            } else {
                // Null means no rule is linked. The clear method checks for it.
                return null;
            }
		}

		///<summary>
		/// This method will clear the association between the Workflow Folder and Inventory Rule relationship- by the resource
		/// <param name="workflowFolder">Worklow Folder in the IsInstalledForWorkflowFolder relationship that is going to have its isInstalled relationship cleared</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void ClearIsInstalledForWorkflowFolder(WorkflowFolder workflowFolder, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates to the by-Id overload using the folder's Id.
			ClearIsInstalledForWorkflowFolderById(workflowFolder.Id, nsName, token, useHttps);
		}
		///<summary>
		/// This method will clear the association between the Workflow Folder and Inventory Rule relationship - by the ids
		/// <param name="workflowFolderId">ID of the Workflow Folder to be used. Not null</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void ClearIsInstalledForWorkflowFolderById(Guid workflowFolderId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The linked rule is fetched so that its Id can be broken.
			InventoryRule isInstalled = GetIsInstalledForWorkflowFolderById(workflowFolderId, nsName, token, useHttps);
			// A null rule means nothing is linked, and then no call is made.
			if(isInstalled != null) {
			// Only the first rule returned by the getter is unlinked.
			service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowFolder"), workflowFolderId, new Guid[] { isInstalled.Id });
			}
		}

		///<summary>
		/// This method will set the association between the Workflow Folder and Inventory Rule relationship
		/// <param name="workflowFolder">Worklow Folder in the IsInstalledForWorkflowFolder relationship that is going to have the isInstalled set</param>
		/// <param name="isInstalled">Inventory Rule to set in the IsInstalledForWorkflowFolder relationship</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void SetIsInstalledForWorkflowFolder(WorkflowFolder workflowFolder, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates to the by-Id overload with both Ids.
			SetIsInstalledForWorkflowFolderById(workflowFolder.Id, isInstalled.Id, nsName, token, useHttps);
		}

		///<summary>
		/// This method will set the association between the Workflow Folder and Inventory Rule relationship - by the ids
		/// <param name="parentId">ID of the Worklow Folder to set the association with. Not null</param>
		/// <param name="childId">ID of the Inventory Rule to set the association with. Not null</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void SetIsInstalledForWorkflowFolderById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first keeps a single rule in this relationship. If FormAssociation fails,
			// the folder is left with none.
			ClearIsInstalledForWorkflowFolderById(parentId, nsName, token, useHttps);
			// The rule Id is wrapped in a one-element array because FormAssociation takes a list
			// of children.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowFolder"), parentId, new Guid[] { childId });
		}

		///<summary>
		/// This method will get the Inventory Rule in the IsApplicableForWorkflowFolder relationship - by the resource
		/// <param name="workflowFolder">Worklow Folder in the IsApplicableForWorkflowFolder relationship to get the isApplicable for</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public InventoryRule GetIsApplicableForWorkflowFolder(WorkflowFolder workflowFolder, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates to the by-Id overload using the folder's Id.
			return GetIsApplicableForWorkflowFolderById(workflowFolder.Id, nsName, token, useHttps);
		}
		///<summary>
		/// This method will get the Inventory Rules relationships - by the ids
		/// <param name="workflowFolderId">ID of the Workflow Folder to get the association for. Not null</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public InventoryRule GetIsApplicableForWorkflowFolderById(Guid workflowFolderId, string nsName, ProxySecurityToken token, bool useHttps) {
		    // Reads the relationship as a list, although it is treated as holding one rule.
		    InventoryRule[] relationships = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowFolderId, "IsApplicableForWorkflowFolder", Type.GetType("LorveTra.WorkflowFolder"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // When several rules are linked, only the first one returned is used.
            if (relationships.Length > 0) {
                return relationships[0];
            } else {
                // Null means no rule is linked. The clear method relies on this value.
                return null;
            }
		}

		///<summary>
		/// This method will clear the association between the Workflow Folder and Inventory Rule relationship- by the resource
		/// <param name="workflowFolder">Worklow Folder in the IsApplicableForWorkflowFolder relationship that is going to have its isApplicable relationship cleared</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void ClearIsApplicableForWorkflowFolder(WorkflowFolder workflowFolder, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates to the by-Id overload using the folder's Id.
			ClearIsApplicableForWorkflowFolderById(workflowFolder.Id, nsName, token, useHttps);
		}
		///<summary>
		/// This method will clear the association between the Workflow Folder and Inventory Rule relationship - by the ids
		/// <param name="workflowFolderId">ID of the Workflow Folder to be used. Not null</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void ClearIsApplicableForWorkflowFolderById(Guid workflowFolderId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The linked rule is fetched so that its Id can be broken.
			InventoryRule isApplicable = GetIsApplicableForWorkflowFolderById(workflowFolderId, nsName, token, useHttps);
			// A null rule means there is nothing to break, and no call is made.
			if(isApplicable != null) {
			// Only the rule returned by the getter, the first one, is unlinked.
			service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWorkflowFolder"), workflowFolderId, new Guid[] { isApplicable.Id });
			}
		}

		///<summary>
		/// This method will set the association between the Workflow Folder and Inventory Rule relationship
		/// <param name="workflowFolder">Worklow Folder in the IsApplicableForWorkflowFolder relationship that is going to have the isApplicable set</param>
		/// <param name="isApplicable">Inventory Rule to set in the IsApplicableForWorkflowFolder relationship</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void SetIsApplicableForWorkflowFolder(WorkflowFolder workflowFolder, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates to the by-Id overload with both Ids.
			SetIsApplicableForWorkflowFolderById(workflowFolder.Id, isApplicable.Id, nsName, token, useHttps);
		}

		///<summary>
		/// This method will set the association between the Workflow Folder and Inventory Rule relationship - by the ids
		/// <param name="parentId">ID of the Worklow Folder to set the association with. Not null</param>
		/// <param name="childId">ID of the Inventory Rule to set the association with. Not null</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void SetIsApplicableForWorkflowFolderById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first keeps a single rule in this relationship. A FormAssociation failure
			// after this leaves the folder with none.
			ClearIsApplicableForWorkflowFolderById(parentId, nsName, token, useHttps);
			// The rule Id is wrapped in a one-element array because FormAssociation takes a list
			// of children.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWorkflowFolder"), parentId, new Guid[] { childId });
		}

		///<summary>
		/// This method will get the ServiceDeskIncidents in the ServiceDeskIncidentsForWorkflowFolder relationship - by the resource
		/// <param name="workflowFolder">WorkflowFolder that is used to select the ServiceDeskIncidents</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowFolder(WorkflowFolder workflowFolder, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates to the by-Id overload using the folder's Id.
			return GetServiceDeskIncidentsForWorkflowFolderById(workflowFolder.Id, nsName, token, useHttps);
		}
		///<summary>
		/// This method will get the ServiceDeskIncidents in the ServiceDeskIncidentsForWorkflowFolder relationship - by the Id for a WorkflowFolder
		/// <param name="workflowFolderId">ID of an workflowFolder that is used to select the ServiceDeskIncidents</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowFolderById(Guid workflowFolderId, string nsName, ProxySecurityToken token, bool useHttps) {
			// The result is cast to ServiceDeskIncident[], which matches the child type handed to
			// the helper.
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(workflowFolderId, "ServiceDeskIncidentsForWorkflowFolder", Type.GetType("LorveTra.WorkflowFolder"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}

		///<summary>
		/// This method will clear the association between the ServiceDeskIncidentsForWorkflowFolder ServiceDeskIncidents. - by the resource
		/// <param name="workflowFolder">WorkflowFolder that is going to have its ServiceDeskIncidents cleared</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
		public void ClearServiceDeskIncidentsForWorkflowFolder(WorkflowFolder workflowFolder, string nsName, ProxySecurityToken token, bool useHttps) {
			// Delegates to the by-Id overload using the folder's Id.
			ClearServiceDeskIncidentsForWorkflowFolderById(workflowFolder.Id, nsName, token, useHttps);
		}

		///<summary>
		/// This method will clear the association between the ServiceDeskIncidentsForWorkflowFolder ServiceDeskIncidents. - by the Id for a WorkflowFolder
		/// <param name="workflowFolderId">ID of an workflowFolder that was used to select the ServiceDeskIncident</param>
		/// <param name="nsName">Namespace name of the resource. This is the namespace that is listed in the token object</param>
		/// <param name="token">Authentication token used to access the server. This is the result of authentication to the server</param>
		/// <param name="useHttps">Flag if https is going to be used vs. http</param>
		///</summary>
        public void ClearServiceDeskIncidentsForWorkflowFolderById(Guid workflowFolderId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			 // The current incident links are read so their Ids can be broken.
			 ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForWorkflowFolderById(workflowFolderId, nsName, token, useHttps);
            // When no incidents are linked, no call is made.
            if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0) {
				// All linked incidents are unlinked in one call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowFolder"), workflowFolderId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
			}
			
		}	}
}
