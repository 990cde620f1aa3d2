/*
 * Wraps a remote resource model service for three resources: workflow folders, workflow installed
 * servers and workflow logs. It reads and edits their associations, fetches them by id or by type,
 * and saves and deletes them. Each method takes a namespace name, a proxy token and an https flag
 * and hands them on to ServiceHelper, so no service state is kept between calls. Object overloads
 * take `.Id` and forward to the ById variants, which do the work. Setters run the matching clear
 * before forming one new link, and save methods create a resource remotely when its Id is empty
 * and then send its dirty data classes.
 */
using System;
using System.Collections;
using System.Web.Services;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	public partial class ResourceService
	{
		/// <summary>
		/// ServiceHelper.BuildGuidsFromResources turns the incident objects into ids, and the
		/// result is cast to Guid[] before the ById overload does the unlinking.
		/// </summary>
		public void RemoveServiceDeskIncidentsForWorkflowFolder(ServiceDeskIncident[] serviceDeskIncidents, WorkflowFolder workflowFolder, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			RemoveServiceDeskIncidentsForWorkflowFolderById((Guid[])ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), workflowFolder.Id, nsName, token, useHttps);
		}
		
						
		public void RemoveServiceDeskIncidentsForWorkflowFolderById(Guid[] serviceDeskIncidentsIds, Guid workflowFolderId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty id array skips BreakAssociation, so removing nothing is a no-op,
			// though the service handle has already been obtained above.
			if( serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0 )
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowFolder"), workflowFolderId, serviceDeskIncidentsIds);
		}
		
		
		public void SetServiceDeskIncidentsForWorkflowFolder(WorkflowFolder workflowFolder, ServiceDeskIncident serviceDeskIncidents, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			SetServiceDeskIncidentsForWorkflowFolderById(workflowFolder.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces rather than adds: the clear method on this class runs before FormAssociation,
		/// and the new link carries exactly one child id.
		/// </summary>
		public void SetServiceDeskIncidentsForWorkflowFolderById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The clear must come before FormAssociation, or the clear would also unlink the child
			// just added.
			this.ClearServiceDeskIncidentsForWorkflowFolderById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowFolder"),  parentId,  new Guid[] {childId});
		}
		
		public InventoryRule GetIsUpgradableForWorkflowFolder(WorkflowFolder workflowFolder, String nsName, ProxySecurityToken token, Boolean useHttps)
		{                                                      
			return GetIsUpgradableForWorkflowFolderById(workflowFolder.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Treats the association as single-valued. It returns the first InventoryRule the helper
		/// yields, or null when the array is empty, and ignores any further rules in the array.
		/// </summary>
		public InventoryRule GetIsUpgradableForWorkflowFolderById(Guid workflowFolderId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{                                                      

			// Type.GetType is given namespace-qualified names without an assembly name, so the
			// lookup covers only the executing assembly and the core library. The helper receives
			// the association name together with the parent and child types.
			InventoryRule[] list = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowFolderId, "IsUpgradableForWorkflowFolder", Type.GetType("LorveTra.WorkflowFolder"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			
			if(list.Length > 0)
				return list[0];
			else
				return null;
		}
		
		public void ClearIsUpgradableForWorkflowFolder(WorkflowFolder workflowFolder, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ClearIsUpgradableForWorkflowFolderById(workflowFolder.Id, nsName, token, useHttps);
		}
		
		public void ClearIsUpgradableForWorkflowFolderById(Guid workflowFolderId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// BreakAssociation needs child ids, so the current rule is read first. Because the
			// getter returns only the first rule, only that one is unlinked.
			InventoryRule rule = GetIsUpgradableForWorkflowFolderById(workflowFolderId, nsName, token, useHttps);
			
			// When no rule is linked, no remote call is made.
			if( rule != null )
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowFolder"),  workflowFolderId,  new Guid[] {rule.Id});
		}
		
		public void SetIsUpgradableForWorkflowFolder(WorkflowFolder workflowFolder, InventoryRule isUpgradable, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			SetIsUpgradableForWorkflowFolderById(workflowFolder.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		
		public void SetIsUpgradableForWorkflowFolderById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Example: folder F is linked to rule A. Calling this with child B breaks F–A through
			// the clear and then forms F–B, so F's getter afterwards returns B.
			this.ClearIsUpgradableForWorkflowFolderById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowFolder"),  parentId,  new Guid[] {childId});
		}
		
		public InventoryRule[] GetDefaultPackagePolicyForWorkflowFolder(WorkflowFolder workflowFolder, String nsName, ProxySecurityToken token, Boolean useHttps)
		{                                                      
			return GetDefaultPackagePolicyForWorkflowFolderById(workflowFolder.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Multi-valued counterpart of the IsUpgradable getter. It returns the whole array from the
		/// helper, with no trimming to a first element.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForWorkflowFolderById(Guid workflowFolderId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{                                                      

			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowFolderId, "DefaultPackagePolicyForWorkflowFolder", Type.GetType("LorveTra.WorkflowFolder"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		
		public void ClearDefaultPackagePolicyForWorkflowFolder(WorkflowFolder workflowFolder, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ClearDefaultPackagePolicyForWorkflowFolderById(workflowFolder.Id, nsName, token, useHttps);
		}
		
		public void ClearDefaultPackagePolicyForWorkflowFolderById(Guid workflowFolderId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// All policies currently linked to the folder are gathered, so the clear empties the
			// association and not just one entry.
			InventoryRule[] defaultPackagePolicy = GetDefaultPackagePolicyForWorkflowFolderById(workflowFolderId, nsName, token, useHttps);
			
			// Every returned policy id is sent in a single BreakAssociation call. A null or empty
			// result sends nothing.
			if( defaultPackagePolicy != null && defaultPackagePolicy.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowFolder"), workflowFolderId, (Guid[])ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
		}
		
		public void RemoveDefaultPackagePolicyForWorkflowFolder(InventoryRule[] defaultPackagePolicy, WorkflowFolder workflowFolder, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The policy objects are reduced to ids through the same helper used for incidents
			// before forwarding.
			RemoveDefaultPackagePolicyForWorkflowFolderById((Guid[])ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), workflowFolder.Id, nsName, token, useHttps);
		}
		
						
		public void RemoveDefaultPackagePolicyForWorkflowFolderById(Guid[] defaultPackagePolicyIds, Guid workflowFolderId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Unlike the clear, only the given ids are unlinked, and other policies linked to the
			// folder stay in place.
			if( defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0 )
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowFolder"), workflowFolderId, defaultPackagePolicyIds);
		}
		
		
		public void SetDefaultPackagePolicyForWorkflowFolder(WorkflowFolder workflowFolder, InventoryRule defaultPackagePolicy, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			SetDefaultPackagePolicyForWorkflowFolderById(workflowFolder.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		
		public void SetDefaultPackagePolicyForWorkflowFolderById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The association can hold several policies, but this setter clears them all and links
			// just childId, so it cannot add a policy to an existing set. Adding one needs a
			// direct FormAssociation call.
			this.ClearDefaultPackagePolicyForWorkflowFolderById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowFolder"),  parentId,  new Guid[] {childId});
		}
		
		/// <summary>
		/// fetchDataWith goes to the helper unchanged along with the resource type, so it decides
		/// which data classes come back with each server fetched by id.
		/// </summary>
		public LorveTra.WorkflowInstalledServer[] GetWorkflowInstalledServerByIds(Guid[] ids, WorkflowInstalledServerDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps)
		{                                                                                                                                        		
			return (LorveTra.WorkflowInstalledServer[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.WorkflowInstalledServer"), nsName, token, useHttps);
		}
		
		/// <summary>
		/// Same as the id lookup, but asks the helper for every resource of the
		/// WorkflowInstalledServer type.
		/// </summary>
		public LorveTra.WorkflowInstalledServer[] GetAllWorkflowInstalledServers(WorkflowInstalledServerDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps)
		{                                                                                                                                        		
			return (LorveTra.WorkflowInstalledServer[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.WorkflowInstalledServer"), fetchDataWith, nsName, token, useHttps);
		}
		
		#pragma warning disable 168
		#pragma warning disable 219
		
		/// <summary>
		/// Saves in two stages. First, a resource whose Id is Guid.Empty is created remotely, and
		/// the server-assigned id, owner and creation fields are copied onto the caller's object,
		/// so later saves of that instance act as updates. Then its data classes are packed into a
		/// ResourceData and sent in one SaveResource call. The returned GUID is read from that
		/// ResourceData.
		/// </summary>
		public Guid SaveWorkflowInstalledServer(WorkflowInstalledServer workflowInstalledServer, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Set to true only for a new resource. Every non-null data class is then sent even if
			// IsDirty does not report it, while an existing resource sends only the classes
			// IsDirty reports.
			bool forceSaveOfChanges = false;
			if( workflowInstalledServer.Id.Equals(Guid.Empty) )	
			{
				forceSaveOfChanges = true;
				WorkflowInstalledServer workflowInstalledServerCreated = (LorveTra.WorkflowInstalledServer)ServiceHelper.CreateResource(workflowInstalledServer.Name, workflowInstalledServer.Description, Type.GetType("LorveTra.WorkflowInstalledServer"), nsName, token, useHttps);
				// The id has no public setter on this path and is written through
				// SetProtectedInfo. It must be in place before the ResourceData is built below, or
				// the save would carry the empty id.
				workflowInstalledServer.SetProtectedInfo("_id", workflowInstalledServerCreated.Id);
				workflowInstalledServer.OwnerNSGUID = workflowInstalledServerCreated.OwnerNSGUID;
				workflowInstalledServer.CreateDate = workflowInstalledServerCreated.CreateDate;
				workflowInstalledServer.CreatedBy = workflowInstalledServerCreated.CreatedBy;
			}
			// Built only after the create step, so it reflects the id and creation fields copied
			// in above.
			ResourceData resourceData = (ResourceData)ServiceHelper.CreateResourceDataFromResource(workflowInstalledServer);
			ArrayList dataClassToSave = new ArrayList();
			ArrayList dataClassRowData = new ArrayList();
			// Declared once and assigned a fresh instance inside each data class block before use.
			DataClassData dataClassData;
			// Check if D_WorkflowInstalledServer needs to be saved
			if( workflowInstalledServer.D_WorkflowInstalledServer != null )
			{
				// A null data class is never sent. When it is present, its single MyDataRow goes
				// out as a one-element DataRows array.
				if( forceSaveOfChanges || workflowInstalledServer.IsDirty("D_WorkflowInstalledServer") )
				{
					D_WorkflowInstalledServer d_WorkflowInstalledServer = workflowInstalledServer.D_WorkflowInstalledServer;
					dataClassData = new DataClassData();
					dataClassData.DataClassName = "D_WorkflowInstalledServer"; 
					dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("D_WorkflowInstalledServer");
					// Unlike the role block, no emptiness check applies here; the one row is
					// always sent when the class is included.
					dataClassData.DataRows = new DataClassRowData[]{d_WorkflowInstalledServer.MyDataRow};
					dataClassToSave.Add(dataClassData);
				}
			}
			// Check if WorkflowInstalledServerRole needs to be saved
			if( workflowInstalledServer.WorkflowInstalledServerRole != null )
			{
				// The roles form a multi-row data class, built from an array of role objects.
				if( forceSaveOfChanges || workflowInstalledServer.IsDirty("WorkflowInstalledServerRole") )
				{
					WorkflowInstalledServerRole[] workflowInstalledServerRole = workflowInstalledServer.WorkflowInstalledServerRole;
					dataClassData = new DataClassData();
					dataClassData.DataClassName = "WorkflowInstalledServerRole"; 
					dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("WorkflowInstalledServerRole");
					// The row list is shared by the method, so it is emptied before this class's
					// rows are gathered.
					dataClassRowData.Clear();
					foreach(WorkflowInstalledServerRole row in workflowInstalledServerRole)
					{
						// Null entries are dropped, so an array of [r1, null, r2] sends two rows.
						if( row != null )
							dataClassRowData.Add(row.MyDataRow);
					}
					// Emptiness is judged by the original array length, not the filtered count. A
					// zero-length array removes the data class on the server at once, but an array
					// holding only nulls is sent with an empty row array instead.
					if( workflowInstalledServerRole.Length == 0 ) // Need to remove the dataclass
					{
						// This remote call happens before SaveResource. The data class is already
						// removed even if the later save fails.
						service.RemoveDataClassFromResource(workflowInstalledServer.Id, dataClassData.DataClassGUID);
					}
					else
					{
					    dataClassData.DataRows = (DataClassRowData[])dataClassRowData.ToArray(typeof(DataClassRowData));
					}
					// Added in both branches. In the removal case it is queued with DataRows never
					// assigned.
					dataClassToSave.Add(dataClassData);
				}
			}
			// ArrayList.ToArray(typeof(...)) builds an array of that element type, which is why
			// the cast succeeds. With nothing dirty it yields an empty array.
			resourceData.ClassData = (DataClassData[])dataClassToSave.ToArray(typeof(DataClassData));			

			try
			{
				service.SaveResource(resourceData);
			}
			catch(Exception e)
			{
				// Wraps any failure with the type name and id and keeps the original as
				// InnerException. For a new resource the id shown is the created one, because
				// creation has already succeeded.
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "WorkflowInstalledServer", workflowInstalledServer.Id), e);
			}
			// Dirty flags are reset only after SaveResource returns. A failed save leaves them
			// set, so a retry sends those classes again.
			workflowInstalledServer.ClearDirtyAttributes();

			// Read from the ResourceData rather than the object, so it is the id the save was made
			// under.
			return resourceData.ResourceGUID;
		}
		#pragma warning restore 219
		#pragma warning restore 168
		
		
		public void DeleteWorkflowInstalledServer(WorkflowInstalledServer workflowInstalledServer, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			DeleteWorkflowInstalledServerById(workflowInstalledServer.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Deletes by id alone. No association of the server is broken here before the delete call.
		/// </summary>
		public void DeleteWorkflowInstalledServerById(Guid workflowInstalledServerId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			service.DeleteResource(workflowInstalledServerId);
		}
		
		public WorkflowDeployedProject[] GetWorkflowDeployedProjectForWorkflowInstalledServer(WorkflowInstalledServer workflowInstalledServer, String nsName, ProxySecurityToken token, Boolean useHttps)
		{                                                      
			return GetWorkflowDeployedProjectForWorkflowInstalledServerById(workflowInstalledServer.Id, nsName, token, useHttps);
		}
		
		public WorkflowDeployedProject[] GetWorkflowDeployedProjectForWorkflowInstalledServerById(Guid workflowInstalledServerId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{                                                      

			// Multi-valued read of deployed projects. The helper's array is returned as is.
			return (WorkflowDeployedProject[])ServiceHelper.GetAssociatedResourcesForParent(workflowInstalledServerId, "WorkflowDeployedProjectForWorkflowInstalledServer", Type.GetType("LorveTra.WorkflowInstalledServer"), Type.GetType("LorveTra.WorkflowDeployedProject"), nsName, token, useHttps);
		}
		
		public void ClearWorkflowDeployedProjectForWorkflowInstalledServer(WorkflowInstalledServer workflowInstalledServer, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ClearWorkflowDeployedProjectForWorkflowInstalledServerById(workflowInstalledServer.Id, nsName, token, useHttps);
		}
		
		public void ClearWorkflowDeployedProjectForWorkflowInstalledServerById(Guid workflowInstalledServerId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// The clear reads all linked projects first, because BreakAssociation needs their ids.
			WorkflowDeployedProject[] workflowDeployedProject = GetWorkflowDeployedProjectForWorkflowInstalledServerById(workflowInstalledServerId, nsName, token, useHttps);
			
			// Skips the call when the helper returns null or an empty array.
			if( workflowDeployedProject != null && workflowDeployedProject.Length > 0)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowDeployedProjectForWorkflowInstalledServer"), workflowInstalledServerId, (Guid[])ServiceHelper.BuildGuidsFromResources(workflowDeployedProject));
		}
		
		public void RemoveWorkflowDeployedProjectForWorkflowInstalledServer(WorkflowDeployedProject[] workflowDeployedProject, WorkflowInstalledServer workflowInstalledServer, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Project objects are turned into ids here. Only those ids are unlinked by the ById
			// overload.
			RemoveWorkflowDeployedProjectForWorkflowInstalledServerById((Guid[])ServiceHelper.BuildGuidsFromResources(workflowDeployedProject), workflowInstalledServer.Id, nsName, token, useHttps);
		}
		
						
		public void RemoveWorkflowDeployedProjectForWorkflowInstalledServerById(Guid[] workflowDeployedProjectIds, Guid workflowInstalledServerId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Only the listed ids are unlinked. A null or empty list makes no remote call.
			if( workflowDeployedProjectIds != null && workflowDeployedProjectIds.Length > 0 )
				service.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowDeployedProjectForWorkflowInstalledServer"), workflowInstalledServerId, workflowDeployedProjectIds);
		}
		
		
		public void SetWorkflowDeployedProjectForWorkflowInstalledServer(WorkflowInstalledServer workflowInstalledServer, WorkflowDeployedProject workflowDeployedProject, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			SetWorkflowDeployedProjectForWorkflowInstalledServerById(workflowInstalledServer.Id, workflowDeployedProject.Id, nsName, token, useHttps);
		}
		
		public void SetWorkflowDeployedProjectForWorkflowInstalledServerById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Every deployed project is unlinked before the one child is linked, so this replaces
			// the whole set with a single project.
			this.ClearWorkflowDeployedProjectForWorkflowInstalledServerById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("WorkflowDeployedProjectForWorkflowInstalledServer"),  parentId,  new Guid[] {childId});
		}
		
		public WorkflowConfiguration GetWorkflowConfigurationForWorkflowInstalledServer(WorkflowInstalledServer workflowInstalledServer, String nsName, ProxySecurityToken token, Boolean useHttps)
		{                                                      
			return GetWorkflowConfigurationForWorkflowInstalledServerById(workflowInstalledServer.Id, nsName, token, useHttps);
		}
		
		public WorkflowConfiguration GetWorkflowConfigurationForWorkflowInstalledServerById(Guid workflowInstalledServerId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{                                                      

			// Single-valued read: the first configuration is returned, or null when none is
			// linked.
			WorkflowConfiguration[] list = (WorkflowConfiguration[])ServiceHelper.GetAssociatedResourcesForParent(workflowInstalledServerId, "WorkflowConfigurationForWorkflowInstalledServer", Type.GetType("LorveTra.WorkflowInstalledServer"), Type.GetType("LorveTra.WorkflowConfiguration"), nsName, token, useHttps);
			
			if(list.Length > 0)
				return list[0];
			else
				return null;
		}
		
		public void ClearWorkflowConfigurationForWorkflowInstalledServer(WorkflowInstalledServer workflowInstalledServer, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ClearWorkflowConfigurationForWorkflowInstalledServerById(workflowInstalledServer.Id, nsName, token, useHttps);
		}
		
		public void ClearWorkflowConfigurationForWorkflowInstalledServerById(Guid workflowInstalledServerId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Only the configuration the getter returns is unlinked. If several were linked, the
			// rest stay.
			WorkflowConfiguration workflowConfiguration = GetWorkflowConfigurationForWorkflowInstalledServerById(workflowInstalledServerId, nsName, token, useHttps);
			
			if( workflowConfiguration != null )
				service.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowConfigurationForWorkflowInstalledServer"),  workflowInstalledServerId,  new Guid[] {workflowConfiguration.Id});
		}
		
		public void SetWorkflowConfigurationForWorkflowInstalledServer(WorkflowInstalledServer workflowInstalledServer, WorkflowConfiguration workflowConfiguration, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			SetWorkflowConfigurationForWorkflowInstalledServerById(workflowInstalledServer.Id, workflowConfiguration.Id, nsName, token, useHttps);
		}
		
		public void SetWorkflowConfigurationForWorkflowInstalledServerById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Example: a server linked to configuration C1 and set to C2 ends with C1 unlinked and
			// C2 linked.
			this.ClearWorkflowConfigurationForWorkflowInstalledServerById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("WorkflowConfigurationForWorkflowInstalledServer"),  parentId,  new Guid[] {childId});
		}
		
		public WorkflowLog GetWorkflowLogForWorkflowInstalledServer(WorkflowInstalledServer workflowInstalledServer, String nsName, ProxySecurityToken token, Boolean useHttps)
		{                                                      
			return GetWorkflowLogForWorkflowInstalledServerById(workflowInstalledServer.Id, nsName, token, useHttps);
		}
		
		public WorkflowLog GetWorkflowLogForWorkflowInstalledServerById(Guid workflowInstalledServerId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{                                                      

			// Single-valued read of the server's log association, returning the first log or null.
			WorkflowLog[] list = (WorkflowLog[])ServiceHelper.GetAssociatedResourcesForParent(workflowInstalledServerId, "WorkflowLogForWorkflowInstalledServer", Type.GetType("LorveTra.WorkflowInstalledServer"), Type.GetType("LorveTra.WorkflowLog"), nsName, token, useHttps);
			
			if(list.Length > 0)
				return list[0];
			else
				return null;
		}
		
		public void ClearWorkflowLogForWorkflowInstalledServer(WorkflowInstalledServer workflowInstalledServer, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ClearWorkflowLogForWorkflowInstalledServerById(workflowInstalledServer.Id, nsName, token, useHttps);
		}
		
		public void ClearWorkflowLogForWorkflowInstalledServerById(Guid workflowInstalledServerId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// BreakAssociation needs the child id, so the current log is looked up before
			// unlinking.
			WorkflowLog workflowLog = GetWorkflowLogForWorkflowInstalledServerById(workflowInstalledServerId, nsName, token, useHttps);
			
			// No call is made when the server has no log linked.
			if( workflowLog != null )
				service.BreakAssociation(EnumHelper.GetGuidForEnum("WorkflowLogForWorkflowInstalledServer"),  workflowInstalledServerId,  new Guid[] {workflowLog.Id});
		}
		
		public void SetWorkflowLogForWorkflowInstalledServer(WorkflowInstalledServer workflowInstalledServer, WorkflowLog workflowLog, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			SetWorkflowLogForWorkflowInstalledServerById(workflowInstalledServer.Id, workflowLog.Id, nsName, token, useHttps);
		}
		
		public void SetWorkflowLogForWorkflowInstalledServerById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{	
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The clear runs first, so the server is left linked to exactly childId.
			this.ClearWorkflowLogForWorkflowInstalledServerById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("WorkflowLogForWorkflowInstalledServer"),  parentId,  new Guid[] {childId});
		}
		
		public LorveTra.WorkflowLog[] GetWorkflowLogByIds(Guid[] ids, WorkflowLogDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps)
		{                                                                                                                                        		
			// Fetch by id for logs. fetchDataWith is forwarded to the helper as it is.
			return (LorveTra.WorkflowLog[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.WorkflowLog"), nsName, token, useHttps);
		}
		
		public LorveTra.WorkflowLog[] GetAllWorkflowLogs(WorkflowLogDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps)
		{                                                                                                                                        		
			// Fetches every resource of the WorkflowLog type, passing fetchDataWith on.
			return (LorveTra.WorkflowLog[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.WorkflowLog"), fetchDataWith, nsName, token, useHttps);
		}
		
		#pragma warning disable 168
		#pragma warning disable 219
		
		/// <summary>
		/// Follows the same create-then-save steps as SaveWorkflowInstalledServer. The log has one
		/// data class, and it is multi-row.
		/// </summary>
		public Guid SaveWorkflowLog(WorkflowLog workflowLog, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			bool forceSaveOfChanges = false;
			// An empty Id marks a log never saved. It is created remotely first, and
			// forceSaveOfChanges makes its data class go out regardless of dirty state.
			if( workflowLog.Id.Equals(Guid.Empty) )	
			{
				forceSaveOfChanges = true;
				WorkflowLog workflowLogCreated = (LorveTra.WorkflowLog)ServiceHelper.CreateResource(workflowLog.Name, workflowLog.Description, Type.GetType("LorveTra.WorkflowLog"), nsName, token, useHttps);
				// The server-assigned id must be on the object before
				// CreateResourceDataFromResource runs below.
				workflowLog.SetProtectedInfo("_id", workflowLogCreated.Id);
				workflowLog.OwnerNSGUID = workflowLogCreated.OwnerNSGUID;
				workflowLog.CreateDate = workflowLogCreated.CreateDate;
				workflowLog.CreatedBy = workflowLogCreated.CreatedBy;
			}
			ResourceData resourceData = (ResourceData)ServiceHelper.CreateResourceDataFromResource(workflowLog);
			ArrayList dataClassToSave = new ArrayList();
			ArrayList dataClassRowData = new ArrayList();
			DataClassData dataClassData;
			// Check if D_WorkflowLog needs to be saved
			if( workflowLog.D_WorkflowLog != null )
			{
				// An existing log sends this class only when IsDirty reports it, so an unchanged
				// log saves with an empty ClassData array.
				if( forceSaveOfChanges || workflowLog.IsDirty("D_WorkflowLog") )
				{
					D_WorkflowLog[] d_WorkflowLog = workflowLog.D_WorkflowLog;
					dataClassData = new DataClassData();
					dataClassData.DataClassName = "D_WorkflowLog"; 
					dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("D_WorkflowLog");
					// Emptied before collecting, in keeping with the shared row list.
					dataClassRowData.Clear();
					foreach(D_WorkflowLog row in d_WorkflowLog)
					{
						// Null rows are skipped, so the row count sent can be lower than the array
						// length.
						if( row != null )
							dataClassRowData.Add(row.MyDataRow);
					}
					// A zero-length array removes the data class remotely before the save. An
					// array of only nulls instead sends an empty row array.
					if( d_WorkflowLog.Length == 0 ) // Need to remove the dataclass
					{
						service.RemoveDataClassFromResource(workflowLog.Id, dataClassData.DataClassGUID);
					}
					else
					{
					    dataClassData.DataRows = (DataClassRowData[])dataClassRowData.ToArray(typeof(DataClassRowData));
					}
					// Queued in both branches; after a removal it carries no DataRows.
					dataClassToSave.Add(dataClassData);
				}
			}
			resourceData.ClassData = (DataClassData[])dataClassToSave.ToArray(typeof(DataClassData));			

			try
			{
				service.SaveResource(resourceData);
			}
			catch(Exception e)
			{
				// The message names the type and id, and the service's exception is kept as the
				// inner exception.
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "WorkflowLog", workflowLog.Id), e);
			}
			// Reached only when SaveResource did not throw, so dirty state survives a failed save.
			workflowLog.ClearDirtyAttributes();

			return resourceData.ResourceGUID;
		}
		#pragma warning restore 219
		#pragma warning restore 168
		
		
		public void DeleteWorkflowLog(WorkflowLog workflowLog, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
			DeleteWorkflowLogById(workflowLog.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Deletes the log by id only. Links from a server to this log are not cleared here.
		/// </summary>
		public void DeleteWorkflowLogById(Guid workflowLogId, String nsName, ProxySecurityToken token, Boolean useHttps)
		{
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			service.DeleteResource(workflowLogId);
		}
	}


}
