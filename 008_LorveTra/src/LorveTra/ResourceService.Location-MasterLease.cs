/*
 * Reads and rewrites the links between resources held by a remote ResourceModelService: a
 * Location's cost center, subnets, manager and hierarchy, and a MasterLease's location, assigned
 * user, service desk changes and problems. It also creates, saves and deletes MasterLease records.
 * Every method takes a namespace name, a ProxySecurityToken and an HTTPS flag, and passes them on
 * to ServiceHelper to reach the service. Each overload that takes an object only reads its Id and
 * calls the matching ById method. Each Set method first runs the matching Clear, which breaks the
 * existing links, and then forms one new link, so a relation ends up holding just the new child.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;

using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	public partial class ResourceService
	{
		/// <summary>
		/// Looks up the current cost center first because BreakAssociation needs the child id. When
		/// no cost center is linked, no remote break call is made, so clearing an already empty
		/// relation is harmless.
		/// </summary>
		public void ClearCostCenterForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// This lookup is a separate remote read, done before the break call.
			CostCenter oldDefaultCostCenter = GetCostCenterForLocationById(locationId, nsName, token, useHttps);
			if (oldDefaultCostCenter != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForLocation"), locationId, new Guid[] { oldDefaultCostCenter.Id });
			}
		}
		
		public void SetCostCenterForLocation(Location location, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetCostCenterForLocationById(location.Id, costCenter.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears before forming so that the Get method, which reads only the first linked cost
		/// center, finds the new one. The clear happens before the form call, so a failure in
		/// FormAssociation leaves the location with no cost center.
		/// </summary>
		public void SetCostCenterForLocationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearCostCenterForLocationById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForLocation"), parentId, new Guid[]{childId});
		}
		
		/// <summary>
		/// Subnets form a list relation: the getters return the whole array rather than its first
		/// element.
		/// </summary>
		public Subnet[] GetSubnetForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetSubnetForLocationById(location.Id, nsName, token, useHttps);
		}
		
		public Subnet[] GetSubnetForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The cast relies on GetAssociatedResourcesForParent returning an array typed by the
			// child type passed in, here LorveTra.Subnet.
			return (Subnet[])ServiceHelper.GetAssociatedResourcesForParent(locationId, "SubnetForLocation", Type.GetType("LorveTra.Location"), Type.GetType("LorveTra.Subnet"), nsName, token, useHttps);
		}
		
		public void ClearSubnetForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearSubnetForLocationById(location.Id, nsName, token, useHttps);
		}
		
		public void ClearSubnetForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			Subnet[] subnetList = GetSubnetForLocationById(locationId, nsName, token, useHttps);
			// Both the null result and the empty result skip the remote call. For example, with
			// three linked subnets, all three ids are sent in one BreakAssociation call.
			if (subnetList != null && subnetList.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("SubnetForLocation"), locationId, ServiceHelper.BuildGuidsFromResources(subnetList));
			}
		}
		
		/// <summary>
		/// Unlike Clear, this breaks only the given subnets. Any other subnet linked to the
		/// location stays linked.
		/// </summary>
		public void RemoveSubnetForLocation(Subnet[] subnet, Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveSubnetForLocationById(ServiceHelper.BuildGuidsFromResources(subnet), location.Id, nsName, token, useHttps);
		}
		
		public void RemoveSubnetForLocationById(Guid[] subnetIds, Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id array makes no remote call. The service proxy has already been
			// obtained at this point.
			if (subnetIds != null && subnetIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("SubnetForLocation"), locationId, subnetIds);
			}
		}
		/// <summary>
		/// Although subnets are a list relation, Set replaces the whole list. For example, if a
		/// location has subnets A and B and is set to C, it ends with C alone.
		/// </summary>
		public void SetSubnetForLocation(Location location, Subnet subnet, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetSubnetForLocationById(location.Id, subnet.Id, nsName, token, useHttps);
		}
		
		public void SetSubnetForLocationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// ClearSubnetForLocationById breaks every current subnet link before the single new
			// link is formed.
			ClearSubnetForLocationById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("SubnetForLocation"), parentId, new Guid[]{childId});
		}
		
		public User GetManagerForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetManagerForLocationById(location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Manager is treated as a single-valued relation, so only the first associated user is
		/// returned.
		/// </summary>
		public User GetManagerForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			User[] associations = (User[])ServiceHelper.GetAssociatedResourcesForParent(locationId, "ManagerForLocation", Type.GetType("LorveTra.Location"), Type.GetType("LorveTra.User"), nsName, token, useHttps);
			// If several users are linked, associations[0] is the one returned. Clear and Set rely
			// on this same first element. An empty array yields null.
			if (associations.Length > 0)
			{
				return associations[0];
			}
			return null;
		}
		
		public void ClearManagerForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearManagerForLocationById(location.Id, nsName, token, useHttps);
		}
		
		public void ClearManagerForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Breaks only the user returned by GetManagerForLocationById, meaning the first in the
			// associated array.
			User oldDefaultManager = GetManagerForLocationById(locationId, nsName, token, useHttps);
			if (oldDefaultManager != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ManagerForLocation"), locationId, new Guid[] { oldDefaultManager.Id });
			}
		}
		
		public void SetManagerForLocation(Location location, User manager, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetManagerForLocationById(location.Id, manager.Id, nsName, token, useHttps);
		}
		
		public void SetManagerForLocationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearManagerForLocationById(parentId, nsName, token, useHttps);
			// The clear runs before the new link is formed, so the location ends with the given
			// manager as its first associated user.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ManagerForLocation"), parentId, new Guid[]{childId});
		}
		
		public Location GetHierarchyForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetHierarchyForLocationById(location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Both the parent type and the child type are Location, so this links one location to
		/// another location.
		/// </summary>
		public Location GetHierarchyForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Uses the same first-element-or-null rule as the other single-valued getters in this
			// class.
			Location[] associations = (Location[])ServiceHelper.GetAssociatedResourcesForParent(locationId, "HierarchyForLocation", Type.GetType("LorveTra.Location"), Type.GetType("LorveTra.Location"), nsName, token, useHttps);
			if (associations.Length > 0)
			{
				return associations[0];
			}
			return null;
		}
		
		public void ClearHierarchyForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearHierarchyForLocationById(location.Id, nsName, token, useHttps);
		}
		
		public void ClearHierarchyForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			Location oldDefaultHierarchy = GetHierarchyForLocationById(locationId, nsName, token, useHttps);
			if (oldDefaultHierarchy != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("HierarchyForLocation"), locationId, new Guid[] { oldDefaultHierarchy.Id });
			}
		}
		
		public void SetHierarchyForLocation(Location location, Location hierarchy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetHierarchyForLocationById(location.Id, hierarchy.Id, nsName, token, useHttps);
		}
		
		public void SetHierarchyForLocationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearHierarchyForLocationById(parentId, nsName, token, useHttps);
			// Replaces the hierarchy link of parentId with childId after the clear has removed the
			// current one.
			service.FormAssociation(EnumHelper.GetGuidForEnum("HierarchyForLocation"), parentId, new Guid[]{childId});
		}
		
		/// <summary>
		/// fetchDataWith selects which MasterLease data classes ServiceHelper loads along with each
		/// resource.
		/// </summary>
		public MasterLease[] GetMasterLeaseByIds(Guid[] ids, MasterLeaseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (MasterLease[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.MasterLease"), nsName, token, useHttps);
		}
		
		public MasterLease[] GetAllMasterLeases(MasterLeaseDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (MasterLease[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.MasterLease"), fetchDataWith, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Creates the lease on the server if it has no id yet, then sends its base data together
		/// with only those data-class sections that are non-null and either new or dirty. On
		/// success it clears the dirty flags and returns the resource GUID.
		/// </summary>
		public Guid SaveMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// newObject forces every non-null section to be sent on first save, whatever its dirty
			// flags say.
			bool newObject = false;
			// An empty Guid marks a lease that has never been saved. Such a lease is first created
			// remotely from its Name and Description, and its server-generated fields are copied
			// back.
			if (Guid.Empty.Equals(masterLease.Id))
			{
				newObject = true;
				MasterLease r = (MasterLease)ServiceHelper.CreateResource(masterLease.Name, masterLease.Description, Type.GetType("LorveTra.MasterLease"), nsName, token, useHttps);
				// The new id is written through SetProtectedInfo before the later steps run.
				// RemoveDataClassFromResource and CreateResourceDataFromResource both read
				// masterLease.Id afterwards.
				masterLease.SetProtectedInfo("_id", r.Id);
				masterLease.OwnerNSGUID = r.OwnerNSGUID;
				masterLease.CreateDate = r.CreateDate;
				masterLease.CreatedBy = r.CreatedBy;
			}
			// Built after the id is assigned, so resourceData carries the id the server created.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(masterLease);
			ArrayList dataClassList = new ArrayList();
			// One row list is shared by the array sections. Each array section clears it before
			// filling it, so rows from AssociatedDocuments never leak into CostItems.
			ArrayList dataClassRowList = new ArrayList();
			DataClassData dataClassData;
			if (masterLease.AssociatedDocuments != null)
			{
				// create date is available and dirty flag
				if (newObject || masterLease.IsDirty("AssociatedDocuments"))
				{
					AssociatedDocuments[] assDocArray = masterLease.AssociatedDocuments;
					dataClassData = new DataClassData();
					dataClassData.DataClassName = "AssociatedDocuments";
					dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
					dataClassRowList.Clear();
					
					foreach (AssociatedDocuments assDoc in assDocArray)
					{
						// Null entries are skipped. For example, an array of three documents
						// holding one null yields two rows.
						if (assDoc != null)
						{
							dataClassRowList.Add(assDoc.MyDataRow);
						}
					}
					// if its an empty array, we need to remove the data class
					if (assDocArray.Length == 0)
					{
						// This removal is an immediate remote call made before SaveResource. It
						// takes effect even if the later save throws.
						service.RemoveDataClassFromResource(masterLease.Id, dataClassData.DataClassGUID);
					}
					else
					{
						// ArrayList.ToArray with the element type gives a typed DataClassRowData
						// array that is safe to cast.
						dataClassData.DataRows = (DataClassRowData[])dataClassRowList.ToArray(typeof(DataClassRowData));
					}
					// The section is added to the payload in both branches. After a removal it
					// carries no DataRows assignment.
					dataClassList.Add(dataClassData);
				}
			}
			
			if (masterLease.Comment != null)
			{
				// create date is available and dirty flag
				if (newObject || masterLease.IsDirty("Comment"))
				{
					// Single-row sections send exactly one row, taken from the object's MyDataRow.
					Comment comment = masterLease.Comment;
					dataClassData = new DataClassData();
					dataClassData.DataClassName = "Comment";
					dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
					// Can never clear the comment, so we dont need to worry about the empty case
					dataClassData.DataRows = new DataClassRowData[]{comment.MyDataRow};
					// A null Comment adds nothing to dataClassList, so the payload carries no
					// Comment section.
					dataClassList.Add(dataClassData);
				}
			}
			
			if (masterLease.ContractDetails != null)
			{
				// create date is available and dirty flag
				if (newObject || masterLease.IsDirty("ContractDetails"))
				{
					// Like Comment, ContractDetails is sent only when it is non-null and either
					// new or dirty.
					ContractDetails contractDetails = masterLease.ContractDetails;
					dataClassData = new DataClassData();
					dataClassData.DataClassName = "ContractDetails";
					dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
					// Can never clear the contractDetails, so we dont need to worry about the empty case
					dataClassData.DataRows = new DataClassRowData[]{contractDetails.MyDataRow};
					dataClassList.Add(dataClassData);
				}
			}
			
			if (masterLease.CostItems != null)
			{
				// create date is available and dirty flag
				if (newObject || masterLease.IsDirty("CostItems"))
				{
					// CostItems follows the same array pattern as AssociatedDocuments: null
					// entries are skipped, and an empty array removes the data class remotely.
					CostItems[] miscArray = masterLease.CostItems;
					dataClassData = new DataClassData();
					dataClassData.DataClassName = "CostItems";
					dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
					// Clears the rows left over from AssociatedDocuments before collecting cost
					// item rows.
					dataClassRowList.Clear();
					
					foreach (CostItems misc in miscArray)
					{
						if (misc != null)
						{
							dataClassRowList.Add(misc.MyDataRow);
						}
					}
					// if its an empty array, we need to remove the data class
					if (miscArray.Length == 0)
					{
						service.RemoveDataClassFromResource(masterLease.Id, dataClassData.DataClassGUID);
					}
					else
					{
						dataClassData.DataRows = (DataClassRowData[])dataClassRowList.ToArray(typeof(DataClassRowData));
					}
					dataClassList.Add(dataClassData);
				}
			}
			
			if (masterLease.InternalReference != null)
			{
				// create date is available and dirty flag
				if (newObject || masterLease.IsDirty("InternalReference"))
				{
					// InternalReference is sent as a one-row section whenever it is non-null and
					// either new or dirty.
					InternalReference internalReference = masterLease.InternalReference;
					dataClassData = new DataClassData();
					dataClassData.DataClassName = "InternalReference";
					dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
					// Can never clear the internalReference, so we dont need to worry about the empty case
					dataClassData.DataRows = new DataClassRowData[]{internalReference.MyDataRow};
					dataClassList.Add(dataClassData);
				}
			}
			
			if (masterLease.StandardContractInformation != null)
			{
				// create date is available and dirty flag
				if (newObject || masterLease.IsDirty("StandardContractInformation"))
				{
					// StandardContractInformation is the last section collected. All sections are
					// gathered before the single SaveResource call.
					StandardContractInformation scInformation = masterLease.StandardContractInformation;
					dataClassData = new DataClassData();
					dataClassData.DataClassName = "StandardContractInformation";
					dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
					// Can never clear the scInformation, so we dont need to worry about the empty case
					dataClassData.DataRows = new DataClassRowData[]{scInformation.MyDataRow};
					dataClassList.Add(dataClassData);
				}
			}

			// Holds only the sections collected above. For example, if just Comment is dirty on an
			// existing lease, ClassData has one entry.
			resourceData.ClassData = (DataClassData[])dataClassList.ToArray(typeof(DataClassData));
			// The original exception is kept as the inner exception. The new message adds the type
			// name and lease id.
			try 
			{
				service.SaveResource(resourceData);
			}
			catch (Exception ex) 
			{
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "MasterLease", masterLease.Id), ex);
			}
			// Reached only after a successful save, so a failed save leaves the dirty flags set
			// for the next attempt.
			masterLease.ClearDirtyAttributes();
			// resourceData.ResourceGUID comes from the lease after any new id was assigned, so new
			// and existing leases both return their id.
			return resourceData.ResourceGUID;
		}

		public void DeleteMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes the lease by id in one remote call, without first breaking its associations
		/// here.
		/// </summary>
		public void DeleteMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			service.DeleteResource(masterLeaseId);
		}
		
		public Location GetLocationForMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetLocationForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// In this relation the MasterLease is the parent and the Location is the child.
		/// </summary>
		public Location GetLocationForMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The first associated location is returned, or null when the array is empty.
			Location[] associations = (Location[])ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "LocationForMasterLease", Type.GetType("LorveTra.MasterLease"), Type.GetType("LorveTra.Location"), nsName, token, useHttps);
			if (associations.Length > 0)
			{
				return associations[0];
			}
			return null;
		}
		
		public void ClearLocationForMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearLocationForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}
		
		public void ClearLocationForMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The current location is read first because its id is needed to break the link.
			Location oldDefaultLocation = GetLocationForMasterLeaseById(masterLeaseId, nsName, token, useHttps);
			if (oldDefaultLocation != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForMasterLease"), masterLeaseId, new Guid[] { oldDefaultLocation.Id });
			}
		}
		
		public void SetLocationForMasterLease(MasterLease masterLease, Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetLocationForMasterLeaseById(masterLease.Id, location.Id, nsName, token, useHttps);
		}
		
		public void SetLocationForMasterLeaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The existing location link is broken before the new one is formed, so the lease
			// keeps a single location as seen by the getter.
			ClearLocationForMasterLeaseById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForMasterLease"), parentId, new Guid[]{childId});
		}
		
		public User GetAssignedUserForMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetAssignedUserForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}
		
		public User GetAssignedUserForMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The assigned user follows the same first-element-or-null rule as the location
			// relation.
			User[] associations = (User[])ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "AssignedUserForMasterLease", Type.GetType("LorveTra.MasterLease"), Type.GetType("LorveTra.User"), nsName, token, useHttps);
			if (associations.Length > 0)
			{
				return associations[0];
			}
			return null;
		}
		
		public void ClearAssignedUserForMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearAssignedUserForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}
		
		public void ClearAssignedUserForMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			User oldDefaultAssignedUser = GetAssignedUserForMasterLeaseById(masterLeaseId, nsName, token, useHttps);
			if (oldDefaultAssignedUser != null)
			{
				// Breaks only the first associated user returned by the getter.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForMasterLease"), masterLeaseId, new Guid[] { oldDefaultAssignedUser.Id });
			}
		}
		
		public void SetAssignedUserForMasterLease(MasterLease masterLease, User assignedUser, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetAssignedUserForMasterLeaseById(masterLease.Id, assignedUser.Id, nsName, token, useHttps);
		}
		
		public void SetAssignedUserForMasterLeaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearAssignedUserForMasterLeaseById(parentId, nsName, token, useHttps);
			// The clear runs before the form call, so a failure in FormAssociation leaves the
			// lease with no assigned user.
			service.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForMasterLease"), parentId, new Guid[]{childId});
		}
		
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// A list relation: every service desk change linked to the lease is returned.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "ServiceDeskChangesAffectingResourceForMasterLease", Type.GetType("LorveTra.MasterLease"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskChangesAffectingResourceForMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}
		
		public void ClearServiceDeskChangesAffectingResourceForMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Fetches all current changes so that their ids can be broken together in one call.
			ServiceDeskChange[] serviceDeskChangesAffectingResourceList = GetServiceDeskChangesAffectingResourceForMasterLeaseById(masterLeaseId, nsName, token, useHttps);
			if (serviceDeskChangesAffectingResourceList != null && serviceDeskChangesAffectingResourceList.Length > 0)
			{
				// BuildGuidsFromResources turns the fetched changes into the id array that
				// BreakAssociation expects.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForMasterLease"), masterLeaseId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResourceList));
			}
		}
		
		public void RemoveServiceDeskChangesAffectingResourceForMasterLease(ServiceDeskChange[] serviceDeskChangesAffectingResource, MasterLease masterLease, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForMasterLeaseById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), masterLease.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the listed change ids. Changes not in the list stay linked.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForMasterLeaseById(Guid[] serviceDeskChangesAffectingResourceIds, Guid masterLeaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForMasterLease"), masterLeaseId, serviceDeskChangesAffectingResourceIds);
			}
		}
		public void SetServiceDeskChangesAffectingResourceForMasterLease(MasterLease masterLease, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForMasterLeaseById(masterLease.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Set replaces the whole change list with one change. For example, changes X and Y are
		/// unlinked and only the new change remains.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForMasterLeaseById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The clear covers every linked change, not just the first.
			ClearServiceDeskChangesAffectingResourceForMasterLeaseById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForMasterLease"), parentId, new Guid[]{childId});
		}
		
		public ServiceDeskProblem[] GetServiceDeskProblemsForMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the full array of problems linked to the lease, typed as ServiceDeskProblem.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "ServiceDeskProblemsForMasterLease", Type.GetType("LorveTra.MasterLease"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskProblemsForMasterLease(MasterLease masterLease, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}
		
		public void ClearServiceDeskProblemsForMasterLeaseById(Guid masterLeaseId, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Fetches every linked problem so that all of them are unlinked in one
			// BreakAssociation call.
			ServiceDeskProblem[] serviceDeskProblemsList = GetServiceDeskProblemsForMasterLeaseById(masterLeaseId, nsName, token, useHttps);
			// Both the null result and the empty result skip the remote break call.
			if (serviceDeskProblemsList != null && serviceDeskProblemsList.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForMasterLease"), masterLeaseId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblemsList));
			}
		}
		
		/// <summary>
		/// Converts the problem objects to ids with BuildGuidsFromResources, then removes only
		/// those problem links from the lease.
		/// </summary>
		public void RemoveServiceDeskProblemsForMasterLease(ServiceDeskProblem[] serviceDeskProblems, MasterLease masterLease, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This delegates to RemoveServiceDeskProblemsForMasterLeaseById, the id-based
			// counterpart of the Remove methods above.
			RemoveServiceDeskProblemsForMasterLeaseById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), masterLease.Id, nsName, token, useHttps);
		}
	}
}
