using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.ComponentModel;
using Alvovio.Workflow;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Service for Resource
	/// </summary>
	public partial class ResourceService
	{

		#region IsApplicableForCluster

		/// <summary>
		/// Gets the InventoryRule instance that is associated with the Cluster instance IsApplicableForCluster   in the namespace.
		/// </summary>
		/// <param name="clusterId">Cluster identifier</param>
		/// <param name="nsName">Namespace name</param>
		/// <param name="token">Security token</param>
		/// <param name="useHttps">Use an HTTPS connection?</param>
		public InventoryRule GetIsApplicableForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The association name string must match the one passed to GetGuidForEnum in the Clear
			// and Set methods below. Otherwise reads and writes address different links.
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, @"IsApplicableForCluster", typeof(LorveTra.Cluster), typeof(LorveTra.InventoryRule), nsName, token, useHttps);

			// This association is treated as single-valued. If the server returns several rules,
			// only the first is returned, and no rule gives null.
			if(resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}


		/// <summary>
		/// Clears the association of InventoryRule instances with the IsApplicableForCluster   on the instance of Cluster
		/// </summary>
		public void ClearIsApplicableForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForClusterById(cluster.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the association of InventoryRule instances with the IsApplicableForCluster    associationon the instance of Cluster identified by the given identifier
		/// </summary>
		public void ClearIsApplicableForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// Only the rule returned by the Get is unlinked, so if the server holds more than one,
			// the others stay linked.
			InventoryRule resource = GetIsApplicableForClusterById(clusterId, nsName, token, useHttps);

			// A cluster with no linked rule makes no remote call.
			if (resource != null)
			{
				// The association type Guid is looked up from the same name used for reading, so
				// the name must stay in sync.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCluster"), clusterId, new Guid[] { resource.Id });
			}
		}

		/// <summary>
		/// Associates an instance of the InventoryRule object with  IsApplicableForCluster on an instance of Cluster.
		/// </summary>
		public void SetIsApplicableForCluster(Cluster cluster, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForClusterById(cluster.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Associates an instance of the InventoryRule object with  IsApplicableForCluster on an instance of Cluster 
		///based on its parent and child ids.
		/// </summary>
		public void SetIsApplicableForClusterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// Set replaces the link rather than adding one: the current rule is unlinked first,
			// then the new one is linked. These are two separate remote calls. If FormAssociation
			// throws, the cluster is left with no rule.
			ClearIsApplicableForClusterById(parentId, nsName, token, useHttps);

			// The new link is formed only after the clear at 88 has returned.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCluster"), parentId, new Guid[] { childId });
		}
		#endregion

		#region ServiceDeskIncidentsForCluster

		/// <summary>
		/// Gets the ServiceDeskIncident instance that is associated with the Cluster instance ServiceDeskIncidentsForCluster   in the namespace.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForClusterById(cluster.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the ServiceDeskIncident instance that is associated with the Cluster instance ServiceDeskIncidentsForCluster   in the namespace.
		/// </summary>
		/// <param name="clusterId">Cluster identifier</param>
		/// <param name="nsName">Namespace name</param>
		/// <param name="token">Security token</param>
		/// <param name="useHttps">Use an HTTPS connection?</param>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ServiceDeskIncident[] resources = (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, @"ServiceDeskIncidentsForCluster", typeof(LorveTra.Cluster), typeof(LorveTra.ServiceDeskIncident), nsName, token, useHttps);

			return resources;
		}


		/// <summary>
		/// Clears the association of ServiceDeskIncident instances with the ServiceDeskIncidentsForCluster   on the instance of Cluster
		/// </summary>
		public void ClearServiceDeskIncidentsForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForClusterById(cluster.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the association of ServiceDeskIncident instances with the ServiceDeskIncidentsForCluster    associationon the instance of Cluster identified by the given identifier
		/// </summary>
		public void ClearServiceDeskIncidentsForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskIncident[] resources = GetServiceDeskIncidentsForClusterById(clusterId, nsName, token, useHttps);

			// Nothing is sent when there are no incidents, so clearing an unlinked cluster makes
			// no remote call.
			if (resources != null && resources.Length > 0)
			{
				// Every linked incident is unlinked in one BreakAssociation call, with the
				// identifiers taken from the fetched resources.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCluster"), clusterId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}


		/// <summary>
		/// Removes the ServiceDeskIncident instances association with the ServiceDeskIncidentsForCluster    on an instance of Cluster
		/// </summary>
		public void RemoveServiceDeskIncidentsForCluster(ServiceDeskIncident[] serviceDeskIncidents, Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The incidents array is turned into identifiers here, so a null element in it or a
			// null cluster fails before any remote call.
			RemoveServiceDeskIncidentsForClusterById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), cluster.Id, nsName, token, useHttps);
		}

		public void RemoveServiceDeskIncidentsForClusterById(Guid[] serviceDeskIncidentsIds, Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty id list is ignored without a remote call, although the service
			// object has already been obtained.
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				// Only the listed incidents are unlinked. Ids that are not currently linked are
				// passed to the service as given.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCluster"), clusterId, serviceDeskIncidentsIds);
			}
		}

		/// <summary>
		/// Associates an instance of the ServiceDeskIncident object with  ServiceDeskIncidentsForCluster on an instance of Cluster.
		/// </summary>
		public void SetServiceDeskIncidentsForCluster(Cluster cluster, LorveTra.ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForClusterById(cluster.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Associates an instance of the ServiceDeskIncident object with  ServiceDeskIncidentsForCluster on an instance of Cluster 
		///based on its parent and child ids.
		/// </summary>
		public void SetServiceDeskIncidentsForClusterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// Clearing first unlinks every incident on the cluster, so after Set exactly one
			// incident remains linked. Use FormAssociation directly through the service if links
			// should be added rather than replaced.
			ClearServiceDeskIncidentsForClusterById(parentId, nsName, token, useHttps);

			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCluster"), parentId, new Guid[] { childId });
		}
		#endregion

		#region IsUpgradableForCluster

		/// <summary>
		/// Gets the InventoryRule instance that is associated with the Cluster instance IsUpgradableForCluster   in the namespace.
		/// </summary>
		public InventoryRule GetIsUpgradableForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForClusterById(cluster.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the InventoryRule instance that is associated with the Cluster instance IsUpgradableForCluster   in the namespace.
		/// </summary>
		/// <param name="clusterId">Cluster identifier</param>
		/// <param name="nsName">Namespace name</param>
		/// <param name="token">Security token</param>
		/// <param name="useHttps">Use an HTTPS connection?</param>
		public InventoryRule GetIsUpgradableForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, @"IsUpgradableForCluster", typeof(LorveTra.Cluster), typeof(LorveTra.InventoryRule), nsName, token, useHttps);

			// Only the first rule is returned. An empty result gives null, which the Clear method
			// below relies on to skip the unlink.
			if(resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}


		/// <summary>
		/// Clears the association of InventoryRule instances with the IsUpgradableForCluster   on the instance of Cluster
		/// </summary>
		public void ClearIsUpgradableForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForClusterById(cluster.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the association of InventoryRule instances with the IsUpgradableForCluster    associationon the instance of Cluster identified by the given identifier
		/// </summary>
		public void ClearIsUpgradableForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule resource = GetIsUpgradableForClusterById(clusterId, nsName, token, useHttps);

			// The clear is skipped when no upgrade rule is linked.
			if (resource != null)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCluster"), clusterId, new Guid[] { resource.Id });
			}
		}

		/// <summary>
		/// Associates an instance of the InventoryRule object with  IsUpgradableForCluster on an instance of Cluster.
		/// </summary>
		public void SetIsUpgradableForCluster(Cluster cluster, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForClusterById(cluster.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Associates an instance of the InventoryRule object with  IsUpgradableForCluster on an instance of Cluster 
		///based on its parent and child ids.
		/// </summary>
		public void SetIsUpgradableForClusterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// The existing upgrade rule is cleared before linking, so at most one rule stays
			// linked when both calls succeed.
			ClearIsUpgradableForClusterById(parentId, nsName, token, useHttps);

			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCluster"), parentId, new Guid[] { childId });
		}
		#endregion

		#region DefaultPackagePolicyForCluster

		/// <summary>
		/// Gets the InventoryRule instance that is associated with the Cluster instance DefaultPackagePolicyForCluster   in the namespace.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForClusterById(cluster.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the InventoryRule instance that is associated with the Cluster instance DefaultPackagePolicyForCluster   in the namespace.
		/// </summary>
		/// <param name="clusterId">Cluster identifier</param>
		/// <param name="nsName">Namespace name</param>
		/// <param name="token">Security token</param>
		/// <param name="useHttps">Use an HTTPS connection?</param>
		public InventoryRule[] GetDefaultPackagePolicyForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, @"DefaultPackagePolicyForCluster", typeof(LorveTra.Cluster), typeof(LorveTra.InventoryRule), nsName, token, useHttps);

			return resources;
		}


		/// <summary>
		/// Clears the association of InventoryRule instances with the DefaultPackagePolicyForCluster   on the instance of Cluster
		/// </summary>
		public void ClearDefaultPackagePolicyForCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForClusterById(cluster.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the association of InventoryRule instances with the DefaultPackagePolicyForCluster    associationon the instance of Cluster identified by the given identifier
		/// </summary>
		public void ClearDefaultPackagePolicyForClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule[] resources = GetDefaultPackagePolicyForClusterById(clusterId, nsName, token, useHttps);

			// Empty results skip the remote call. Otherwise every linked policy is unlinked
			// together.
			if (resources != null && resources.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCluster"), clusterId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}


		/// <summary>
		/// Removes the InventoryRule instances association with the DefaultPackagePolicyForCluster    on an instance of Cluster
		/// </summary>
		public void RemoveDefaultPackagePolicyForCluster(InventoryRule[] defaultPackagePolicy, Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForClusterById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), cluster.Id, nsName, token, useHttps);
		}

		public void RemoveDefaultPackagePolicyForClusterById(Guid[] defaultPackagePolicyIds, Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty list unlinks nothing.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCluster"), clusterId, defaultPackagePolicyIds);
			}
		}

		/// <summary>
		/// Associates an instance of the InventoryRule object with  DefaultPackagePolicyForCluster on an instance of Cluster.
		/// </summary>
		public void SetDefaultPackagePolicyForCluster(Cluster cluster, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForClusterById(cluster.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Associates an instance of the InventoryRule object with  DefaultPackagePolicyForCluster on an instance of Cluster 
		///based on its parent and child ids.
		/// </summary>
		public void SetDefaultPackagePolicyForClusterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// All existing default package policies are unlinked before the new one is linked, so
			// the cluster ends with a single policy even though the Get returns an array.
			ClearDefaultPackagePolicyForClusterById(parentId, nsName, token, useHttps);

			// FormAssociation receives a one-element array holding only childId.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCluster"), parentId, new Guid[] { childId });
		}
		#endregion

		#region ComputerContainedInCluster

		/// <summary>
		/// Gets the Computer instance that is associated with the Cluster instance ComputerContainedInCluster   in the namespace.
		/// </summary>
		public LorveTra.Computer[] GetComputerContainedInCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetComputerContainedInClusterById(cluster.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the Computer instance that is associated with the Cluster instance ComputerContainedInCluster   in the namespace.
		/// </summary>
		/// <param name="clusterId">Cluster identifier</param>
		/// <param name="nsName">Namespace name</param>
		/// <param name="token">Security token</param>
		/// <param name="useHttps">Use an HTTPS connection?</param>
		public LorveTra.Computer[] GetComputerContainedInClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			LorveTra.Computer[] resources = (LorveTra.Computer[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, @"ComputerContainedInCluster", typeof(LorveTra.Cluster), typeof(LorveTra.Computer), nsName, token, useHttps);

			return resources;
		}


		/// <summary>
		/// Clears the association of Computer instances with the ComputerContainedInCluster   on the instance of Cluster
		/// </summary>
		public void ClearComputerContainedInCluster(Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearComputerContainedInClusterById(cluster.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the association of Computer instances with the ComputerContainedInCluster    associationon the instance of Cluster identified by the given identifier
		/// </summary>
		public void ClearComputerContainedInClusterById(Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			LorveTra.Computer[] resources = GetComputerContainedInClusterById(clusterId, nsName, token, useHttps);

			// Clearing unlinks every member computer of the cluster in one call, and does nothing
			// when there are none.
			if (resources != null && resources.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ComputerContainedInCluster"), clusterId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}


		/// <summary>
		/// Removes the Computer instances association with the ComputerContainedInCluster    on an instance of Cluster
		/// </summary>
		public void RemoveComputerContainedInCluster(LorveTra.Computer[] computer, Cluster cluster, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// A null computer array or cluster throws before any remote call is made.
			RemoveComputerContainedInClusterById(ServiceHelper.BuildGuidsFromResources(computer), cluster.Id, nsName, token, useHttps);
		}

		public void RemoveComputerContainedInClusterById(Guid[] computerIds, Guid clusterId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// Only the given computers leave the cluster. A null or empty list is a no-op.
			if (computerIds != null && computerIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ComputerContainedInCluster"), clusterId, computerIds);
			}
		}

		/// <summary>
		/// Associates an instance of the Computer object with  ComputerContainedInCluster on an instance of Cluster.
		/// </summary>
		public void SetComputerContainedInCluster(Cluster cluster, LorveTra.Computer computer, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetComputerContainedInClusterById(cluster.Id, computer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Associates an instance of the Computer object with  ComputerContainedInCluster on an instance of Cluster 
		///based on its parent and child ids.
		/// </summary>
		public void SetComputerContainedInClusterById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// Every member computer is unlinked before the given one is linked. Calling this
			// repeatedly leaves only the last computer in the cluster, not a growing set.
			ClearComputerContainedInClusterById(parentId, nsName, token, useHttps);

			// The computer is linked after the cluster has been emptied of its previous members.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ComputerContainedInCluster"), parentId, new Guid[] { childId });
		}
		#endregion

		#region CommandLineType CRUD
		/// <summary>
		/// Gets an array of CommandLineType objects by their identifiers.
		/// </summary>
		public CommandLineType[] GetCommandLineTypeByIds(Guid[] ids, CommandLineTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The requested data classes decide which class data is fetched with each record. The
			// result is cast to the typed array, so the helper must return CommandLineType[].
			return (CommandLineType[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(LorveTra.CommandLineType), nsName, token, useHttps);
		}

		/// <summary>
		/// Gets an array of all CommandLineType objects in the namespace.
		/// </summary>
		public CommandLineType[] GetAllCommandLineTypes(CommandLineTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This returns every CommandLineType in the namespace, which may be a large remote
			// result.
			return (CommandLineType[])ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.CommandLineType), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Saves a CommandLineType object.  If this CommandLineType object is new, it will be created.  If it already exists,
		/// it will be updated to match the new parameters.
		/// </summary>
		public Guid SaveCommandLineType(CommandLineType commandLineType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			bool createdResource = false;

			// An empty Id marks a record that does not exist on the server yet. It is created
			// first so the server assigns its identifier, and the SaveResource call below then
			// writes the remaining attributes onto that same record.
			if(commandLineType.Id.Equals(global::System.Guid.Empty))
			{
				createdResource = true;
				CommandLineType createdCommandLineType =  (CommandLineType)ServiceHelper.CreateResource(commandLineType.Name, commandLineType.Description, typeof(LorveTra.CommandLineType), nsName, token, useHttps);
				// The server-assigned Id is copied back into this object before the ResourceData
				// is built at 472, so the save targets the new record. If SaveResource then fails,
				// the object keeps that Id, and a second save updates the record instead of
				// creating another one.
				commandLineType.SetProtectedInfo(@"_id", createdCommandLineType.Id);
				// Owner, creation date and creator come from the server's copy, so the local
				// object matches what was stored.
				commandLineType.OwnerNSGUID = createdCommandLineType.OwnerNSGUID;
				commandLineType.CreateDate = createdCommandLineType.CreateDate;
				commandLineType.CreatedBy = createdCommandLineType.CreatedBy;
			}

			// This is built after the create step so that ResourceGUID carries the assigned
			// identifier. The return value at 496 depends on that order.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(commandLineType);

			ArrayList dataClassData = new ArrayList();
			ArrayList dataClassArrayData = new ArrayList();

			// ClassData is always set to an array built from dataClassData.
			resourceData.ClassData = (DataClassData[])dataClassData.ToArray(typeof(DataClassData));

			// Any failure from the remote save is rethrown with the type name and record Id in the
			// message, and the original exception is kept as the inner exception.
			try
			{
				resourceService.SaveResource(resourceData);
			}
			catch(Exception ex)
			{
				throw new Exception(String.Format(@"Error saving resource: {0} - {1}",@"CommandLineType", commandLineType.Id), ex);
			}

			// Dirty flags are cleared only after a successful save. On failure the exception skips
			// this line, so a retry sends the same changes again.
			commandLineType.ClearDirtyAttributes();

			if(createdResource)
			{
				createdResource = true;
				DataClassData cd = new DataClassData();
			}

			// For a new record this is the server-assigned Id. For an existing one it is the Id
			// that was passed in.
			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Deletes an CommandLineType object
		/// </summary>
		public void DeleteCommandLineType(CommandLineType commandLineType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// A null commandLineType throws before the service is contacted.
			DeleteCommandLineTypeById(commandLineType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes an CommandLineType object by its identifier.
		/// </summary>
		public void DeleteCommandLineTypeById(Guid commandLineTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// The record is deleted by identifier in a single remote call. Links to it are not
			// cleared here first.
			resourceService.DeleteResource(commandLineTypeId);
		}
		#endregion

		#region ServiceDeskChangesAffectingResourceForCommandLineType

		/// <summary>
		/// Gets the ServiceDeskChange instance that is associated with the CommandLineType instance ServiceDeskChangesAffectingResourceForCommandLineType   in the namespace.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCommandLineType(CommandLineType commandLineType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForCommandLineTypeById(commandLineType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the ServiceDeskChange instance that is associated with the CommandLineType instance ServiceDeskChangesAffectingResourceForCommandLineType   in the namespace.
		/// </summary>
		/// <param name="commandLineTypeId">CommandLineType identifier</param>
		/// <param name="nsName">Namespace name</param>
		/// <param name="token">Security token</param>
		/// <param name="useHttps">Use an HTTPS connection?</param>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCommandLineTypeById(Guid commandLineTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The association name must match the one used by the Clear, Remove and Set methods
			// for changes.
			ServiceDeskChange[] resources = (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(commandLineTypeId, @"ServiceDeskChangesAffectingResourceForCommandLineType", typeof(LorveTra.CommandLineType), typeof(LorveTra.ServiceDeskChange), nsName, token, useHttps);

			return resources;
		}


		/// <summary>
		/// Clears the association of ServiceDeskChange instances with the ServiceDeskChangesAffectingResourceForCommandLineType   on the instance of CommandLineType
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForCommandLineType(CommandLineType commandLineType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForCommandLineTypeById(commandLineType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the association of ServiceDeskChange instances with the ServiceDeskChangesAffectingResourceForCommandLineType    associationon the instance of CommandLineType identified by the given identifier
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForCommandLineTypeById(Guid commandLineTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskChange[] resources = GetServiceDeskChangesAffectingResourceForCommandLineTypeById(commandLineTypeId, nsName, token, useHttps);

			// No remote call is made when no changes are linked. Otherwise all of them are
			// unlinked together.
			if (resources != null && resources.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCommandLineType"), commandLineTypeId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}


		/// <summary>
		/// Removes the ServiceDeskChange instances association with the ServiceDeskChangesAffectingResourceForCommandLineType    on an instance of CommandLineType
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForCommandLineType(ServiceDeskChange[] serviceDeskChangesAffectingResource, CommandLineType commandLineType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForCommandLineTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), commandLineType.Id, nsName, token, useHttps);
		}

		public void RemoveServiceDeskChangesAffectingResourceForCommandLineTypeById(Guid[] serviceDeskChangesAffectingResourceIds, Guid commandLineTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty id list is ignored. Only the listed changes are unlinked.
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCommandLineType"), commandLineTypeId, serviceDeskChangesAffectingResourceIds);
			}
		}

		/// <summary>
		/// Associates an instance of the ServiceDeskChange object with  ServiceDeskChangesAffectingResourceForCommandLineType on an instance of CommandLineType.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForCommandLineType(CommandLineType commandLineType, LorveTra.ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForCommandLineTypeById(commandLineType.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Associates an instance of the ServiceDeskChange object with  ServiceDeskChangesAffectingResourceForCommandLineType on an instance of CommandLineType 
		///based on its parent and child ids.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForCommandLineTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// The replace semantics match the cluster sets: all linked changes are dropped, then
			// only childId is linked. A failure between the two calls leaves none linked.
			ClearServiceDeskChangesAffectingResourceForCommandLineTypeById(parentId, nsName, token, useHttps);

			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCommandLineType"), parentId, new Guid[] { childId });
		}
		#endregion

		#region ServiceDeskProblemsForCommandLineType

		/// <summary>
		/// Gets the ServiceDeskProblem instance that is associated with the CommandLineType instance ServiceDeskProblemsForCommandLineType   in the namespace.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForCommandLineType(CommandLineType commandLineType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForCommandLineTypeById(commandLineType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the ServiceDeskProblem instance that is associated with the CommandLineType instance ServiceDeskProblemsForCommandLineType   in the namespace.
		/// </summary>
		/// <param name="commandLineTypeId">CommandLineType identifier</param>
		/// <param name="nsName">Namespace name</param>
		/// <param name="token">Security token</param>
		/// <param name="useHttps">Use an HTTPS connection?</param>
		public ServiceDeskProblem[] GetServiceDeskProblemsForCommandLineTypeById(Guid commandLineTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ServiceDeskProblem[] resources = (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(commandLineTypeId, @"ServiceDeskProblemsForCommandLineType", typeof(LorveTra.CommandLineType), typeof(LorveTra.ServiceDeskProblem), nsName, token, useHttps);

			return resources;
		}


		/// <summary>
		/// Clears the association of ServiceDeskProblem instances with the ServiceDeskProblemsForCommandLineType   on the instance of CommandLineType
		/// </summary>
		public void ClearServiceDeskProblemsForCommandLineType(CommandLineType commandLineType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForCommandLineTypeById(commandLineType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the association of ServiceDeskProblem instances with the ServiceDeskProblemsForCommandLineType    associationon the instance of CommandLineType identified by the given identifier
		/// </summary>
		public void ClearServiceDeskProblemsForCommandLineTypeById(Guid commandLineTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskProblem[] resources = GetServiceDeskProblemsForCommandLineTypeById(commandLineTypeId, nsName, token, useHttps);

			// When problems are linked, all of them are unlinked in one call. Otherwise nothing is
			// sent.
			if (resources != null && resources.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCommandLineType"), commandLineTypeId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}


		/// <summary>
		/// Removes the ServiceDeskProblem instances association with the ServiceDeskProblemsForCommandLineType    on an instance of CommandLineType
		/// </summary>
		public void RemoveServiceDeskProblemsForCommandLineType(ServiceDeskProblem[] serviceDeskProblems, CommandLineType commandLineType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskProblemsForCommandLineTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), commandLineType.Id, nsName, token, useHttps);
		}

		public void RemoveServiceDeskProblemsForCommandLineTypeById(Guid[] serviceDeskProblemsIds, Guid commandLineTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty list makes no remote call. The other linked problems are untouched.
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCommandLineType"), commandLineTypeId, serviceDeskProblemsIds);
			}
		}

		/// <summary>
		/// Associates an instance of the ServiceDeskProblem object with  ServiceDeskProblemsForCommandLineType on an instance of CommandLineType.
		/// </summary>
		public void SetServiceDeskProblemsForCommandLineType(CommandLineType commandLineType, LorveTra.ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForCommandLineTypeById(commandLineType.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Associates an instance of the ServiceDeskProblem object with  ServiceDeskProblemsForCommandLineType on an instance of CommandLineType 
		///based on its parent and child ids.
		/// </summary>
		public void SetServiceDeskProblemsForCommandLineTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// All linked problems are unlinked first, so Set leaves exactly one problem linked.
			// The clear and the link are not done as one operation.
			ClearServiceDeskProblemsForCommandLineTypeById(parentId, nsName, token, useHttps);

			// The link is formed after the clear, so the order of these two calls decides the
			// final state.
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCommandLineType"), parentId, new Guid[] { childId });
		}
		#endregion

		#region IsInstalledForCommandLineType

		/// <summary>
		/// Gets the InventoryRule instance that is associated with the CommandLineType instance IsInstalledForCommandLineType   in the namespace.
		/// </summary>
		public InventoryRule GetIsInstalledForCommandLineType(CommandLineType commandLineType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForCommandLineTypeById(commandLineType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets the InventoryRule instance that is associated with the CommandLineType instance IsInstalledForCommandLineType   in the namespace.
		/// </summary>
		/// <param name="commandLineTypeId">CommandLineType identifier</param>
		/// <param name="nsName">Namespace name</param>
		/// <param name="token">Security token</param>
		/// <param name="useHttps">Use an HTTPS connection?</param>
		public InventoryRule GetIsInstalledForCommandLineTypeById(Guid commandLineTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(commandLineTypeId, @"IsInstalledForCommandLineType", typeof(LorveTra.CommandLineType), typeof(LorveTra.InventoryRule), nsName, token, useHttps);

			// The install rule is treated as single-valued. The first result is returned, and none
			// gives null.
			if(resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}


		/// <summary>
		/// Clears the association of InventoryRule instances with the IsInstalledForCommandLineType   on the instance of CommandLineType
		/// </summary>
		public void ClearIsInstalledForCommandLineType(CommandLineType commandLineType, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForCommandLineTypeById(commandLineType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the association of InventoryRule instances with the IsInstalledForCommandLineType    associationon the instance of CommandLineType identified by the given identifier
		/// </summary>
		public void ClearIsInstalledForCommandLineTypeById(Guid commandLineTypeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// Only the first linked rule is unlinked, and nothing is sent when there is none.
			InventoryRule resource = GetIsInstalledForCommandLineTypeById(commandLineTypeId, nsName, token, useHttps);

			if (resource != null)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCommandLineType"), commandLineTypeId, new Guid[] { resource.Id });
			}
		}

		/// <summary>
		/// Associates an instance of the InventoryRule object with  IsInstalledForCommandLineType on an instance of CommandLineType.
		/// </summary>
		public void SetIsInstalledForCommandLineType(CommandLineType commandLineType, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This forwards to SetIsInstalledForCommandLineTypeById with the two identifiers. A
			// null commandLineType or rule throws here.
			SetIsInstalledForCommandLineTypeById(commandLineType.Id, isInstalled.Id, nsName, token, useHttps);
		}
		#endregion

	}

}
