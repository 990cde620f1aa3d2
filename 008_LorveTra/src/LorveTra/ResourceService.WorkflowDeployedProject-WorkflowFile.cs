/*
 * Wraps a resource model web service for a few workflow resource types and the links between them,
 * as one part of the partial ResourceService class. Each call first obtains a ResourceModelService
 * from ServiceHelper using the same namespace name, token and HTTPS flag, and every method passes
 * those three values on unchanged. Save methods create the server record when the Id is
 * Guid.Empty, then send only the data classes that are new or dirty. Association methods read,
 * break or form links by naming the association, whose Guid comes from EnumHelper. A Set call runs
 * the matching Clear before FormAssociation, so after Set the parent is linked to exactly the one
 * child passed in.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Component.Common;
using Alvovio.Workflow.Component;

namespace LorveTra
{
	public partial class ResourceService
	{
		#region WorkflowLogForWorkflowDeployedProject Methods

		/// <summary>
		/// Reads the Id from the project and hands off to the Id-based overload, so a null project
		/// throws a NullReferenceException before any service call is made.
		/// </summary>
		public void ClearWorkflowLogForWorkflowDeployedProject(WorkflowDeployedProject workflowDeployedProject, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearWorkflowLogForWorkflowDeployedProjectById(workflowDeployedProject.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks the project's workflow log, if it has one, by looking up the current log first
		/// and breaking only that link; nothing is deleted, only the association is removed.
		/// </summary>
		public void ClearWorkflowLogForWorkflowDeployedProjectById(Guid workflowDeployedProjectId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The lookup is a separate round trip through the Get method of this class, so a Clear
			// costs two service calls when a log exists and one when it does not.
			WorkflowLog workflowLog = this.GetWorkflowLogForWorkflowDeployedProjectById(workflowDeployedProjectId, nsName, token, useHttps);
			// With no linked log there is nothing to break, and BreakAssociation is not called at
			// all.
			if (workflowLog != null)
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum("WorkflowLogForWorkflowDeployedProject"), 
					workflowDeployedProjectId, new Guid[]{workflowLog.Id} );
			}
		}

		/// <summary>
		/// Both arguments are dereferenced for their Ids, so a null project or a null log throws
		/// before the service is reached.
		/// </summary>
		public void SetWorkflowLogForWorkflowDeployedProject(WorkflowDeployedProject workflowDeployedProject, WorkflowLog workflowLog, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetWorkflowLogForWorkflowDeployedProjectById(workflowDeployedProject.Id, workflowLog.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces whatever log is linked to the parent with the given child. For example, if the
		/// project is linked to log L1 and this is called with L2, the Clear step breaks L1 and
		/// FormAssociation then links L2, leaving only L2.
		/// </summary>
		public void SetWorkflowLogForWorkflowDeployedProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The Clear must run before FormAssociation. In the other order the new link would be
			// made first and then removed along with the old one, provided the Get lookup returns
			// it.
			this.ClearWorkflowLogForWorkflowDeployedProjectById(parentId, nsName, token, useHttps);
			service.FormAssociation( EnumHelper.GetGuidForEnum("WorkflowLogForWorkflowDeployedProject"), 
				parentId, new Guid[]{childId} );
		}


		#endregion


		#region WorkflowEnvironment Methods

		/// <summary>
		/// The result array is cast from whatever ServiceHelper returns for the WorkflowEnvironment
		/// type; fetchDataWith chooses which data classes are loaded with each resource.
		/// </summary>
		public WorkflowEnvironment[] GetWorkflowEnvironmentByIds(Guid[] ids, WorkflowEnvironmentDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (WorkflowEnvironment[])ServiceHelper.GetResourcesById(ids,fetchDataWith,typeof(WorkflowEnvironment), nsName, token, useHttps);
		}

		/// <summary>
		/// Loads every WorkflowEnvironment visible in the namespace, with the data classes named in
		/// fetchDataWith.
		/// </summary>
		public WorkflowEnvironment[] GetAllWorkflowEnvironments(WorkflowEnvironmentDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (WorkflowEnvironment[])ServiceHelper.GetAllResourcesOfType(typeof(WorkflowEnvironment), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Creates or updates a WorkflowEnvironment and returns its resource Guid. An Id of
		/// Guid.Empty marks a new object: a bare server record is created first, and its Id and
		/// audit fields are copied back onto the caller's object. The full ResourceData is then
		/// built and saved.
		/// </summary>
		public Guid SaveWorkflowEnvironment(WorkflowEnvironment workflowEnvironment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Set only in the create branch; it forces the data class to be sent even when no
			// dirty flag has been recorded for it.
			Boolean isNew = false;

			//Create, if necessary
			if (workflowEnvironment.Id.Equals(Guid.Empty))
			{
				isNew = true;
				// Only the name and description go into the create call; the data class values
				// follow in the SaveResource call below.
				WorkflowEnvironment ci = (WorkflowEnvironment)ServiceHelper.CreateResource(workflowEnvironment.Name, workflowEnvironment.Description, typeof(WorkflowEnvironment), nsName, token, useHttps);

				// The Id is written through SetProtectedInfo with the field name, so the caller's
				// object now carries the server Id, and a later save of it takes the update path.
				workflowEnvironment.SetProtectedInfo("_id",ci.Id);
				// Owner namespace, creation date and creator are taken from the created record, so
				// the object matches the server before its data is built.
				workflowEnvironment.OwnerNSGUID = ci.OwnerNSGUID;
				workflowEnvironment.CreateDate = ci.CreateDate;
				workflowEnvironment.CreatedBy = ci.CreatedBy;
			}

			//Save simple attributes/relationships
			ResourceData data = ServiceHelper.CreateResourceDataFromResource(workflowEnvironment);
			// Collects the data class tables to send. If nothing qualifies, it stays empty and an
			// empty array is assigned to ClassData below.
			ArrayList toBeSavedTables = new ArrayList();

			//Build Data Class Information
			if (workflowEnvironment.D_WorkflowEnvironment != null)
			{
				// A data class that exists but is neither new nor marked dirty is left out of the
				// save, so unchanged rows are not sent again.
				if (isNew || workflowEnvironment.IsDirty("D_WorkflowEnvironment"))
				{
					D_WorkflowEnvironment D_WorkflowEnvironment = workflowEnvironment.D_WorkflowEnvironment;
					DataClassData dTable = new DataClassData();
					dTable.DataClassName = "D_WorkflowEnvironment";
					dTable.DataClassGUID = EnumHelper.GetGuidForEnum("D_WorkflowEnvironment");
					// The table carries the single row held by the data class object, passed as a
					// one-element array.
					dTable.DataRows = new DataClassRowData[]{D_WorkflowEnvironment.MyDataRow};
					toBeSavedTables.Add(dTable);
				}
			}

			// Turns the untyped ArrayList into the DataClassData[] that the ResourceData field
			// expects; the type argument makes ToArray build a typed array rather than object[].
			data.ClassData = (DataClassData[])toBeSavedTables.ToArray(typeof(DataClassData));

			//Save the resource
			try
			{
				// A failure here leaves any record created above in place, with its Id already on
				// the object, so a retry updates that record and does not create a second one.
				service.SaveResource(data);
			}
			catch(Exception e)
			{
				// The original exception is kept as InnerException. The message names the resource
				// type and the Id, which is the new server Id if the create branch ran.
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "WorkflowEnvironment", workflowEnvironment.Id), e);
			}

			//Clear the dirty cache
			workflowEnvironment.ClearDirtyAttributes();

			// Dirty flags are cleared only after a successful save. When SaveResource throws, the
			// code above skips this step, so a retry still sees the data class as dirty and sends
			// it again.
			return data.ResourceGUID;
		}

		/// <summary>
		/// Reads the Id from the environment and hands off to the Id-based overload; a null
		/// argument throws before the service call.
		/// </summary>
		public void DeleteWorkflowEnvironment(WorkflowEnvironment workflowEnvironment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteWorkflowEnvironmentById(workflowEnvironment.Id,nsName,token,useHttps);
		}

		/// <summary>
		/// Deletes the resource by Id through the service. Links made by the association methods
		/// are not broken here first.
		/// </summary>
		public void DeleteWorkflowEnvironmentById(Guid workflowEnvironmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			service.DeleteResource(workflowEnvironmentId);
		}

		#endregion


		#region WorkflowInstalledServerForWorkflowEnvironment Methods

		/// <summary>
		/// Reads the environment's Id and hands off to the Id-based lookup.
		/// </summary>
		public WorkflowInstalledServer[] GetWorkflowInstalledServerForWorkflowEnvironment(WorkflowEnvironment workflowEnvironment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetWorkflowInstalledServerForWorkflowEnvironmentById(workflowEnvironment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every server linked to the environment through the named association. The parent
		/// and child types tell ServiceHelper what kind of resource to build for each result.
		/// </summary>
		public WorkflowInstalledServer[] GetWorkflowInstalledServerForWorkflowEnvironmentById(Guid workflowEnvironmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (WorkflowInstalledServer[])ServiceHelper.GetAssociatedResourcesForParent(workflowEnvironmentId, "WorkflowInstalledServerForWorkflowEnvironment", typeof(WorkflowEnvironment), typeof(WorkflowInstalledServer), nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the environment's Id and hands off to the Id-based Clear.
		/// </summary>
		public void ClearWorkflowInstalledServerForWorkflowEnvironment(WorkflowEnvironment workflowEnvironment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearWorkflowInstalledServerForWorkflowEnvironmentById(workflowEnvironment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes every server link from the environment by fetching the current children and
		/// breaking all of them in one BreakAssociation call.
		/// </summary>
		public void ClearWorkflowInstalledServerForWorkflowEnvironmentById(Guid workflowEnvironmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			WorkflowInstalledServer[] workflowInstalledServerForWorkflowEnvironment = this.GetWorkflowInstalledServerForWorkflowEnvironmentById(workflowEnvironmentId, nsName, token, useHttps);
			// A null or empty lookup result skips the service call, so clearing an environment
			// with no servers makes no change.
			if (workflowInstalledServerForWorkflowEnvironment != null && workflowInstalledServerForWorkflowEnvironment.Length > 0)
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum("WorkflowInstalledServerForWorkflowEnvironment"), 
					workflowEnvironmentId, ServiceHelper.BuildGuidsFromResources(workflowInstalledServerForWorkflowEnvironment) );
			}
		}

		/// <summary>
		/// Converts the given servers to their Ids with ServiceHelper, then removes just those
		/// links. Servers not in the array stay linked.
		/// </summary>
		public void RemoveWorkflowInstalledServerForWorkflowEnvironment(WorkflowInstalledServer[] workflowInstalledServer, WorkflowEnvironment workflowEnvironment, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveWorkflowInstalledServerForWorkflowEnvironmentById(ServiceHelper.BuildGuidsFromResources(workflowInstalledServer), workflowEnvironment.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed links, unlike Clear, which first looks up the current children
		/// and removes all of them.
		/// </summary>
		public void RemoveWorkflowInstalledServerForWorkflowEnvironmentById(Guid[] workflowInstalledServerIds, Guid workflowEnvironmentId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty Id array makes this a no-op after the service has been obtained; no
			// BreakAssociation call is sent.
			if (workflowInstalledServerIds != null && workflowInstalledServerIds.Length > 0)
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum("WorkflowInstalledServerForWorkflowEnvironment"), 
					workflowEnvironmentId, workflowInstalledServerIds );
			}
		}

		/// <summary>
		/// Both objects are dereferenced for their Ids; the call hands off to the Id-based Set.
		/// </summary>
		public void SetWorkflowInstalledServerForWorkflowEnvironment(WorkflowEnvironment workflowEnvironment, WorkflowInstalledServer workflowInstalledServer, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetWorkflowInstalledServerForWorkflowEnvironmentById(workflowEnvironment.Id, workflowInstalledServer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Although the association can hold many servers, Set replaces them all with one. If
		/// servers S1 and S2 are linked and Set is called with S3, Clear breaks S1 and S2, and only
		/// S3 remains.
		/// </summary>
		public void SetWorkflowInstalledServerForWorkflowEnvironmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear must run first, for the same reason as in the workflow log Set: running it
			// afterwards would break the new link too.
			this.ClearWorkflowInstalledServerForWorkflowEnvironmentById(parentId, nsName, token, useHttps);
			service.FormAssociation( EnumHelper.GetGuidForEnum("WorkflowInstalledServerForWorkflowEnvironment"), 
				parentId, new Guid[]{childId} );
		}


		#endregion


		#region WorkflowFile Methods

		/// <summary>
		/// Loads the WorkflowFile resources with the given Ids, with the data classes named in
		/// fetchDataWith, and casts the helper's result to the typed array.
		/// </summary>
		public WorkflowFile[] GetWorkflowFileByIds(Guid[] ids, WorkflowFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (WorkflowFile[])ServiceHelper.GetResourcesById(ids,fetchDataWith,typeof(WorkflowFile), nsName, token, useHttps);
		}

		/// <summary>
		/// Loads every WorkflowFile in the namespace with the requested data classes.
		/// </summary>
		public WorkflowFile[] GetAllWorkflowFiles(WorkflowFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (WorkflowFile[])ServiceHelper.GetAllResourcesOfType(typeof(WorkflowFile), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Follows the same create-then-save sequence as SaveWorkflowEnvironment, using the
		/// D_WorkflowFile data class. A Guid.Empty Id triggers CreateResource, and the new Id,
		/// owner and audit fields are copied back before the ResourceData is built.
		/// </summary>
		public Guid SaveWorkflowFile(WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			Boolean isNew = false;

			//Create, if necessary
			if (workflowFile.Id.Equals(Guid.Empty))
			{
				isNew = true;
				// The created record has only a name and description; its data class values are
				// written by the SaveResource call that follows.
				WorkflowFile ci = (WorkflowFile)ServiceHelper.CreateResource(workflowFile.Name, workflowFile.Description, typeof(WorkflowFile), nsName, token, useHttps);

				// After this line the object holds the server Id, so calling SaveWorkflowFile
				// again on it updates the record instead of creating another.
				workflowFile.SetProtectedInfo("_id",ci.Id);
				workflowFile.OwnerNSGUID = ci.OwnerNSGUID;
				workflowFile.CreateDate = ci.CreateDate;
				workflowFile.CreatedBy = ci.CreatedBy;
			}

			//Save simple attributes/relationships
			ResourceData data = ServiceHelper.CreateResourceDataFromResource(workflowFile);
			ArrayList toBeSavedTables = new ArrayList();

			//Build Data Class Information
			if (workflowFile.D_WorkflowFile != null)
			{
				// The data class is sent when the file is new or the D_WorkflowFile attribute is
				// marked dirty. Otherwise the save sends the resource data with an empty ClassData
				// array.
				if (isNew || workflowFile.IsDirty("D_WorkflowFile"))
				{
					D_WorkflowFile D_WorkflowFile = workflowFile.D_WorkflowFile;
					DataClassData dTable = new DataClassData();
					dTable.DataClassName = "D_WorkflowFile";
					dTable.DataClassGUID = EnumHelper.GetGuidForEnum("D_WorkflowFile");
					dTable.DataRows = new DataClassRowData[]{D_WorkflowFile.MyDataRow};
					toBeSavedTables.Add(dTable);
				}
			}

			// ToArray with the element type produces a DataClassData[]; with no qualifying table
			// the array has zero elements.
			data.ClassData = (DataClassData[])toBeSavedTables.ToArray(typeof(DataClassData));

			//Save the resource
			try
			{
				service.SaveResource(data);
			}
			catch(Exception e)
			{
				// The inner exception is preserved, and the message includes the Id, which is
				// already the server Id when the create branch ran.
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "WorkflowFile", workflowFile.Id), e);
			}

			//Clear the dirty cache
			workflowFile.ClearDirtyAttributes();

			// Reached only after a successful save, following ClearDirtyAttributes, so the
			// returned Guid belongs to a record the server accepted.
			return data.ResourceGUID;
		}

		/// <summary>
		/// Reads the file's Id and hands off to DeleteWorkflowFileById.
		/// </summary>
		public void DeleteWorkflowFile(WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteWorkflowFileById(workflowFile.Id,nsName,token,useHttps);
		}

		/// <summary>
		/// Deletes the file resource by Id with a single service call.
		/// </summary>
		public void DeleteWorkflowFileById(Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			service.DeleteResource(workflowFileId);
		}

		#endregion


		#region ServiceDeskChangesAffectingResourceForWorkflowFile Methods

		/// <summary>
		/// Reads the file's Id and hands off to the Id-based lookup of linked service desk changes.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowFile(WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskChangesAffectingResourceForWorkflowFileById(workflowFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the ServiceDeskChange resources linked to the file through the named
		/// association, typed by the parent and child types passed to ServiceHelper.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowFileById(Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(workflowFileId, "ServiceDeskChangesAffectingResourceForWorkflowFile", typeof(WorkflowFile), typeof(ServiceDeskChange), nsName, token, useHttps);
		}

		public void ClearServiceDeskChangesAffectingResourceForWorkflowFile(WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskChangesAffectingResourceForWorkflowFileById(workflowFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Fetches all linked changes and breaks every link in one call; a null or empty result
		/// skips the break.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForWorkflowFileById(Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] serviceDeskChangesAffectingResourceForWorkflowFile = this.GetServiceDeskChangesAffectingResourceForWorkflowFileById(workflowFileId, nsName, token, useHttps);
			// This guard also covers a null array from the lookup, so no service call is made for
			// an empty BreakAssociation.
			if (serviceDeskChangesAffectingResourceForWorkflowFile != null && serviceDeskChangesAffectingResourceForWorkflowFile.Length > 0)
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowFile"), 
					workflowFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResourceForWorkflowFile) );
			}
		}

		/// <summary>
		/// Converts the change objects to Ids with ServiceHelper, then breaks only those links.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForWorkflowFile(ServiceDeskChange[] serviceDeskChangesAffectingResource, WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskChangesAffectingResourceForWorkflowFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), workflowFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks just the listed links and leaves the others in place; a null or empty array makes
		/// no service call.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForWorkflowFileById(Guid[] serviceDeskChangesAffectingResourceIds, Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowFile"), 
					workflowFileId, serviceDeskChangesAffectingResourceIds );
			}
		}

		/// <summary>
		/// Dereferences both objects for their Ids and hands off to the Id-based Set.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForWorkflowFile(WorkflowFile workflowFile, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskChangesAffectingResourceForWorkflowFileById(workflowFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces all linked changes with a single one. With C1 and C2 linked, calling this with
		/// C3 first breaks C1 and C2 through Clear, then forms C3.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForWorkflowFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear must come before FormAssociation, or the link just made would be broken along
			// with the old ones.
			this.ClearServiceDeskChangesAffectingResourceForWorkflowFileById(parentId, nsName, token, useHttps);
			service.FormAssociation( EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowFile"), 
				parentId, new Guid[]{childId} );
		}


		#endregion


		#region ServiceDeskProblemsForWorkflowFile Methods

		/// <summary>
		/// Reads the file's Id and hands off to the Id-based lookup of linked problems.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowFile(WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskProblemsForWorkflowFileById(workflowFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the ServiceDeskProblem resources linked to the file through the named
		/// association.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowFileById(Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(workflowFileId, "ServiceDeskProblemsForWorkflowFile", typeof(WorkflowFile), typeof(ServiceDeskProblem), nsName, token, useHttps);
		}

		public void ClearServiceDeskProblemsForWorkflowFile(WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskProblemsForWorkflowFileById(workflowFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Looks up every linked problem and breaks all of those links in one call, skipping the
		/// call when there are none.
		/// </summary>
		public void ClearServiceDeskProblemsForWorkflowFileById(Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] serviceDeskProblemsForWorkflowFile = this.GetServiceDeskProblemsForWorkflowFileById(workflowFileId, nsName, token, useHttps);
			if (serviceDeskProblemsForWorkflowFile != null && serviceDeskProblemsForWorkflowFile.Length > 0)
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowFile"), 
					workflowFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblemsForWorkflowFile) );
			}
		}

		/// <summary>
		/// Builds Ids from the given problem objects, then removes only those links.
		/// </summary>
		public void RemoveServiceDeskProblemsForWorkflowFile(ServiceDeskProblem[] serviceDeskProblems, WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskProblemsForWorkflowFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), workflowFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the listed links only; a null or empty Id array leaves everything unchanged.
		/// </summary>
		public void RemoveServiceDeskProblemsForWorkflowFileById(Guid[] serviceDeskProblemsIds, Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowFile"), 
					workflowFileId, serviceDeskProblemsIds );
			}
		}

		public void SetServiceDeskProblemsForWorkflowFile(WorkflowFile workflowFile, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskProblemsForWorkflowFileById(workflowFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears every linked problem, then links the single child, so the parent ends with
		/// exactly one problem. For example, P1 and P2 linked before a call with P3 leaves only P3.
		/// </summary>
		public void SetServiceDeskProblemsForWorkflowFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearServiceDeskProblemsForWorkflowFileById(parentId, nsName, token, useHttps);
			service.FormAssociation( EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowFile"), 
				parentId, new Guid[]{childId} );
		}


		#endregion


		#region IsInstalledForWorkflowFile Methods

		/// <summary>
		/// Reads the file's Id and hands off to the Id-based lookup of its installed-state rule.
		/// </summary>
		public InventoryRule GetIsInstalledForWorkflowFile(WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsInstalledForWorkflowFileById(workflowFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The association is read as an array but treated as holding a single rule. Zero results
		/// give null, and when several come back only the first is returned.
		/// </summary>
		public InventoryRule GetIsInstalledForWorkflowFileById(Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] retValues = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowFileId, "IsInstalledForWorkflowFile", typeof(WorkflowFile), typeof(InventoryRule), nsName, token, useHttps);
			// Returning null for an empty array lets ClearIsInstalledForWorkflowFileById test for
			// null rather than for length.
			return (retValues.Length == 0) ? null : retValues[0];
		}

		public void ClearIsInstalledForWorkflowFile(WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsInstalledForWorkflowFileById(workflowFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the link to the rule found by the Get method. Because that method returns only
		/// the first element, this call removes at most one link.
		/// </summary>
		public void ClearIsInstalledForWorkflowFileById(Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isInstalled = this.GetIsInstalledForWorkflowFileById(workflowFileId, nsName, token, useHttps);
			if (isInstalled != null)
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum("IsInstalledForWorkflowFile"), 
					workflowFileId, new Guid[]{isInstalled.Id} );
			}
		}

		/// <summary>
		/// Dereferences both the file and the rule for their Ids and hands off to the Id-based Set.
		/// </summary>
		public void SetIsInstalledForWorkflowFile(WorkflowFile workflowFile, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsInstalledForWorkflowFileById(workflowFile.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the linked rule with the given one. If rule R1 is linked and this is called
		/// with R2, Clear breaks R1 and then R2 is linked.
		/// </summary>
		public void SetIsInstalledForWorkflowFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear runs first so that the old rule is unlinked before the new one is formed; in
			// the other order the Get lookup could return the new rule and break it.
			this.ClearIsInstalledForWorkflowFileById(parentId, nsName, token, useHttps);
			service.FormAssociation( EnumHelper.GetGuidForEnum("IsInstalledForWorkflowFile"), 
				parentId, new Guid[]{childId} );
		}


		#endregion


		#region IsApplicableForWorkflowFile Methods

		/// <summary>
		/// Reads the file's Id and hands off to the Id-based lookup of its applicability rule.
		/// </summary>
		public InventoryRule GetIsApplicableForWorkflowFile(WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsApplicableForWorkflowFileById(workflowFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first InventoryRule linked through the named association, or null when none
		/// is linked; any further results are ignored.
		/// </summary>
		public InventoryRule GetIsApplicableForWorkflowFileById(Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] retValues = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowFileId, "IsApplicableForWorkflowFile", typeof(WorkflowFile), typeof(InventoryRule), nsName, token, useHttps);
			// Null here signals that there is no rule to unlink to
			// ClearIsApplicableForWorkflowFileById.
			return (retValues.Length == 0) ? null : retValues[0];
		}

		public void ClearIsApplicableForWorkflowFile(WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsApplicableForWorkflowFileById(workflowFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Looks up the single applicability rule and breaks its link if one exists; with no rule,
		/// no service call is made.
		/// </summary>
		public void ClearIsApplicableForWorkflowFileById(Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isApplicable = this.GetIsApplicableForWorkflowFileById(workflowFileId, nsName, token, useHttps);
			if (isApplicable != null)
			{
				service.BreakAssociation( EnumHelper.GetGuidForEnum("IsApplicableForWorkflowFile"), 
					workflowFileId, new Guid[]{isApplicable.Id} );
			}
		}

		public void SetIsApplicableForWorkflowFile(WorkflowFile workflowFile, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsApplicableForWorkflowFileById(workflowFile.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks the current rule through Clear, then links the given child, so one applicability
		/// rule remains. For example, R1 linked before a call with R2 leaves only R2.
		/// </summary>
		public void SetIsApplicableForWorkflowFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsApplicableForWorkflowFileById(parentId, nsName, token, useHttps);
			service.FormAssociation( EnumHelper.GetGuidForEnum("IsApplicableForWorkflowFile"), 
				parentId, new Guid[]{childId} );
		}


		#endregion


		#region ServiceDeskIncidentsForWorkflowFile Methods

		/// <summary>
		/// Reads the file's Id and hands off to the Id-based lookup of linked incidents.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowFile(WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskIncidentsForWorkflowFileById(workflowFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the ServiceDeskIncident resources linked to the file through the named
		/// association.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowFileById(Guid workflowFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(workflowFileId, "ServiceDeskIncidentsForWorkflowFile", typeof(WorkflowFile), typeof(ServiceDeskIncident), nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the file's Id and hands off to the Id-based Clear for incidents; a null file
		/// throws before any service call.
		/// </summary>
		public void ClearServiceDeskIncidentsForWorkflowFile(WorkflowFile workflowFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskIncidentsForWorkflowFileById(workflowFile.Id, nsName, token, useHttps);
		}

		#endregion

	}
}
