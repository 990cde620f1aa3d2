using System;

namespace LorveTra
{
	public partial class ResourceService
	{
		/// <summary>
		/// Breaks the association between an RPMSoftwareUpdate and an ApplicableSoftwareRelease.  
		/// Gets the io based on the guid
		/// </summary>
		///<param name="applicableSoftwareReleaseIds">The list of id's to be removed.</param>
		///<param name="rPMSoftwareUpdateId">The id parent RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void RemoveApplicableSoftwareReleaseForRPMSoftwareUpdateById(Guid[] applicableSoftwareReleaseIds, Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// remove association between self and parent
			if (applicableSoftwareReleaseIds != null && applicableSoftwareReleaseIds.Length > 0)
            {
				// A null or empty id list is a no-op, so callers may pass an empty selection
				// without a server round trip beyond getting the service.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForRPMSoftwareUpdate"), rPMSoftwareUpdateId, applicableSoftwareReleaseIds);
            }
        }

		/// <summary>
		/// Sets the association between an RPMSoftwareUpdate and an applicableSoftwareRelease.  
		/// Gets the SoftwareRelease based on the guid
		/// </summary>
		///<param name="rPMSoftwareUpdate">The parent RPMSoftwareUpdate</param>
		///<param name="applicableSoftwareRelease">The child SoftwareRelease</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void SetApplicableSoftwareReleaseForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, SoftwareRelease applicableSoftwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Set replaces rather than adds. The id overload clears the existing release link
            // before forming the new one, so after the call the given release is the only one
            // linked.
            SetApplicableSoftwareReleaseForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, applicableSoftwareRelease.Id, nsName, token, useHttps);
        }

		/// <summary>
		/// Sets the association between an RPMSoftwareUpdate and a SoftwareRelease object based on the guid.  
		/// Gets the ResourceManagement web service based on the nsName, the relationship type
		/// </summary>
		///<param name="parentId">The parentId RPMSoftwareUpdate</param>
		///<param name="childId">The childId SoftwareRelease</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void SetApplicableSoftwareReleaseForRPMSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// remove any current association
			ClearApplicableSoftwareReleaseForRPMSoftwareUpdateById(parentId, nsName, token, useHttps);
			// associate parent with new child
			service.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableSoftwareReleaseForRPMSoftwareUpdate"), 
				parentId, 
				new Guid[]{childId});
        }




		/// <summary>
		/// Gets the ServiceDeskChange's associated with the parent ServiceDeskChangesAffectingResourceForRPMSoftwareUpdate.  
		/// Gets the ServiceDeskChange's based on the relationship type
		/// </summary>
		///<param name="rPMSoftwareUpdate">The RPMSoftwareUpdate parent</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Reading goes through the id overload, so both entry points return the same typed
			// array.
			return GetServiceDeskChangesAffectingResourceForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the ServiceDeskChange's associated with the RPMSoftwareUpdate based on the Id.  
		/// Gets the ServiceDeskChange's based on the relationship type
		/// </summary>
		///<param name="rPMSoftwareUpdateId">The id RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Always created in specific type, instead of generic Resource type
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareUpdateId, "ServiceDeskChangesAffectingResourceForRPMSoftwareUpdate", typeof(RPMSoftwareUpdate), typeof(ServiceDeskChange), nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all the associations between ServiceDeskChangesAffectingResourceForRPMSoftwareUpdate and parent RPMSoftwareUpdate.  
		/// Gets the ServiceDeskChangesAffectingResourceForRPMSoftwareUpdate based on the RPMSoftwareUpdate
		/// </summary>
		///<param name="rPMSoftwareUpdate">The RPMSoftwareUpdate parent</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public void ClearServiceDeskChangesAffectingResourceForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // Clearing goes through the id overload, which reads the current links and then breaks
            // them all.
            ClearServiceDeskChangesAffectingResourceForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all the associations between ServiceDeskChangesAffectingResourceForRPMSoftwareUpdate and parent RPMSoftwareUpdate.  
		/// Gets the ServiceDeskChangesAffectingResourceForRPMSoftwareUpdate based on the id
		/// </summary>
		///<param name="rPMSoftwareUpdateId">The id RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public void ClearServiceDeskChangesAffectingResourceForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The current links are read first so their ids can be passed to BreakAssociation. The
			// break call takes explicit child ids and has no clear-all form here. That means two
			// round trips to the server.
			ServiceDeskChange[] serviceDeskChangesAffectingResourceForRPMSoftwareUpdate = GetServiceDeskChangesAffectingResourceForRPMSoftwareUpdateById(rPMSoftwareUpdateId, nsName, token, useHttps);
			// An empty or null result skips the break call, so clearing a parent with no linked
			// changes makes no further request.
			if (serviceDeskChangesAffectingResourceForRPMSoftwareUpdate != null && serviceDeskChangesAffectingResourceForRPMSoftwareUpdate.Length > 0)
			{
				// Every change returned by the read is unlinked in one call. Any change linked
				// after the read and before this call is not included.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForRPMSoftwareUpdate"), 
											  rPMSoftwareUpdateId, 
											  ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResourceForRPMSoftwareUpdate));
			}
		}

		/// <summary>
		/// Breaks the association between an RPMSoftwareUpdate and an ServiceDeskChange.  
		/// Gets the ServiceDeskChange's based on the guid
		/// </summary>
		///<param name="serviceDeskChangesAffectingResource">The list of ServiceDeskChange's to be removed.</param>
		///<param name="rPMSoftwareUpdate">The parent RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public void RemoveServiceDeskChangesAffectingResourceForRPMSoftwareUpdate(ServiceDeskChange[] serviceDeskChangesAffectingResource, RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The resource objects are reduced to their ids before delegating. The resulting array
			// then goes through the same null and empty check as the id overload.
			RemoveServiceDeskChangesAffectingResourceForRPMSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the association between an RPMSoftwareUpdate and an ServiceDeskChange.  
		/// Gets the ServiceDeskChange's based on the guid
		/// </summary>
		///<param name="serviceDeskChangesAffectingResourceIds">The list of id's to be removed.</param>
		///<param name="rPMSoftwareUpdateId">The id parent RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void RemoveServiceDeskChangesAffectingResourceForRPMSoftwareUpdateById(Guid[] serviceDeskChangesAffectingResourceIds, Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// remove association between self and parent
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
				// Only the given change ids are unlinked. Any other changes linked to the update
				// stay in place. A null or empty list does nothing.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForRPMSoftwareUpdate"), rPMSoftwareUpdateId, serviceDeskChangesAffectingResourceIds);
            }
        }

		/// <summary>
		/// Sets the association between an RPMSoftwareUpdate and a serviceDeskChangesAffectingResource.  
		/// Gets the ServiceDeskChange based on the guid
		/// </summary>
		///<param name="rPMSoftwareUpdate">The parent RPMSoftwareUpdate</param>
		///<param name="serviceDeskChangesAffectingResource">The child ServiceDeskChange</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void SetServiceDeskChangesAffectingResourceForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Set replaces every linked change with this single one, because the id overload
            // clears all current links first. Use a different path to add a change while keeping
            // the others.
            SetServiceDeskChangesAffectingResourceForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

		/// <summary>
		/// Sets the association between an RPMSoftwareUpdate and an ServiceDeskChange object based on the guid.  
		/// </summary>
		///<param name="parentId">The parentId RPMSoftwareUpdate</param>
		///<param name="childId">The ServiceDeskChange.id</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void SetServiceDeskChangesAffectingResourceForRPMSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// remove any current association
			ClearServiceDeskChangesAffectingResourceForRPMSoftwareUpdateById(parentId, nsName, token, useHttps);
			// associate parent with new child
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForRPMSoftwareUpdate"), 
				parentId, 
				new Guid[]{childId});
        }




		/// <summary>
		/// Gets the ServiceDeskProblem's associated with the parent ServiceDeskProblemsForRPMSoftwareUpdate.  
		/// Gets the ServiceDeskProblem's based on the relationship type
		/// </summary>
		///<param name="rPMSoftwareUpdate">The RPMSoftwareUpdate parent</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public ServiceDeskProblem[] GetServiceDeskProblemsForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Reading goes through the id overload and returns a ServiceDeskProblem array.
			return GetServiceDeskProblemsForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the ServiceDeskProblem's associated with the RPMSoftwareUpdate based on the Id.  
		/// Gets the ServiceDeskProblem's based on the relationship type
		/// </summary>
		///<param name="rPMSoftwareUpdateId">The id RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public ServiceDeskProblem[] GetServiceDeskProblemsForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Always created in specific type, instead of generic Resource type
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareUpdateId, "ServiceDeskProblemsForRPMSoftwareUpdate", typeof(RPMSoftwareUpdate), typeof(ServiceDeskProblem), nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all the associations between ServiceDeskProblemsForRPMSoftwareUpdate and parent RPMSoftwareUpdate.  
		/// Gets the ServiceDeskProblemsForRPMSoftwareUpdate based on the RPMSoftwareUpdate
		/// </summary>
		///<param name="rPMSoftwareUpdate">The RPMSoftwareUpdate parent</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public void ClearServiceDeskProblemsForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // Clearing goes through the id overload, which reads the current links and then breaks
            // them all.
            ClearServiceDeskProblemsForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all the associations between ServiceDeskProblemsForRPMSoftwareUpdate and parent RPMSoftwareUpdate.  
		/// Gets the ServiceDeskProblemsForRPMSoftwareUpdate based on the id
		/// </summary>
		///<param name="rPMSoftwareUpdateId">The id RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public void ClearServiceDeskProblemsForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The linked problems are read first so their ids can be handed to BreakAssociation,
			// which removes named children only.
			ServiceDeskProblem[] serviceDeskProblemsForRPMSoftwareUpdate = GetServiceDeskProblemsForRPMSoftwareUpdateById(rPMSoftwareUpdateId, nsName, token, useHttps);
			// A null or empty list makes no break call. Clearing an update with no linked problems
			// is a read and nothing more.
			if (serviceDeskProblemsForRPMSoftwareUpdate != null && serviceDeskProblemsForRPMSoftwareUpdate.Length > 0)
			{
				// All problems found by the read are unlinked together, under the same
				// relationship name the getter uses.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForRPMSoftwareUpdate"), 
											  rPMSoftwareUpdateId, 
											  ServiceHelper.BuildGuidsFromResources(serviceDeskProblemsForRPMSoftwareUpdate));
			}
		}

		/// <summary>
		/// Breaks the association between an RPMSoftwareUpdate and an ServiceDeskProblem.  
		/// Gets the ServiceDeskProblem's based on the guid
		/// </summary>
		///<param name="serviceDeskProblems">The list of ServiceDeskProblem's to be removed.</param>
		///<param name="rPMSoftwareUpdate">The parent RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public void RemoveServiceDeskProblemsForRPMSoftwareUpdate(ServiceDeskProblem[] serviceDeskProblems, RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The problems are turned into ids, and the id overload skips the service call when
			// that array is null or empty.
			RemoveServiceDeskProblemsForRPMSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the association between an RPMSoftwareUpdate and an ServiceDeskProblem.  
		/// Gets the ServiceDeskProblem's based on the guid
		/// </summary>
		///<param name="serviceDeskProblemsIds">The list of id's to be removed.</param>
		///<param name="rPMSoftwareUpdateId">The id parent RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void RemoveServiceDeskProblemsForRPMSoftwareUpdateById(Guid[] serviceDeskProblemsIds, Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// remove association between self and parent
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
				// Only the listed problem ids are unlinked. A null or empty list leaves all links
				// as they are.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForRPMSoftwareUpdate"), rPMSoftwareUpdateId, serviceDeskProblemsIds);
            }
        }

		/// <summary>
		/// Sets the association between an RPMSoftwareUpdate and a serviceDeskProblems.  
		/// Gets the ServiceDeskProblem based on the guid
		/// </summary>
		///<param name="rPMSoftwareUpdate">The parent RPMSoftwareUpdate</param>
		///<param name="serviceDeskProblems">The child ServiceDeskProblem</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void SetServiceDeskProblemsForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Set replaces every linked problem with this single one. The id overload clears all
            // links before forming the new association.
            SetServiceDeskProblemsForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

		/// <summary>
		/// Sets the association between an RPMSoftwareUpdate and an ServiceDeskProblem object based on the guid.  
		/// </summary>
		///<param name="parentId">The parentId RPMSoftwareUpdate</param>
		///<param name="childId">The ServiceDeskProblem.id</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void SetServiceDeskProblemsForRPMSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// remove any current association
			ClearServiceDeskProblemsForRPMSoftwareUpdateById(parentId, nsName, token, useHttps);
			// associate parent with new child
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForRPMSoftwareUpdate"), 
				parentId, 
				new Guid[]{childId});
        }




		/// <summary>
		/// Gets the InventoryRule's associated with the parent IsInstalledForRPMSoftwareUpdate.  
		/// Gets the InventoryRule's based on the relationship type
		/// </summary>
		///<param name="rPMSoftwareUpdate">The RPMSoftwareUpdate parent</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public InventoryRule GetIsInstalledForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This returns a single rule or null, not an array. See the id overload for which rule
			// is chosen.
			return GetIsInstalledForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the InventoryRule associated with the RPMSoftwareUpdate based on the Id.  
		/// Gets the InventoryRule's based on the relationship type
		/// </summary>
		///<param name="rPMSoftwareUpdateId">The id RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public InventoryRule GetIsInstalledForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Always created in specific type, instead of generic Resource type
			InventoryRule[] arr =  (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareUpdateId, "IsInstalledForRPMSoftwareUpdate", typeof(RPMSoftwareUpdate), typeof(InventoryRule), nsName, token, useHttps);
			// Only the first rule returned for this relationship is used. Any further rules linked
			// under IsInstalledForRPMSoftwareUpdate are ignored by this getter and by the clear
			// that relies on it.
			if (arr.Length > 0)
			{
				// The order of the helper's results decides which rule is returned when more than
				// one is linked.
				return arr[0];
			}
			else 
			{
				// A null result means no install rule is linked. Callers such as
				// ClearIsInstalledForRPMSoftwareUpdateById test for null rather than for an empty
				// array.
				return null;
			}
		}

		/// <summary>
		/// Breaks all the associations between IsInstalledForRPMSoftwareUpdate and parent RPMSoftwareUpdate.  
		/// Gets the IsInstalledForRPMSoftwareUpdate based on the RPMSoftwareUpdate
		/// </summary>
		///<param name="rPMSoftwareUpdate">The RPMSoftwareUpdate parent</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public void ClearIsInstalledForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // Clearing goes through the id overload, which breaks the link to the first linked
            // rule only.
            ClearIsInstalledForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all the associations between IsInstalledForRPMSoftwareUpdate and parent RPMSoftwareUpdate.  
		/// Gets the IsInstalledForRPMSoftwareUpdate based on the id
		/// </summary>
		///<param name="rPMSoftwareUpdateId">The id RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public void ClearIsInstalledForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// This clear relies on the single-value getter, so it breaks the link to one rule
			// only: the first one the helper returns. With two linked rules, one link would remain
			// after the call.
			InventoryRule isInstalledForRPMSoftwareUpdate = GetIsInstalledForRPMSoftwareUpdateById(rPMSoftwareUpdateId, nsName, token, useHttps);
			if (isInstalledForRPMSoftwareUpdate != null)
            {
				// The relationship guid is looked up from its name on every call. The name must
				// match the one used in GetIsInstalledForRPMSoftwareUpdateById, otherwise the
				// clear and the get would work on different relationships.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForRPMSoftwareUpdate"),
											  rPMSoftwareUpdateId,
											  new Guid[]{isInstalledForRPMSoftwareUpdate.Id});
    		}
		}

		/// <summary>
		/// Sets the association between an RPMSoftwareUpdate and an isInstalled.  
		/// Gets the InventoryRule based on the guid
		/// </summary>
		///<param name="rPMSoftwareUpdate">The parent RPMSoftwareUpdate</param>
		///<param name="isInstalled">The child InventoryRule</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void SetIsInstalledForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Set replaces the install rule. The id overload clears the first linked rule and then
            // links this one.
            SetIsInstalledForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, isInstalled.Id, nsName, token, useHttps);
        }

		/// <summary>
		/// Sets the association between an RPMSoftwareUpdate and an InventoryRule object based on the guid.  
		/// </summary>
		///<param name="parentId">The parentId RPMSoftwareUpdate</param>
		///<param name="childId">The InventoryRule.id</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void SetIsInstalledForRPMSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// remove any current association
			ClearIsInstalledForRPMSoftwareUpdateById(parentId, nsName, token, useHttps);
			// associate parent with new child
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForRPMSoftwareUpdate"), 
				parentId, 
				new Guid[]{childId});
        }




		/// <summary>
		/// Gets the InventoryRule's associated with the parent IsApplicableForRPMSoftwareUpdate.  
		/// Gets the InventoryRule's based on the relationship type
		/// </summary>
		///<param name="rPMSoftwareUpdate">The RPMSoftwareUpdate parent</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public InventoryRule GetIsApplicableForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This returns a single rule or null. Only the first linked rule is ever returned.
			return GetIsApplicableForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the InventoryRule associated with the RPMSoftwareUpdate based on the Id.  
		/// Gets the InventoryRule's based on the relationship type
		/// </summary>
		///<param name="rPMSoftwareUpdateId">The id RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public InventoryRule GetIsApplicableForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Always created in specific type, instead of generic Resource type
			InventoryRule[] arr =  (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareUpdateId, "IsApplicableForRPMSoftwareUpdate", typeof(RPMSoftwareUpdate), typeof(InventoryRule), nsName, token, useHttps);
			// Only the first rule returned under IsApplicableForRPMSoftwareUpdate is used. Any
			// other linked rules are never returned or cleared through these methods.
			if (arr.Length > 0)
			{
				// The order of the helper's results decides which rule is returned when more than
				// one is linked.
				return arr[0];
			}
			else 
			{
				// A null result means no applicability rule is linked.
				// ClearIsApplicableForRPMSoftwareUpdateById relies on this null to skip the
				// service call.
				return null;
			}
		}

		/// <summary>
		/// Breaks all the associations between IsApplicableForRPMSoftwareUpdate and parent RPMSoftwareUpdate.  
		/// Gets the IsApplicableForRPMSoftwareUpdate based on the RPMSoftwareUpdate
		/// </summary>
		///<param name="rPMSoftwareUpdate">The RPMSoftwareUpdate parent</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public void ClearIsApplicableForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // Clearing goes through the id overload, which breaks the link to the first linked
            // rule only.
            ClearIsApplicableForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all the associations between IsApplicableForRPMSoftwareUpdate and parent RPMSoftwareUpdate.  
		/// Gets the IsApplicableForRPMSoftwareUpdate based on the id
		/// </summary>
		///<param name="rPMSoftwareUpdateId">The id RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public void ClearIsApplicableForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The clear is built on the single-value getter, so it removes at most one link per
			// call: the first rule returned.
			InventoryRule isApplicableForRPMSoftwareUpdate = GetIsApplicableForRPMSoftwareUpdateById(rPMSoftwareUpdateId, nsName, token, useHttps);
			if (isApplicableForRPMSoftwareUpdate != null)
            {
				// The relationship name must match the one used by the getter, so that the rule
				// found is the one unlinked.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForRPMSoftwareUpdate"),
											  rPMSoftwareUpdateId,
											  new Guid[]{isApplicableForRPMSoftwareUpdate.Id});
    		}
		}

		/// <summary>
		/// Sets the association between an RPMSoftwareUpdate and an isApplicable.  
		/// Gets the InventoryRule based on the guid
		/// </summary>
		///<param name="rPMSoftwareUpdate">The parent RPMSoftwareUpdate</param>
		///<param name="isApplicable">The child InventoryRule</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void SetIsApplicableForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Set replaces the applicability rule. The id overload clears the first linked rule
            // and then links this one.
            SetIsApplicableForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, isApplicable.Id, nsName, token, useHttps);
        }

		/// <summary>
		/// Sets the association between an RPMSoftwareUpdate and an InventoryRule object based on the guid.  
		/// </summary>
		///<param name="parentId">The parentId RPMSoftwareUpdate</param>
		///<param name="childId">The InventoryRule.id</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void SetIsApplicableForRPMSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// remove any current association
			ClearIsApplicableForRPMSoftwareUpdateById(parentId, nsName, token, useHttps);
			// associate parent with new child
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForRPMSoftwareUpdate"), 
				parentId, 
				new Guid[]{childId});
        }




		/// <summary>
		/// Gets the ServiceDeskIncident's associated with the parent ServiceDeskIncidentsForRPMSoftwareUpdate.  
		/// Gets the ServiceDeskIncident's based on the relationship type
		/// </summary>
		///<param name="rPMSoftwareUpdate">The RPMSoftwareUpdate parent</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Reading goes through the id overload and returns a ServiceDeskIncident array.
			return GetServiceDeskIncidentsForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the ServiceDeskIncident's associated with the RPMSoftwareUpdate based on the Id.  
		/// Gets the ServiceDeskIncident's based on the relationship type
		/// </summary>
		///<param name="rPMSoftwareUpdateId">The id RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Always created in specific type, instead of generic Resource type
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareUpdateId, "ServiceDeskIncidentsForRPMSoftwareUpdate", typeof(RPMSoftwareUpdate), typeof(ServiceDeskIncident), nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all the associations between ServiceDeskIncidentsForRPMSoftwareUpdate and parent RPMSoftwareUpdate.  
		/// Gets the ServiceDeskIncidentsForRPMSoftwareUpdate based on the RPMSoftwareUpdate
		/// </summary>
		///<param name="rPMSoftwareUpdate">The RPMSoftwareUpdate parent</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public void ClearServiceDeskIncidentsForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // Clearing goes through the id overload, which reads the current links and then breaks
            // them all.
            ClearServiceDeskIncidentsForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all the associations between ServiceDeskIncidentsForRPMSoftwareUpdate and parent RPMSoftwareUpdate.  
		/// Gets the ServiceDeskIncidentsForRPMSoftwareUpdate based on the id
		/// </summary>
		///<param name="rPMSoftwareUpdateId">The id RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public void ClearServiceDeskIncidentsForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The linked incidents are read first because BreakAssociation needs the explicit
			// child ids to remove.
			ServiceDeskIncident[] serviceDeskIncidentsForRPMSoftwareUpdate = GetServiceDeskIncidentsForRPMSoftwareUpdateById(rPMSoftwareUpdateId, nsName, token, useHttps);
			// A null or empty list skips the break call, so clearing with nothing linked costs
			// only the read.
			if (serviceDeskIncidentsForRPMSoftwareUpdate != null && serviceDeskIncidentsForRPMSoftwareUpdate.Length > 0)
			{
				// Every incident found is unlinked in a single call under
				// ServiceDeskIncidentsForRPMSoftwareUpdate.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForRPMSoftwareUpdate"), 
											  rPMSoftwareUpdateId, 
											  ServiceHelper.BuildGuidsFromResources(serviceDeskIncidentsForRPMSoftwareUpdate));
			}
		}

		/// <summary>
		/// Breaks the association between an RPMSoftwareUpdate and an ServiceDeskIncident.  
		/// Gets the ServiceDeskIncident's based on the guid
		/// </summary>
		///<param name="serviceDeskIncidents">The list of ServiceDeskIncident's to be removed.</param>
		///<param name="rPMSoftwareUpdate">The parent RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public void RemoveServiceDeskIncidentsForRPMSoftwareUpdate(ServiceDeskIncident[] serviceDeskIncidents, RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The incidents are turned into ids, and the id overload skips the service call when
			// that array is null or empty.
			RemoveServiceDeskIncidentsForRPMSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the association between an RPMSoftwareUpdate and an ServiceDeskIncident.  
		/// Gets the ServiceDeskIncident's based on the guid
		/// </summary>
		///<param name="serviceDeskIncidentsIds">The list of id's to be removed.</param>
		///<param name="rPMSoftwareUpdateId">The id parent RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void RemoveServiceDeskIncidentsForRPMSoftwareUpdateById(Guid[] serviceDeskIncidentsIds, Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// remove association between self and parent
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
				// Only the listed incident ids are unlinked. A null or empty list makes no call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForRPMSoftwareUpdate"), rPMSoftwareUpdateId, serviceDeskIncidentsIds);
            }
        }

		/// <summary>
		/// Sets the association between an RPMSoftwareUpdate and a serviceDeskIncidents.  
		/// Gets the ServiceDeskIncident based on the guid
		/// </summary>
		///<param name="rPMSoftwareUpdate">The parent RPMSoftwareUpdate</param>
		///<param name="serviceDeskIncidents">The child ServiceDeskIncident</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void SetServiceDeskIncidentsForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Set replaces every linked incident with this single one. All existing links are
            // cleared before the new one is formed.
            SetServiceDeskIncidentsForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

		/// <summary>
		/// Sets the association between an RPMSoftwareUpdate and an ServiceDeskIncident object based on the guid.  
		/// </summary>
		///<param name="parentId">The parentId RPMSoftwareUpdate</param>
		///<param name="childId">The ServiceDeskIncident.id</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void SetServiceDeskIncidentsForRPMSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// remove any current association
			ClearServiceDeskIncidentsForRPMSoftwareUpdateById(parentId, nsName, token, useHttps);
			// associate parent with new child
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForRPMSoftwareUpdate"), 
				parentId, 
				new Guid[]{childId});
        }




		/// <summary>
		/// Gets the InventoryRule's associated with the parent IsUpgradableForRPMSoftwareUpdate.  
		/// Gets the InventoryRule's based on the relationship type
		/// </summary>
		///<param name="rPMSoftwareUpdate">The RPMSoftwareUpdate parent</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public InventoryRule GetIsUpgradableForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This returns a single rule or null. Only the first linked rule is ever returned.
			return GetIsUpgradableForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the InventoryRule associated with the RPMSoftwareUpdate based on the Id.  
		/// Gets the InventoryRule's based on the relationship type
		/// </summary>
		///<param name="rPMSoftwareUpdateId">The id RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public InventoryRule GetIsUpgradableForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Always created in specific type, instead of generic Resource type
			InventoryRule[] arr =  (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareUpdateId, "IsUpgradableForRPMSoftwareUpdate", typeof(RPMSoftwareUpdate), typeof(InventoryRule), nsName, token, useHttps);
			// Only the first rule returned under IsUpgradableForRPMSoftwareUpdate is used. Any
			// extra linked rules stay out of view here.
			if (arr.Length > 0)
			{
				// The order of the helper's results decides which rule is returned when more than
				// one is linked.
				return arr[0];
			}
			else 
			{
				// A null result means no upgrade rule is linked. The clear method checks for null
				// and makes no service call in that case.
				return null;
			}
		}

		/// <summary>
		/// Breaks all the associations between IsUpgradableForRPMSoftwareUpdate and parent RPMSoftwareUpdate.  
		/// Gets the IsUpgradableForRPMSoftwareUpdate based on the RPMSoftwareUpdate
		/// </summary>
		///<param name="rPMSoftwareUpdate">The RPMSoftwareUpdate parent</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public void ClearIsUpgradableForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // Clearing goes through the id overload, which breaks the link to the first linked
            // rule only.
            ClearIsUpgradableForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all the associations between IsUpgradableForRPMSoftwareUpdate and parent RPMSoftwareUpdate.  
		/// Gets the IsUpgradableForRPMSoftwareUpdate based on the id
		/// </summary>
		///<param name="rPMSoftwareUpdateId">The id RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public void ClearIsUpgradableForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The clear removes at most one link, the first rule the getter returns, because the
			// getter reduces the list to a single item.
			InventoryRule isUpgradableForRPMSoftwareUpdate = GetIsUpgradableForRPMSoftwareUpdateById(rPMSoftwareUpdateId, nsName, token, useHttps);
			if (isUpgradableForRPMSoftwareUpdate != null)
            {
				// The relationship name must match the one used by the getter, so that the rule
				// found is the one unlinked.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForRPMSoftwareUpdate"),
											  rPMSoftwareUpdateId,
											  new Guid[]{isUpgradableForRPMSoftwareUpdate.Id});
    		}
		}

		/// <summary>
		/// Sets the association between an RPMSoftwareUpdate and an isUpgradable.  
		/// Gets the InventoryRule based on the guid
		/// </summary>
		///<param name="rPMSoftwareUpdate">The parent RPMSoftwareUpdate</param>
		///<param name="isUpgradable">The child InventoryRule</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void SetIsUpgradableForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Set replaces the upgrade rule. The id overload clears the first linked rule and then
            // links this one.
            SetIsUpgradableForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, isUpgradable.Id, nsName, token, useHttps);
        }

		/// <summary>
		/// Sets the association between an RPMSoftwareUpdate and an InventoryRule object based on the guid.  
		/// </summary>
		///<param name="parentId">The parentId RPMSoftwareUpdate</param>
		///<param name="childId">The InventoryRule.id</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void SetIsUpgradableForRPMSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// remove any current association
			ClearIsUpgradableForRPMSoftwareUpdateById(parentId, nsName, token, useHttps);
			// associate parent with new child
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForRPMSoftwareUpdate"), 
				parentId, 
				new Guid[]{childId});
        }




		/// <summary>
		/// Gets the InventoryRule's associated with the parent DefaultPackagePolicyForRPMSoftwareUpdate.  
		/// Gets the InventoryRule's based on the relationship type
		/// </summary>
		///<param name="rPMSoftwareUpdate">The RPMSoftwareUpdate parent</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public InventoryRule[] GetDefaultPackagePolicyForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This returns every linked rule as an array, unlike the other InventoryRule
			// relationships, which return one.
			return GetDefaultPackagePolicyForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the InventoryRule's associated with the RPMSoftwareUpdate based on the Id.  
		/// Gets the InventoryRule's based on the relationship type
		/// </summary>
		///<param name="rPMSoftwareUpdateId">The id RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public InventoryRule[] GetDefaultPackagePolicyForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Always created in specific type, instead of generic Resource type
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareUpdateId, "DefaultPackagePolicyForRPMSoftwareUpdate", typeof(RPMSoftwareUpdate), typeof(InventoryRule), nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all the associations between DefaultPackagePolicyForRPMSoftwareUpdate and parent RPMSoftwareUpdate.  
		/// Gets the DefaultPackagePolicyForRPMSoftwareUpdate based on the RPMSoftwareUpdate
		/// </summary>
		///<param name="rPMSoftwareUpdate">The RPMSoftwareUpdate parent</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public void ClearDefaultPackagePolicyForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // Clearing goes through the id overload, which reads the current links and then breaks
            // them all.
            ClearDefaultPackagePolicyForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all the associations between DefaultPackagePolicyForRPMSoftwareUpdate and parent RPMSoftwareUpdate.  
		/// Gets the DefaultPackagePolicyForRPMSoftwareUpdate based on the id
		/// </summary>
		///<param name="rPMSoftwareUpdateId">The id RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public void ClearDefaultPackagePolicyForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Unlike the install, applicability and upgrade rules, this relationship is read as an
			// array. The clear therefore removes every linked default package rule, not just the
			// first.
			InventoryRule[] defaultPackagePolicyForRPMSoftwareUpdate = GetDefaultPackagePolicyForRPMSoftwareUpdateById(rPMSoftwareUpdateId, nsName, token, useHttps);
			// A null or empty list means nothing is linked, and no break call is made.
			if (defaultPackagePolicyForRPMSoftwareUpdate != null && defaultPackagePolicyForRPMSoftwareUpdate.Length > 0)
			{
				// All default package rules found are unlinked in one call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForRPMSoftwareUpdate"), 
											  rPMSoftwareUpdateId, 
											  ServiceHelper.BuildGuidsFromResources(defaultPackagePolicyForRPMSoftwareUpdate));
			}
		}

		/// <summary>
		/// Breaks the association between an RPMSoftwareUpdate and an InventoryRule.  
		/// Gets the InventoryRule's based on the guid
		/// </summary>
		///<param name="defaultPackagePolicy">The list of InventoryRule's to be removed.</param>
		///<param name="rPMSoftwareUpdate">The parent RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
		public void RemoveDefaultPackagePolicyForRPMSoftwareUpdate(InventoryRule[] defaultPackagePolicy, RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The rules are turned into ids, and the id overload skips the service call when that
			// array is null or empty.
			RemoveDefaultPackagePolicyForRPMSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the association between an RPMSoftwareUpdate and an InventoryRule.  
		/// Gets the InventoryRule's based on the guid
		/// </summary>
		///<param name="defaultPackagePolicyIds">The list of id's to be removed.</param>
		///<param name="rPMSoftwareUpdateId">The id parent RPMSoftwareUpdate</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void RemoveDefaultPackagePolicyForRPMSoftwareUpdateById(Guid[] defaultPackagePolicyIds, Guid rPMSoftwareUpdateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// remove association between self and parent
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
				// Only the listed rule ids are unlinked. Other default package rules stay linked.
				// A null or empty list makes no call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForRPMSoftwareUpdate"), rPMSoftwareUpdateId, defaultPackagePolicyIds);
            }
        }

		/// <summary>
		/// Sets the association between an RPMSoftwareUpdate and a defaultPackagePolicy.  
		/// Gets the InventoryRule based on the guid
		/// </summary>
		///<param name="rPMSoftwareUpdate">The parent RPMSoftwareUpdate</param>
		///<param name="defaultPackagePolicy">The child InventoryRule</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void SetDefaultPackagePolicyForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Set replaces every linked default package rule with this single one. The clear
            // removes all of them before the new link is formed.
            SetDefaultPackagePolicyForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

		/// <summary>
		/// Sets the association between an RPMSoftwareUpdate and an InventoryRule object based on the guid.  
		/// </summary>
		///<param name="parentId">The parentId RPMSoftwareUpdate</param>
		///<param name="childId">The InventoryRule.id</param>
		///<param name="nsName">Namespace of the service</param>
		///<param name="token">Authentication security token</param>
		///<param name="useHttps">Flag for whether to use https connections.  Default is false</param>
        public void SetDefaultPackagePolicyForRPMSoftwareUpdateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// Get Data Access Layer web service reference
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// remove any current association
			ClearDefaultPackagePolicyForRPMSoftwareUpdateById(parentId, nsName, token, useHttps);
			// associate parent with new child
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForRPMSoftwareUpdate"), 
				parentId, 
				new Guid[]{childId});
        }




    }
}
