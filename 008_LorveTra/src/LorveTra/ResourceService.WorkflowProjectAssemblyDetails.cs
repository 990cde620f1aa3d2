using System;
using JalteZa.Components.Default.Security;
using System.Web.Services;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	
	/// <summary>
	/// Auto Generated Class - Do not edit
	/// The service that allows clients to manage resources using workflow.
	/// </summary>
	// CODEGEN: This class was generated.
	public partial class ResourceService
	{
		#region SaveWorkflowProjectAssemblyDetails
		
		/// <summary> 
		/// Saves or updates the WorkflowProjectAssemblyDetails object. 
		/// </summary>
		// CODEGEN: This method was generated.
		public Guid SaveWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
			if (workflowProjectAssemblyDetails.Id.Equals(Guid.Empty))
			{
				WorkflowProjectAssemblyDetails newWorkflowProjectAssemblyDetails = (WorkflowProjectAssemblyDetails) ServiceHelper.CreateResource(workflowProjectAssemblyDetails.Name, workflowProjectAssemblyDetails.Description, typeof(WorkflowProjectAssemblyDetails), nsName, token, useHttps);
				
				workflowProjectAssemblyDetails.SetProtectedInfo("_id", newWorkflowProjectAssemblyDetails.Id); 
				workflowProjectAssemblyDetails.OwnerNSGUID = newWorkflowProjectAssemblyDetails.OwnerNSGUID; 
				workflowProjectAssemblyDetails.CreateDate = newWorkflowProjectAssemblyDetails.CreateDate; 
				workflowProjectAssemblyDetails.CreatedBy = newWorkflowProjectAssemblyDetails.CreatedBy; 
			}
			
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(workflowProjectAssemblyDetails);
			global::System.Collections.ArrayList dataClasses = new global::System.Collections.ArrayList();
			resourceData.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));
			try
			{
				service.SaveResource(resourceData);
			}
			catch (Exception e)
			{
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "WorkflowProjectAssemblyDetails", workflowProjectAssemblyDetails.Id), e);
			}
            
			workflowProjectAssemblyDetails.ClearDirtyAttributes();
			return resourceData.ResourceGUID;
		}
		
		#endregion
		
		
		#region DeleteWorkflowProjectAssemblyDetails 
		 
		/// <summary> 
		/// Deletes the WorkflowProjectAssemblyDetails.
		/// </summary>
		// CODEGEN: This method was generated.
		public void DeleteWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
		}
		
		
		/// <summary> 
		/// Deletes the WorkflowProjectAssemblyDetails identified by the passed ID.
		/// </summary>
		// CODEGEN: This method was generated.
		public void DeleteWorkflowProjectAssemblyDetailsById(Guid workflowProjectAssemblyDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			service.DeleteResource(workflowProjectAssemblyDetailsId);
		}
		
		#endregion
		
		#region GetServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails
		/// <summary> 
		/// Gets the ServiceDeskChange objects related to this WorkflowProjectAssemblyDetails instance via the "ServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
		}
		
		/// <summary> 
		/// Gets the ServiceDeskChange objects related to the WorkflowProjectAssemblyDetails of the specified workflowProjectAssemblyDetailsId via the "ServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetailsById(Guid workflowProjectAssemblyDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectAssemblyDetailsId, "ServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails", typeof(WorkflowProjectAssemblyDetails), typeof(ServiceDeskChange), nsName, token, useHttps);
		}
		
		#endregion
		#region ClearServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails 
		/// <summary> 
		/// Removes all ServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails associations and all Child Instances from the WorkflowProjectAssemblyDetails instance via the "ServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails" relationship. 
		/// </summary>
		// CODEGEN: This method was generated.
		public void ClearServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
		}
		
		/// <summary>  
		/// Removes all ServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails associations and all Child Instances from the WorkflowProjectAssemblyDetails of the specified workflowProjectAssemblyDetailsId via the "ServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public void ClearServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetailsById(Guid workflowProjectAssemblyDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] resources = GetServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetailsId, nsName, token, useHttps);
			
			if (resources != null && resources.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails"), workflowProjectAssemblyDetailsId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		
		#endregion
		#region RemoveServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails 
		/// <summary>
		/// Breaks the association between the ServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails instance and the WorkflowProjectAssemblyDetails instance via the "ServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public void RemoveServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails(ServiceDeskChange[] serviceDeskChangesAffectingResource, WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetailsById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
		}
		
		/// <summary> 
		/// Breaks the association between the ServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails instance and the WorkflowProjectAssemblyDetails instance via the "ServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public void RemoveServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetailsById(Guid[] serviceDeskChangesAffectingResourceIds, Guid workflowProjectAssemblyDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails"), workflowProjectAssemblyDetailsId, serviceDeskChangesAffectingResourceIds);
			}
		}
		
		#endregion
		#region SetServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails 
		/// <summary> 
		/// Sets the ServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails relationship between the WorkflowProjectAssemblyDetails instance and the ServiceDeskChange instance.  If there are any other children in this relationship they will be removed.
		/// </summary>
		// CODEGEN: This method was generated.
		public void SetServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		
		
		/// <summary> 
		/// Sets the ServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails relationship between the WorkflowProjectAssemblyDetails instance and the ServiceDeskChange instance.  If there are any other children in this relationship they will be removed.
		/// </summary>
		// CODEGEN: This method was generated.
		public void SetServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetailsById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			ClearServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetailsById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowProjectAssemblyDetails"), parentId, new Guid[] {childId});
		}
		
		#endregion
		
		#region GetServiceDeskProblemsForWorkflowProjectAssemblyDetails
		/// <summary> 
		/// Gets the ServiceDeskProblem objects related to this WorkflowProjectAssemblyDetails instance via the "ServiceDeskProblemsForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
		}
		
		/// <summary> 
		/// Gets the ServiceDeskProblem objects related to the WorkflowProjectAssemblyDetails of the specified workflowProjectAssemblyDetailsId via the "ServiceDeskProblemsForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowProjectAssemblyDetailsById(Guid workflowProjectAssemblyDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectAssemblyDetailsId, "ServiceDeskProblemsForWorkflowProjectAssemblyDetails", typeof(WorkflowProjectAssemblyDetails), typeof(ServiceDeskProblem), nsName, token, useHttps);
		}
		
		#endregion
		#region ClearServiceDeskProblemsForWorkflowProjectAssemblyDetails 
		/// <summary> 
		/// Removes all ServiceDeskProblemsForWorkflowProjectAssemblyDetails associations and all Child Instances from the WorkflowProjectAssemblyDetails instance via the "ServiceDeskProblemsForWorkflowProjectAssemblyDetails" relationship. 
		/// </summary>
		// CODEGEN: This method was generated.
		public void ClearServiceDeskProblemsForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
		}
		
		/// <summary>  
		/// Removes all ServiceDeskProblemsForWorkflowProjectAssemblyDetails associations and all Child Instances from the WorkflowProjectAssemblyDetails of the specified workflowProjectAssemblyDetailsId via the "ServiceDeskProblemsForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public void ClearServiceDeskProblemsForWorkflowProjectAssemblyDetailsById(Guid workflowProjectAssemblyDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] resources = GetServiceDeskProblemsForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetailsId, nsName, token, useHttps);
			
			if (resources != null && resources.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowProjectAssemblyDetails"), workflowProjectAssemblyDetailsId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		
		#endregion
		#region RemoveServiceDeskProblemsForWorkflowProjectAssemblyDetails 
		/// <summary>
		/// Breaks the association between the ServiceDeskProblemsForWorkflowProjectAssemblyDetails instance and the WorkflowProjectAssemblyDetails instance via the "ServiceDeskProblemsForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public void RemoveServiceDeskProblemsForWorkflowProjectAssemblyDetails(ServiceDeskProblem[] serviceDeskProblems, WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskProblemsForWorkflowProjectAssemblyDetailsById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
		}
		
		/// <summary> 
		/// Breaks the association between the ServiceDeskProblemsForWorkflowProjectAssemblyDetails instance and the WorkflowProjectAssemblyDetails instance via the "ServiceDeskProblemsForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public void RemoveServiceDeskProblemsForWorkflowProjectAssemblyDetailsById(Guid[] serviceDeskProblemsIds, Guid workflowProjectAssemblyDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowProjectAssemblyDetails"), workflowProjectAssemblyDetailsId, serviceDeskProblemsIds);
			}
		}
		
		#endregion
		#region SetServiceDeskProblemsForWorkflowProjectAssemblyDetails 
		/// <summary> 
		/// Sets the ServiceDeskProblemsForWorkflowProjectAssemblyDetails relationship between the WorkflowProjectAssemblyDetails instance and the ServiceDeskProblem instance.  If there are any other children in this relationship they will be removed.
		/// </summary>
		// CODEGEN: This method was generated.
		public void SetServiceDeskProblemsForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		
		
		/// <summary> 
		/// Sets the ServiceDeskProblemsForWorkflowProjectAssemblyDetails relationship between the WorkflowProjectAssemblyDetails instance and the ServiceDeskProblem instance.  If there are any other children in this relationship they will be removed.
		/// </summary>
		// CODEGEN: This method was generated.
		public void SetServiceDeskProblemsForWorkflowProjectAssemblyDetailsById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			ClearServiceDeskProblemsForWorkflowProjectAssemblyDetailsById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowProjectAssemblyDetails"), parentId, new Guid[] {childId});
		}
		
		#endregion
		
		#region GetIsInstalledForWorkflowProjectAssemblyDetails
		/// <summary> 
		/// Gets the InventoryRule object related to this WorkflowProjectAssemblyDetails instance via the "IsInstalledForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public InventoryRule GetIsInstalledForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
		}
		
		/// <summary> 
		/// Gets the InventoryRule object related to the WorkflowProjectAssemblyDetails of the specified workflowProjectAssemblyDetailsId via the "IsInstalledForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public InventoryRule GetIsInstalledForWorkflowProjectAssemblyDetailsById(Guid workflowProjectAssemblyDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectAssemblyDetailsId, "IsInstalledForWorkflowProjectAssemblyDetails", typeof(WorkflowProjectAssemblyDetails), typeof(InventoryRule), nsName, token, useHttps);
			if (resources.Length > 0)
			{
				return resources[0];
			}
			
			return null;
		}
		
		#endregion
		#region ClearIsInstalledForWorkflowProjectAssemblyDetails 
		/// <summary> 
		/// Removes all IsInstalledForWorkflowProjectAssemblyDetails associations and all Child Instances from the WorkflowProjectAssemblyDetails instance via the "IsInstalledForWorkflowProjectAssemblyDetails" relationship. 
		/// </summary>
		// CODEGEN: This method was generated.
		public void ClearIsInstalledForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
		}
		
		/// <summary>  
		/// Removes all IsInstalledForWorkflowProjectAssemblyDetails associations and all Child Instances from the WorkflowProjectAssemblyDetails of the specified workflowProjectAssemblyDetailsId via the "IsInstalledForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public void ClearIsInstalledForWorkflowProjectAssemblyDetailsById(Guid workflowProjectAssemblyDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule resource = GetIsInstalledForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetailsId, nsName, token, useHttps);
			
			if (resource != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowProjectAssemblyDetails"), workflowProjectAssemblyDetailsId, new Guid[] {resource.Id});
			}
		}
		
		#endregion
		#region SetIsInstalledForWorkflowProjectAssemblyDetails 
		/// <summary> 
		/// Sets the IsInstalledForWorkflowProjectAssemblyDetails relationship between the WorkflowProjectAssemblyDetails instance and the InventoryRule instance.  If there are any other children in this relationship they will be removed.
		/// </summary>
		// CODEGEN: This method was generated.
		public void SetIsInstalledForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, isInstalled.Id, nsName, token, useHttps);
		}
		
		
		/// <summary> 
		/// Sets the IsInstalledForWorkflowProjectAssemblyDetails relationship between the WorkflowProjectAssemblyDetails instance and the InventoryRule instance.  If there are any other children in this relationship they will be removed.
		/// </summary>
		// CODEGEN: This method was generated.
		public void SetIsInstalledForWorkflowProjectAssemblyDetailsById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			ClearIsInstalledForWorkflowProjectAssemblyDetailsById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowProjectAssemblyDetails"), parentId, new Guid[] {childId});
		}
		
		#endregion
		
		#region GetIsApplicableForWorkflowProjectAssemblyDetails
		/// <summary> 
		/// Gets the InventoryRule object related to this WorkflowProjectAssemblyDetails instance via the "IsApplicableForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public InventoryRule GetIsApplicableForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
		}
		
		/// <summary> 
		/// Gets the InventoryRule object related to the WorkflowProjectAssemblyDetails of the specified workflowProjectAssemblyDetailsId via the "IsApplicableForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public InventoryRule GetIsApplicableForWorkflowProjectAssemblyDetailsById(Guid workflowProjectAssemblyDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectAssemblyDetailsId, "IsApplicableForWorkflowProjectAssemblyDetails", typeof(WorkflowProjectAssemblyDetails), typeof(InventoryRule), nsName, token, useHttps);
			if (resources.Length > 0)
			{
				return resources[0];
			}
			
			return null;
		}
		
		#endregion
		#region ClearIsApplicableForWorkflowProjectAssemblyDetails 
		/// <summary> 
		/// Removes all IsApplicableForWorkflowProjectAssemblyDetails associations and all Child Instances from the WorkflowProjectAssemblyDetails instance via the "IsApplicableForWorkflowProjectAssemblyDetails" relationship. 
		/// </summary>
		// CODEGEN: This method was generated.
		public void ClearIsApplicableForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
		}
		
		/// <summary>  
		/// Removes all IsApplicableForWorkflowProjectAssemblyDetails associations and all Child Instances from the WorkflowProjectAssemblyDetails of the specified workflowProjectAssemblyDetailsId via the "IsApplicableForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public void ClearIsApplicableForWorkflowProjectAssemblyDetailsById(Guid workflowProjectAssemblyDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule resource = GetIsApplicableForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetailsId, nsName, token, useHttps);
			
			if (resource != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWorkflowProjectAssemblyDetails"), workflowProjectAssemblyDetailsId, new Guid[] {resource.Id});
			}
		}
		
		#endregion
		#region SetIsApplicableForWorkflowProjectAssemblyDetails 
		/// <summary> 
		/// Sets the IsApplicableForWorkflowProjectAssemblyDetails relationship between the WorkflowProjectAssemblyDetails instance and the InventoryRule instance.  If there are any other children in this relationship they will be removed.
		/// </summary>
		// CODEGEN: This method was generated.
		public void SetIsApplicableForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, isApplicable.Id, nsName, token, useHttps);
		}
		
		
		/// <summary> 
		/// Sets the IsApplicableForWorkflowProjectAssemblyDetails relationship between the WorkflowProjectAssemblyDetails instance and the InventoryRule instance.  If there are any other children in this relationship they will be removed.
		/// </summary>
		// CODEGEN: This method was generated.
		public void SetIsApplicableForWorkflowProjectAssemblyDetailsById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			ClearIsApplicableForWorkflowProjectAssemblyDetailsById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWorkflowProjectAssemblyDetails"), parentId, new Guid[] {childId});
		}
		
		#endregion
		
		#region GetServiceDeskIncidentsForWorkflowProjectAssemblyDetails
		/// <summary> 
		/// Gets the ServiceDeskIncident objects related to this WorkflowProjectAssemblyDetails instance via the "ServiceDeskIncidentsForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
		}
		
		/// <summary> 
		/// Gets the ServiceDeskIncident objects related to the WorkflowProjectAssemblyDetails of the specified workflowProjectAssemblyDetailsId via the "ServiceDeskIncidentsForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowProjectAssemblyDetailsById(Guid workflowProjectAssemblyDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectAssemblyDetailsId, "ServiceDeskIncidentsForWorkflowProjectAssemblyDetails", typeof(WorkflowProjectAssemblyDetails), typeof(ServiceDeskIncident), nsName, token, useHttps);
		}
		
		#endregion
		#region ClearServiceDeskIncidentsForWorkflowProjectAssemblyDetails 
		/// <summary> 
		/// Removes all ServiceDeskIncidentsForWorkflowProjectAssemblyDetails associations and all Child Instances from the WorkflowProjectAssemblyDetails instance via the "ServiceDeskIncidentsForWorkflowProjectAssemblyDetails" relationship. 
		/// </summary>
		// CODEGEN: This method was generated.
		public void ClearServiceDeskIncidentsForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
		}
		
		/// <summary>  
		/// Removes all ServiceDeskIncidentsForWorkflowProjectAssemblyDetails associations and all Child Instances from the WorkflowProjectAssemblyDetails of the specified workflowProjectAssemblyDetailsId via the "ServiceDeskIncidentsForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public void ClearServiceDeskIncidentsForWorkflowProjectAssemblyDetailsById(Guid workflowProjectAssemblyDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] resources = GetServiceDeskIncidentsForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetailsId, nsName, token, useHttps);
			
			if (resources != null && resources.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowProjectAssemblyDetails"), workflowProjectAssemblyDetailsId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		
		#endregion
		#region RemoveServiceDeskIncidentsForWorkflowProjectAssemblyDetails 
		/// <summary>
		/// Breaks the association between the ServiceDeskIncidentsForWorkflowProjectAssemblyDetails instance and the WorkflowProjectAssemblyDetails instance via the "ServiceDeskIncidentsForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public void RemoveServiceDeskIncidentsForWorkflowProjectAssemblyDetails(ServiceDeskIncident[] serviceDeskIncidents, WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskIncidentsForWorkflowProjectAssemblyDetailsById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
		}
		
		/// <summary> 
		/// Breaks the association between the ServiceDeskIncidentsForWorkflowProjectAssemblyDetails instance and the WorkflowProjectAssemblyDetails instance via the "ServiceDeskIncidentsForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public void RemoveServiceDeskIncidentsForWorkflowProjectAssemblyDetailsById(Guid[] serviceDeskIncidentsIds, Guid workflowProjectAssemblyDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowProjectAssemblyDetails"), workflowProjectAssemblyDetailsId, serviceDeskIncidentsIds);
			}
		}
		
		#endregion
		#region SetServiceDeskIncidentsForWorkflowProjectAssemblyDetails 
		/// <summary> 
		/// Sets the ServiceDeskIncidentsForWorkflowProjectAssemblyDetails relationship between the WorkflowProjectAssemblyDetails instance and the ServiceDeskIncident instance.  If there are any other children in this relationship they will be removed.
		/// </summary>
		// CODEGEN: This method was generated.
		public void SetServiceDeskIncidentsForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		
		
		/// <summary> 
		/// Sets the ServiceDeskIncidentsForWorkflowProjectAssemblyDetails relationship between the WorkflowProjectAssemblyDetails instance and the ServiceDeskIncident instance.  If there are any other children in this relationship they will be removed.
		/// </summary>
		// CODEGEN: This method was generated.
		public void SetServiceDeskIncidentsForWorkflowProjectAssemblyDetailsById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			ClearServiceDeskIncidentsForWorkflowProjectAssemblyDetailsById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowProjectAssemblyDetails"), parentId, new Guid[] {childId});
		}
		
		#endregion
		
		#region GetIsUpgradableForWorkflowProjectAssemblyDetails
		/// <summary> 
		/// Gets the InventoryRule object related to this WorkflowProjectAssemblyDetails instance via the "IsUpgradableForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public InventoryRule GetIsUpgradableForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
		}
		
		/// <summary> 
		/// Gets the InventoryRule object related to the WorkflowProjectAssemblyDetails of the specified workflowProjectAssemblyDetailsId via the "IsUpgradableForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public InventoryRule GetIsUpgradableForWorkflowProjectAssemblyDetailsById(Guid workflowProjectAssemblyDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectAssemblyDetailsId, "IsUpgradableForWorkflowProjectAssemblyDetails", typeof(WorkflowProjectAssemblyDetails), typeof(InventoryRule), nsName, token, useHttps);
			if (resources.Length > 0)
			{
				return resources[0];
			}
			
			return null;
		}
		
		#endregion
		#region ClearIsUpgradableForWorkflowProjectAssemblyDetails 
		/// <summary> 
		/// Removes all IsUpgradableForWorkflowProjectAssemblyDetails associations and all Child Instances from the WorkflowProjectAssemblyDetails instance via the "IsUpgradableForWorkflowProjectAssemblyDetails" relationship. 
		/// </summary>
		// CODEGEN: This method was generated.
		public void ClearIsUpgradableForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
		}
		
		/// <summary>  
		/// Removes all IsUpgradableForWorkflowProjectAssemblyDetails associations and all Child Instances from the WorkflowProjectAssemblyDetails of the specified workflowProjectAssemblyDetailsId via the "IsUpgradableForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public void ClearIsUpgradableForWorkflowProjectAssemblyDetailsById(Guid workflowProjectAssemblyDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule resource = GetIsUpgradableForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetailsId, nsName, token, useHttps);
			
			if (resource != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowProjectAssemblyDetails"), workflowProjectAssemblyDetailsId, new Guid[] {resource.Id});
			}
		}
		
		#endregion
		#region SetIsUpgradableForWorkflowProjectAssemblyDetails 
		/// <summary> 
		/// Sets the IsUpgradableForWorkflowProjectAssemblyDetails relationship between the WorkflowProjectAssemblyDetails instance and the InventoryRule instance.  If there are any other children in this relationship they will be removed.
		/// </summary>
		// CODEGEN: This method was generated.
		public void SetIsUpgradableForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		
		
		/// <summary> 
		/// Sets the IsUpgradableForWorkflowProjectAssemblyDetails relationship between the WorkflowProjectAssemblyDetails instance and the InventoryRule instance.  If there are any other children in this relationship they will be removed.
		/// </summary>
		// CODEGEN: This method was generated.
		public void SetIsUpgradableForWorkflowProjectAssemblyDetailsById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			ClearIsUpgradableForWorkflowProjectAssemblyDetailsById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowProjectAssemblyDetails"), parentId, new Guid[] {childId});
		}
		
		#endregion
		
		#region GetDefaultPackagePolicyForWorkflowProjectAssemblyDetails
		/// <summary> 
		/// Gets the InventoryRule objects related to this WorkflowProjectAssemblyDetails instance via the "DefaultPackagePolicyForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public InventoryRule[] GetDefaultPackagePolicyForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
		}
		
		/// <summary> 
		/// Gets the InventoryRule objects related to the WorkflowProjectAssemblyDetails of the specified workflowProjectAssemblyDetailsId via the "DefaultPackagePolicyForWorkflowProjectAssemblyDetails" relationship.
		/// </summary>
		// CODEGEN: This method was generated.
		public InventoryRule[] GetDefaultPackagePolicyForWorkflowProjectAssemblyDetailsById(Guid workflowProjectAssemblyDetailsId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(workflowProjectAssemblyDetailsId, "DefaultPackagePolicyForWorkflowProjectAssemblyDetails", typeof(WorkflowProjectAssemblyDetails), typeof(InventoryRule), nsName, token, useHttps);
		}
		
		#endregion
		#region ClearDefaultPackagePolicyForWorkflowProjectAssemblyDetails 
		/// <summary> 
		/// Removes all DefaultPackagePolicyForWorkflowProjectAssemblyDetails associations and all Child Instances from the WorkflowProjectAssemblyDetails instance via the "DefaultPackagePolicyForWorkflowProjectAssemblyDetails" relationship. 
		/// </summary>
		// CODEGEN: This method was generated.
		public void ClearDefaultPackagePolicyForWorkflowProjectAssemblyDetails(WorkflowProjectAssemblyDetails workflowProjectAssemblyDetails, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForWorkflowProjectAssemblyDetailsById(workflowProjectAssemblyDetails.Id, nsName, token, useHttps);
		}
		
		#endregion
	}
}
