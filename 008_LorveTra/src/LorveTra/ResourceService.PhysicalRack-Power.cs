/*
 * Client-side wrappers around a ResourceModelService that read and change associations of physical
 * racks and power resources, and save or delete Power resources. Each association has Get, Clear,
 * Remove and Set methods, and the object overloads forward the entity's Id to the matching ById
 * method. Reads go through ServiceHelper.GetAssociatedResourcesForParent with an association name.
 * Writes turn that same name into a GUID with EnumHelper and call BreakAssociation or
 * FormAssociation. Set runs the matching Clear before FormAssociation, so it replaces existing
 * links instead of adding one. Every call takes the namespace name, security token and HTTPS flag
 * and opens the service through ServiceHelper.GetService.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	/// <summary>
	/// Summary description for ResourceService.
	/// </summary>
	public partial class ResourceService
	{
		#region Resources
		#region Association InventoryRuleIsApplicabledPhysicalRack
		/// <summary>
		/// Returns the InventoryRule linked to the rack through "IsApplicableForPhysicalRack", or
		/// null when none is linked; this association only has a ById getter here.
		/// </summary>
		public InventoryRule GetIsApplicableForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The helper is given the parent id, association name, parent type and child type, and
			// its result is cast to InventoryRule[]; a result of any other array type would throw
			// InvalidCastException here.
			LorveTra.InventoryRule[] tmp = 
				(LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				physicalRackId, "IsApplicableForPhysicalRack", typeof(LorveTra.PhysicalRack), typeof(LorveTra.InventoryRule), 
				nsName, token, useHttps);
			// The association is handled as single-valued: if several rules come back, only the
			// first one returned is used. This relies on the helper returning an array and not
			// null, because Length is read without a check.
			if (tmp.Length > 0) return tmp[0];
			return null;
		}
		/// <summary>
		/// Only the rack's Id is used; physicalRack must not be null.
		/// </summary>
		public void ClearIsApplicableForPhysicalRack(LorveTra.PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
		}
		public void ClearIsApplicableForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The service is opened before the lookup, but it is only needed if a linked rule is
			// found.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The current link is found by calling the getter again, which costs one extra server
			// round trip per Clear.
			InventoryRule obj = GetIsApplicableForPhysicalRackById(physicalRackId, nsName, token, useHttps);
			// BreakAssociation runs only when a rule is linked, so clearing a rack with no rule
			// sends no write. Only the first rule the getter returns is unlinked.
			if (obj != null) service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPhysicalRack"), physicalRackId, new Guid[]{obj.Id});
		}
		public void SetIsApplicableForPhysicalRack(LorveTra.PhysicalRack physicalRack, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both physicalRack and isApplicable must be non-null, because only their Ids are
			// passed on.
			SetIsApplicableForPhysicalRackById(physicalRack.Id, isApplicable.Id, nsName, token, useHttps);
		}
		public void SetIsApplicableForPhysicalRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first keeps the association single-valued. For example, a rack linked to
			// rule R1 that is set to R2 has R1 broken and then R2 formed, and the getter then
			// returns R2.
			ClearIsApplicableForPhysicalRackById(parentId, nsName, token, useHttps);
			// The GUID comes from the same association name string that the getter uses; if the
			// two strings differed, reads and writes would address different associations.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPhysicalRack"), parentId, new Guid[]{childId});
		}

		#endregion
		#region Association ListServiceDeskIncidentsPhysicalRack
		/// <summary>
		/// Returns every ServiceDeskIncident linked to the rack through
		/// "ServiceDeskIncidentsForPhysicalRack"; this association can hold many children.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForPhysicalRack(LorveTra.PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
		}
		public ServiceDeskIncident[] GetServiceDeskIncidentsForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The helper's array is returned as it is. The Clear method below allows for it being
			// null or empty.
			return (LorveTra.ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(
				physicalRackId, "ServiceDeskIncidentsForPhysicalRack", typeof(LorveTra.PhysicalRack), typeof(LorveTra.ServiceDeskIncident), 
				nsName, token, useHttps);
		}
		public void ClearServiceDeskIncidentsForPhysicalRack(LorveTra.PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes all incident links of the rack in a single BreakAssociation call.
		/// </summary>
		public void ClearServiceDeskIncidentsForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] objs = GetServiceDeskIncidentsForPhysicalRackById(physicalRackId, nsName, token, useHttps);
			// The null and length checks mean a rack with no incidents causes no write. Otherwise
			// the fetched incidents are turned into their GUIDs and all of them are unlinked
			// together.
			if (objs != null && objs.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPhysicalRack"), physicalRackId, ServiceHelper.BuildGuidsFromResources(objs));
		}
		public void RemoveServiceDeskIncidentsForPhysicalRack(LorveTra.ServiceDeskIncident[] serviceDeskIncidents, LorveTra.PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The incident objects are reduced to their GUIDs before the ById call, so only their
			// Ids matter.
			RemoveServiceDeskIncidentsForPhysicalRackById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), physicalRack.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks only the given incident ids and leaves any other incidents linked to the rack.
		/// </summary>
		public void RemoveServiceDeskIncidentsForPhysicalRackById(Guid[] serviceDeskIncidentsIds, Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id array is a no-op, and the service is opened but not called.
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPhysicalRack"), physicalRackId, serviceDeskIncidentsIds);
		}
		public void SetServiceDeskIncidentsForPhysicalRack(LorveTra.PhysicalRack physicalRack, LorveTra.ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForPhysicalRackById(physicalRack.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Although this association holds a list, Set calls Clear first. A rack with incidents A
		/// and B that is set to C ends up linked to C alone.
		/// </summary>
		public void SetServiceDeskIncidentsForPhysicalRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskIncidentsForPhysicalRackById(parentId, nsName, token, useHttps);
			// FormAssociation receives a one-element array holding only childId.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPhysicalRack"), parentId, new Guid[]{childId});
		}

		#endregion
		#region Association IsUpgradableForPhysicalRackAssoc
		/// <summary>
		/// Single-valued like IsApplicableForPhysicalRack, but it reads the
		/// "IsUpgradableForPhysicalRack" association, which also links to an InventoryRule.
		/// </summary>
		public InventoryRule GetIsUpgradableForPhysicalRack(LorveTra.PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns the first linked rule or null, and assumes the helper returns a non-null array.
		/// </summary>
		public InventoryRule GetIsUpgradableForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			LorveTra.InventoryRule[] tmp = 
				(LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				physicalRackId, "IsUpgradableForPhysicalRack", typeof(LorveTra.PhysicalRack), typeof(LorveTra.InventoryRule), 
				nsName, token, useHttps);
			// When several rules are linked, only the first one returned is seen by callers and by
			// the Clear method.
			if (tmp.Length > 0) return tmp[0];
			return null;
		}
		public void ClearIsUpgradableForPhysicalRack(LorveTra.PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the current rule through the getter and breaks only that one link, if any.
		/// </summary>
		public void ClearIsUpgradableForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule obj = GetIsUpgradableForPhysicalRackById(physicalRackId, nsName, token, useHttps);
			// No write is sent when no rule is linked.
			if (obj != null) service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPhysicalRack"), physicalRackId, new Guid[]{obj.Id});
		}
		public void SetIsUpgradableForPhysicalRack(LorveTra.PhysicalRack physicalRack, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForPhysicalRackById(physicalRack.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear and then form, so after a successful call the getter returns childId's rule, as
		/// long as the server held at most one rule before.
		/// </summary>
		public void SetIsUpgradableForPhysicalRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsUpgradableForPhysicalRackById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPhysicalRack"), parentId, new Guid[]{childId});
		}

		#endregion
		#region Association Package Policies for Physical Racks
		/// <summary>
		/// Unlike the two rule associations above, "DefaultPackagePolicyForPhysicalRack" is read as
		/// a list of InventoryRule objects.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForPhysicalRack(LorveTra.PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
		}
		public InventoryRule[] GetDefaultPackagePolicyForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The cast to InventoryRule[] must match the child type passed to the helper.
			return (LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				physicalRackId, "DefaultPackagePolicyForPhysicalRack", typeof(LorveTra.PhysicalRack), typeof(LorveTra.InventoryRule), 
				nsName, token, useHttps);
		}
		public void ClearDefaultPackagePolicyForPhysicalRack(LorveTra.PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks every policy currently associated with the rack in one call; nothing is sent
		/// when there are none.
		/// </summary>
		public void ClearDefaultPackagePolicyForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] objs = GetDefaultPackagePolicyForPhysicalRackById(physicalRackId, nsName, token, useHttps);
			// Breaks the links for the GUIDs of all fetched policies.
			if (objs != null && objs.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPhysicalRack"), physicalRackId, ServiceHelper.BuildGuidsFromResources(objs));
		}
		public void RemoveDefaultPackagePolicyForPhysicalRack(LorveTra.InventoryRule[] defaultPackagePolicy, LorveTra.PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForPhysicalRackById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), physicalRack.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks only the listed policy ids; a null or empty array does nothing.
		/// </summary>
		public void RemoveDefaultPackagePolicyForPhysicalRackById(Guid[] defaultPackagePolicyIds, Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPhysicalRack"), physicalRackId, defaultPackagePolicyIds);
		}
		public void SetDefaultPackagePolicyForPhysicalRack(LorveTra.PhysicalRack physicalRack, LorveTra.InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForPhysicalRackById(physicalRack.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the whole policy list with the single given policy, because Clear runs before
		/// FormAssociation.
		/// </summary>
		public void SetDefaultPackagePolicyForPhysicalRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackagePolicyForPhysicalRackById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPhysicalRack"), parentId, new Guid[]{childId});
		}

		#endregion
		#region Association RackEnclosureForPhysicalRackAssoc
		/// <summary>
		/// Returns the PhysicalEnclosure objects linked to the rack through
		/// "RackEnclosureForPhysicalRack".
		/// </summary>
		public PhysicalEnclosure[] GetRackEnclosureForPhysicalRack(LorveTra.PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetRackEnclosureForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// The parent type is PhysicalRack and the child type is PhysicalEnclosure; both go to the
		/// helper together with the association name.
		/// </summary>
		public PhysicalEnclosure[] GetRackEnclosureForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (LorveTra.PhysicalEnclosure[])ServiceHelper.GetAssociatedResourcesForParent(
				physicalRackId, "RackEnclosureForPhysicalRack", typeof(LorveTra.PhysicalRack), typeof(LorveTra.PhysicalEnclosure), 
				nsName, token, useHttps);
		}
		public void ClearRackEnclosureForPhysicalRack(LorveTra.PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearRackEnclosureForPhysicalRackById(physicalRack.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Fetches all linked enclosures and breaks every link in one call, or does nothing when
		/// the list is null or empty.
		/// </summary>
		public void ClearRackEnclosureForPhysicalRackById(Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			PhysicalEnclosure[] objs = GetRackEnclosureForPhysicalRackById(physicalRackId, nsName, token, useHttps);
			if (objs != null && objs.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("RackEnclosureForPhysicalRack"), physicalRackId, ServiceHelper.BuildGuidsFromResources(objs));
		}
		public void RemoveRackEnclosureForPhysicalRack(LorveTra.PhysicalEnclosure[] rackEnclosure, LorveTra.PhysicalRack physicalRack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveRackEnclosureForPhysicalRackById(ServiceHelper.BuildGuidsFromResources(rackEnclosure), physicalRack.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks only the given enclosure ids; a null or empty array makes no server call.
		/// </summary>
		public void RemoveRackEnclosureForPhysicalRackById(Guid[] rackEnclosureIds, Guid physicalRackId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (rackEnclosureIds != null && rackEnclosureIds.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("RackEnclosureForPhysicalRack"), physicalRackId, rackEnclosureIds);
		}
		public void SetRackEnclosureForPhysicalRack(LorveTra.PhysicalRack physicalRack, LorveTra.PhysicalEnclosure rackEnclosure, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetRackEnclosureForPhysicalRackById(physicalRack.Id, rackEnclosure.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Leaves the rack with only the given enclosure linked: if it had enclosures E1 and E2,
		/// setting E3 breaks both and forms E3.
		/// </summary>
		public void SetRackEnclosureForPhysicalRackById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearRackEnclosureForPhysicalRackById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("RackEnclosureForPhysicalRack"), parentId, new Guid[]{childId});
		}

		#endregion
		#region Power
		/// <summary>
		/// Loads Power resources by id; fetchDataWith selects which data classes the helper loads
		/// along with each resource.
		/// </summary>
		public Power[] GetPowerByIds(Guid[] ids, PowerDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (LorveTra.Power[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(LorveTra.Power), nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every Power resource visible through the given namespace and token, with the
		/// data classes listed in fetchDataWith.
		/// </summary>
		public Power[] GetAllPowers(PowerDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (LorveTra.Power[])ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.Power), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Saves a Power resource and returns its resource GUID. An Id equal to Guid.Empty marks a
		/// resource that does not exist on the server yet.
		/// </summary>
		public Guid SavePower(Power power, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			bool newResource = false;
			// New resource path: the server creates the resource from its name and description
			// first, and the server-assigned id and audit fields are copied back into the caller's
			// object.
			if (power.Id.Equals(Guid.Empty))
			{
				LorveTra.Power data = (LorveTra.Power)ServiceHelper.CreateResource(power.Name, power.Description, typeof(LorveTra.Power), nsName, token, useHttps);
				newResource = true;
				// The id is written through SetProtectedInfo, so after this the Power object
				// carries the server id even if the later save fails.
				power.SetProtectedInfo("_id", data.Id);
				power.OwnerNSGUID = data.OwnerNSGUID;
				power.CreateDate = data.CreateDate;
				power.CreatedBy = data.CreatedBy;
			}
			// The base resource data is built after the id is set, so a new resource's
			// ResourceData refers to the newly created resource.
			ResourceData resData = ServiceHelper.CreateResourceDataFromResource(power);
			ArrayList classDataList = new ArrayList();

			// Only data classes that are present and changed are sent: a new resource always sends
			// PowerDetails when it exists, and an existing one only when PowerDetails is marked
			// dirty.
			if (power.PowerDetails != null)
			{
				if (newResource || power.IsDirty("PowerDetails"))
				{
					PowerDetails powerDetailsData = power.PowerDetails;
					DataClassData powerDetailsClass = new DataClassData();
					powerDetailsClass.DataClassName = "PowerDetails";
					powerDetailsClass.DataClassGUID = EnumHelper.GetGuidForEnum("PowerDetails");
					// PowerDetails is sent as one data row, taken from MyDataRow of the details
					// object.
					powerDetailsClass.DataRows = new DataClassRowData[]{powerDetailsData.MyDataRow};
					classDataList.Add(powerDetailsClass);
				}
			}


			// When nothing was added, ClassData is an empty array rather than null. For example,
			// an existing Power with unchanged details saves only its base resource data.
			resData.ClassData = (DataClassData[])classDataList.ToArray(typeof(DataClassData));
			try
			{
				// If this fails for a new resource, the resource created above remains, and
				// because power already holds its id, a retry takes the update path.
				service.SaveResource(resData);
			}
			catch (Exception ex)
			{
				// The error is wrapped with the type name and the resource id, and the original
				// exception is kept as InnerException.
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "Power", power.Id), ex);
			}
			// Dirty flags are cleared only after a successful save, so a failed save leaves them
			// set and the same data classes are sent again on retry.
			power.ClearDirtyAttributes();
			// The GUID returned is the one carried in the ResourceData, which for a new resource
			// is the server id copied above.
			return resData.ResourceGUID;
		}

		/// <summary>
		/// Only power.Id is used, so the object must not be null.
		/// </summary>
		public void DeletePower(Power power, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeletePowerById(power.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes the resource by id with a single DeleteResource call and does not clear its
		/// associations first.
		/// </summary>
		public void DeletePowerById(Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			service.DeleteResource(powerId);
		}

		#endregion Power
		#region Association NetworkResourceForPower
		/// <summary>
		/// Returns the NetworkResource objects linked to the Power through
		/// "NetworkResourceForPower".
		/// </summary>
		public NetworkResource[] GetNetworkResourceForPower(Power power, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetNetworkResourceForPowerById(power.Id, nsName, token, useHttps);
		}
		public NetworkResource[] GetNetworkResourceForPowerById(Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (LorveTra.NetworkResource[])ServiceHelper.GetAssociatedResourcesForParent(
				powerId, "NetworkResourceForPower", typeof(LorveTra.Power), typeof(LorveTra.NetworkResource), 
				nsName, token, useHttps);
		}
		public void ClearNetworkResourceForPower(Power power, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearNetworkResourceForPowerById(power.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Fetches the linked network resources and breaks all their links together; when there are
		/// none, nothing is sent.
		/// </summary>
		public void ClearNetworkResourceForPowerById(Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			NetworkResource[] objs = GetNetworkResourceForPowerById(powerId, nsName, token, useHttps);
			if (objs != null && objs.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("NetworkResourceForPower"), powerId, ServiceHelper.BuildGuidsFromResources(objs));
		}
		public void RemoveNetworkResourceForPower(LorveTra.NetworkResource[] networkResource, LorveTra.Power power, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveNetworkResourceForPowerById(ServiceHelper.BuildGuidsFromResources(networkResource), power.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks only the given network resource ids; a null or empty array is a no-op.
		/// </summary>
		public void RemoveNetworkResourceForPowerById(Guid[] networkResourceIds, Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (networkResourceIds != null && networkResourceIds.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("NetworkResourceForPower"), powerId, networkResourceIds);
		}
		public void SetNetworkResourceForPower(LorveTra.Power power, LorveTra.NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetNetworkResourceForPowerById(power.Id, networkResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces all existing network resource links with the single given child.
		/// </summary>
		public void SetNetworkResourceForPowerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearNetworkResourceForPowerById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("NetworkResourceForPower"), parentId, new Guid[]{childId});
		}

		#endregion
		#region Association Power Over NW
		/// <summary>
		/// Returns the UPS objects linked to the Power through "UPSForPower".
		/// </summary>
		public UPS[] GetUPSForPower(Power power, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetUPSForPowerById(power.Id, nsName, token, useHttps);
		}
		public UPS[] GetUPSForPowerById(Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (LorveTra.UPS[])ServiceHelper.GetAssociatedResourcesForParent(
				powerId, "UPSForPower", typeof(LorveTra.Power), typeof(LorveTra.UPS), 
				nsName, token, useHttps);
		}
		public void ClearUPSForPower(Power power, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearUPSForPowerById(power.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks every current UPS link in one call, after reading them through the getter.
		/// </summary>
		public void ClearUPSForPowerById(Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			UPS[] objs = GetUPSForPowerById(powerId, nsName, token, useHttps);
			if (objs != null && objs.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("UPSForPower"), powerId, ServiceHelper.BuildGuidsFromResources(objs));
		}
		public void RemoveUPSForPower(LorveTra.UPS[] uPS, LorveTra.Power power, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveUPSForPowerById(ServiceHelper.BuildGuidsFromResources(uPS), power.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks only the listed UPS ids and does nothing for a null or empty array.
		/// </summary>
		public void RemoveUPSForPowerById(Guid[] uPSIds, Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (uPSIds != null && uPSIds.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("UPSForPower"), powerId, uPSIds);
		}
		public void SetUPSForPower(LorveTra.Power power, LorveTra.UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetUPSForPowerById(power.Id, uPS.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Leaves the Power linked to the given UPS alone: Clear removes every existing UPS link
		/// before the new one is formed.
		/// </summary>
		public void SetUPSForPowerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearUPSForPowerById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("UPSForPower"), parentId, new Guid[]{childId});
		}

		#endregion
		#region Association ListServiceDeskChanges affecting a resource
		/// <summary>
		/// Returns the ServiceDeskChange objects linked to the Power through
		/// "ServiceDeskChangesAffectingResourceForPower". This association has Get, Clear and
		/// Remove methods but no Set method.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPower(Power power, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForPowerById(power.Id, nsName, token, useHttps);
		}
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPowerById(Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (LorveTra.ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(
				powerId, "ServiceDeskChangesAffectingResourceForPower", typeof(LorveTra.Power), typeof(LorveTra.ServiceDeskChange), 
				nsName, token, useHttps);
		}
		public void ClearServiceDeskChangesAffectingResourceForPower(Power power, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForPowerById(power.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads all linked changes and unlinks them together; nothing is sent when the list is
		/// null or empty.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForPowerById(Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] objs = GetServiceDeskChangesAffectingResourceForPowerById(powerId, nsName, token, useHttps);
			if (objs != null && objs.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPower"), powerId, ServiceHelper.BuildGuidsFromResources(objs));
		}
		public void RemoveServiceDeskChangesAffectingResourceForPower(LorveTra.ServiceDeskChange[] serviceDeskChangesAffectingResource, LorveTra.Power power, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForPowerById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), power.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks only the given change ids and leaves the others in place; a null or empty array
		/// makes no call.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForPowerById(Guid[] serviceDeskChangesAffectingResourceIds, Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPower"), powerId, serviceDeskChangesAffectingResourceIds);
		}

		#endregion
		#endregion
	}
}
