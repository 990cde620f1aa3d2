/*
 * Reads and changes Location resources, and the links from a Location to other resources, through
 * a resource model web service. Each call gets its own service proxy from ServiceHelper, built
 * from nsName, token and useHttps; no proxy or other state is kept between calls. Overloads that
 * take an object pass its Id to the matching ById method, which does the work. Each link kind is
 * named by a string: reads pass that string to GetAssociatedResourcesForParent, and
 * FormAssociation and BreakAssociation take the GUID that EnumHelper returns for the same string.
 * Set methods first clear the existing links and then form one new link, and SaveLocation creates
 * a resource when needed before sending only the data classes that are new or changed.
 */
using System;
using System.Collections;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;
using Alvovio.Workflow.Core;
using JalteZa.Components.Default.Security;

namespace LorveTra 
{
	public partial class ResourceService
	{
		/// <summary>
		/// Passes both objects' Ids to the ById form, so a null argument throws before any service
		/// call is made.
		/// </summary>
		public void SetDefaultPackagePolicyForLegacyContract(LegacyContract legacyContract, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			this.SetDefaultPackagePolicyForLegacyContractById(legacyContract.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		
		public void SetDefaultPackagePolicyForLegacyContractById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The proxy fetched here is used only for FormAssociation; the clear call below builds
			// its own proxy from the same arguments.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Clearing before forming means the contract ends up linked to childId alone. The two
			// calls are separate, so if FormAssociation throws, the clear is not undone and the
			// contract is left with no default package policy.
			this.ClearDefaultPackagePolicyForLegacyContractById(parentId, nsName, token, useHttps);
			
			// Set Association
			rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForLegacyContract"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// The cast holds only if the helper returns an array typed as Location[] for
		/// typeof(Location); fetchDataWith selects which data classes are loaded.
		/// </summary>
		public Location[] GetLocationByIds(Guid[] ids, LocationDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Location[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(Location), nsName, token, useHttps);
		}

		/// <summary>
		/// Same as GetLocationByIds, but returns every Location instead of a given set of ids.
		/// </summary>
		public Location[] GetAllLocations(LocationDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Location[])ServiceHelper.GetAllResourcesOfType(typeof(Location), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the resource GUID. A location whose Id is Guid.Empty is created on the server
		/// first, and then its data classes are written.
		/// </summary>
		public Guid SaveLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Does the resource already exist?
			bool isNew = false;
			Location existingResource = null;
            // An empty Id is the only test for a new resource; any other Id is treated as already
            // stored and takes the update path.
            if (location.Id.Equals(Guid.Empty))
			{
				isNew = true;

				// Create the resource
				existingResource = (Location) ServiceHelper.CreateResource(location.Name, location.Description, typeof(Location), nsName, token, useHttps);

				// Get the new ids so we can patch up the resource object.
				location.SetProtectedInfo("_id", existingResource.Id);
				// The owner, creation date and creator come from the created resource, so the
				// object the caller holds matches the server record before it is converted.
				location.OwnerNSGUID = existingResource.OwnerNSGUID;
				location.CreateDate = existingResource.CreateDate;
				location.CreatedBy = existingResource.CreatedBy;
			}

			// Convert resource object into ResourceData for Workflow SOAP call
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(location);
			// Collects one DataClassData for each data class to send; an ArrayList is used and
			// converted to a typed array later.
			ArrayList dataClasses = new ArrayList();

			// Reused by each block below; every block that runs assigns a fresh instance before
			// adding it, so the entries are distinct.
			DataClassData newDataClassData = null;
			
			// A null data class is never sent, even for a new resource, so a new Location without
			// a Barcode is saved without that class.
			if (location.Barcode != null)
			{
				// A new resource sends every non-null class. An existing one sends a class only if
				// IsDirty reports the same name string used in DataClassName, so the two strings
				// must stay in step.
				if (isNew || location.IsDirty("Barcode"))
				{
					Barcode existingValue = location.Barcode;
					newDataClassData = new DataClassData();
					newDataClassData.DataClassName = "Barcode";
					newDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
					// Each data class is sent as a single row: the one the Barcode object holds in
					// MyDataRow.
					DataClassRowData[] dataRowData = new DataClassRowData[1];
					dataRowData[0] = existingValue.MyDataRow;
					newDataClassData.DataRows = dataRowData;
					dataClasses.Add(newDataClassData);
				}
			}
			
			// Follows the same rule as Barcode: skipped when null, sent when the location is new
			// or "Identity" is dirty.
			if (location.Identity != null)
			{
				if (isNew || location.IsDirty("Identity"))
				{
					Identity existingValue = location.Identity;
					newDataClassData = new DataClassData();
					newDataClassData.DataClassName = "Identity";
					newDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
					// A single row again, taken from the Identity object's MyDataRow.
					DataClassRowData[] dataRowData = new DataClassRowData[1];
					dataRowData[0] = existingValue.MyDataRow;
					newDataClassData.DataRows = dataRowData;
					dataClasses.Add(newDataClassData);
				}
			}
			
			// Follows the same rule for LocationDetails. A class that is not set or not dirty is
			// left out, not cleared, on the server.
			if (location.LocationDetails != null)
			{
				if (isNew || location.IsDirty("LocationDetails"))
				{
					LocationDetails existingValue = location.LocationDetails;
					newDataClassData = new DataClassData();
					newDataClassData.DataClassName = "LocationDetails";
					newDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("LocationDetails");
					// One row taken from LocationDetails.MyDataRow, as with the other classes.
					DataClassRowData[] dataRowData = new DataClassRowData[1];
					dataRowData[0] = existingValue.MyDataRow;
					newDataClassData.DataRows = dataRowData;
					dataClasses.Add(newDataClassData);
				}
			}
	
			// When nothing is new or dirty this is an empty array, and SaveResource is still
			// called with the base resource data.
			resourceData.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));

			try
			{
				// The create and this save are separate calls. If this one throws after a create,
				// the resource already exists and the object already has its new Id, so a retry
				// takes the update path and sends only dirty classes.
				rms.SaveResource(resourceData);
			}
			catch(Exception e)
			{
				// The message holds the type name and the location's Id, which for a new resource
				// is already the created id. The original exception is kept as the inner
				// exception.
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "Location", location.Id), e);
			}

			// Dirty flags are cleared only after a successful save, so a failed save leaves them
			// set for the next attempt.
			location.ClearDirtyAttributes();

			// Taken from resourceData and not from the location, though both come from the same Id
			// after the patch above.
			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Forwards the location's Id; nothing on the object is changed after the delete.
		/// </summary>
		public void DeleteLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.DeleteLocationById(location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Deletes by id only; this method makes no association calls first.
		/// </summary>
		public void DeleteLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Delete the resouce
			rms.DeleteResource(locationId);
		}
		
		/// <summary>
		/// Forwards to the ById form for the "ServiceDeskChangesAffectingResourceForLocation" link.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskChangesAffectingResourceForLocationById(location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns every linked ServiceDeskChange, with Location as parent type and
		/// ServiceDeskChange as child type.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(locationId, "ServiceDeskChangesAffectingResourceForLocation", typeof(Location), typeof(ServiceDeskChange), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskChangesAffectingResourceForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskChangesAffectingResourceForLocationById(location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads the current links and then breaks all of them in one BreakAssociation call.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);			

			ServiceDeskChange[] serviceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForLocationById(locationId, nsName, token, useHttps);
			
			// With no links, null or empty, no break call is made, so clearing an unlinked
			// location has no effect.
			if (serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForLocation"), locationId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
			}
		}
		
		/// <summary>
		/// Turns the given changes into their GUIDs and breaks only those links; other links stay
		/// in place.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForLocation(ServiceDeskChange[] serviceDeskChangesAffectingResource, Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskChangesAffectingResourceForLocationById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// A null or empty id array makes no service call; ids not currently linked are passed to
		/// the service unchanged.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForLocationById(Guid[] serviceDeskChangesAffectingResourceIds, Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForLocation"), locationId, serviceDeskChangesAffectingResourceIds);
			}
		}

		/// <summary>
		/// Links one change to the location and replaces any existing links.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForLocation(Location location, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			this.SetServiceDeskChangesAffectingResourceForLocationById(location.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clear then form: with changes A and B linked, setting C breaks A and B and then forms C,
		/// so only C remains. The many-valued read therefore sees one item after a Set.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForLocationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			this.ClearServiceDeskChangesAffectingResourceForLocationById(parentId, nsName, token, useHttps);
			
			// Set Association
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForLocation"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Forwards to the ById form for the "ServiceDeskProblemsForLocation" link.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskProblemsForLocationById(location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns every ServiceDeskProblem linked to the location.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(locationId, "ServiceDeskProblemsForLocation", typeof(Location), typeof(ServiceDeskProblem), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskProblemsForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskProblemsForLocationById(location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks every current problem link in one call, read just beforehand; nothing is sent
		/// when the list is null or empty.
		/// </summary>
		public void ClearServiceDeskProblemsForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);			

			ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForLocationById(locationId, nsName, token, useHttps);
			
			if (serviceDeskProblems != null && serviceDeskProblems.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForLocation"), locationId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
			}
		}
		
		/// <summary>
		/// Breaks only the links to the given problems, identified by their GUIDs.
		/// </summary>
		public void RemoveServiceDeskProblemsForLocation(ServiceDeskProblem[] serviceDeskProblems, Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskProblemsForLocationById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// A null or empty id array is skipped without a service call.
		/// </summary>
		public void RemoveServiceDeskProblemsForLocationById(Guid[] serviceDeskProblemsIds, Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForLocation"), locationId, serviceDeskProblemsIds);
			}
		}

		public void SetServiceDeskProblemsForLocation(Location location, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			this.SetServiceDeskProblemsForLocationById(location.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Removes all problem links and then forms one, so the location ends up with only childId.
		/// </summary>
		public void SetServiceDeskProblemsForLocationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			this.ClearServiceDeskProblemsForLocationById(parentId, nsName, token, useHttps);
			
			// Set Association
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForLocation"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Forwards to the ById form for the single-valued "IsInstalledForLocation" link.
		/// </summary>
		public InventoryRule GetIsInstalledForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsInstalledForLocationById(location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads all linked rules and returns the first, or null when none exist.
		/// </summary>
		public InventoryRule GetIsInstalledForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] isInstalled = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(locationId, "IsInstalledForLocation", typeof(Location), typeof(InventoryRule), nsName, token, useHttps);
            // Reads Length without a null check, so this relies on the helper returning an array
            // and not null.
            if (isInstalled.Length > 0)
			{
				return isInstalled[0];
			}
			else 
			{
				return null;
			}
		}
		
		public void ClearIsInstalledForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsInstalledForLocationById(location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the rule that the getter returns. With R1 and R2 linked, only R1's link is
		/// broken and R2 stays.
		/// </summary>
		public void ClearIsInstalledForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);			

			InventoryRule isInstalled = GetIsInstalledForLocationById(locationId, nsName, token, useHttps);			
			// A null result means nothing is linked, and no break call is made.
			if (isInstalled != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForLocation"), locationId, new Guid[] { isInstalled.Id });
			}
		}

		public void SetIsInstalledForLocation(Location location, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			this.SetIsInstalledForLocationById(location.Id, isInstalled.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears the current rule and then links childId. A second rule left by the clear stays
		/// linked.
		/// </summary>
		public void SetIsInstalledForLocationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			this.ClearIsInstalledForLocationById(parentId, nsName, token, useHttps);
			
			// Set Association
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForLocation"), parentId, new Guid[] { childId });
		}

		public InventoryRule GetIsApplicableForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsApplicableForLocationById(location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Like GetIsInstalledForLocationById, but for "IsApplicableForLocation": returns the first
		/// linked rule or null.
		/// </summary>
		public InventoryRule GetIsApplicableForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] isApplicable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(locationId, "IsApplicableForLocation", typeof(Location), typeof(InventoryRule), nsName, token, useHttps);
            if (isApplicable.Length > 0)
			{
				return isApplicable[0];
			}
			else 
			{
				return null;
			}
		}
		
		public void ClearIsApplicableForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsApplicableForLocationById(location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks the link to the first applicable rule only, and only when one exists.
		/// </summary>
		public void ClearIsApplicableForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);			

			InventoryRule isApplicable = GetIsApplicableForLocationById(locationId, nsName, token, useHttps);			
			if (isApplicable != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForLocation"), locationId, new Guid[] { isApplicable.Id });
			}
		}

		public void SetIsApplicableForLocation(Location location, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			this.SetIsApplicableForLocationById(location.Id, isApplicable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces the applicable rule: clears the first current one, then forms the link to
		/// childId.
		/// </summary>
		public void SetIsApplicableForLocationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			this.ClearIsApplicableForLocationById(parentId, nsName, token, useHttps);
			
			// Set Association
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForLocation"), parentId, new Guid[] { childId });
		}

		public ServiceDeskIncident[] GetServiceDeskIncidentsForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskIncidentsForLocationById(location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns every ServiceDeskIncident linked through "ServiceDeskIncidentsForLocation".
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(locationId, "ServiceDeskIncidentsForLocation", typeof(Location), typeof(ServiceDeskIncident), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskIncidentsForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskIncidentsForLocationById(location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads the incidents and breaks all of their links at once; an empty or null list is
		/// skipped.
		/// </summary>
		public void ClearServiceDeskIncidentsForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);			

			ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForLocationById(locationId, nsName, token, useHttps);
			
			if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForLocation"), locationId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
			}
		}
		
		/// <summary>
		/// Breaks links only for the incidents given, using their GUIDs.
		/// </summary>
		public void RemoveServiceDeskIncidentsForLocation(ServiceDeskIncident[] serviceDeskIncidents, Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskIncidentsForLocationById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Skips the service call when the id array is null or empty.
		/// </summary>
		public void RemoveServiceDeskIncidentsForLocationById(Guid[] serviceDeskIncidentsIds, Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForLocation"), locationId, serviceDeskIncidentsIds);
			}
		}

		public void SetServiceDeskIncidentsForLocation(Location location, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			this.SetServiceDeskIncidentsForLocationById(location.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Leaves the location linked to childId alone, after every existing incident link is
		/// broken.
		/// </summary>
		public void SetServiceDeskIncidentsForLocationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			this.ClearServiceDeskIncidentsForLocationById(parentId, nsName, token, useHttps);
			
			// Set Association
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForLocation"), parentId, new Guid[] { childId });
		}

		public InventoryRule GetIsUpgradableForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsUpgradableForLocationById(location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the first rule linked by "IsUpgradableForLocation", or null; the array is
		/// assumed to be non-null.
		/// </summary>
		public InventoryRule GetIsUpgradableForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] isUpgradable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(locationId, "IsUpgradableForLocation", typeof(Location), typeof(InventoryRule), nsName, token, useHttps);
            if (isUpgradable.Length > 0)
			{
				return isUpgradable[0];
			}
			else 
			{
				return null;
			}
		}
		
		public void ClearIsUpgradableForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsUpgradableForLocationById(location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the first upgradable rule's link, found through the getter above.
		/// </summary>
		public void ClearIsUpgradableForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);			

			InventoryRule isUpgradable = GetIsUpgradableForLocationById(locationId, nsName, token, useHttps);			
			if (isUpgradable != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForLocation"), locationId, new Guid[] { isUpgradable.Id });
			}
		}

		public void SetIsUpgradableForLocation(Location location, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			this.SetIsUpgradableForLocationById(location.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears the current upgradable rule and then links childId.
		/// </summary>
		public void SetIsUpgradableForLocationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			this.ClearIsUpgradableForLocationById(parentId, nsName, token, useHttps);
			
			// Set Association
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForLocation"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Unlike the legacy contract form, this reads the link for a Location and returns all
		/// linked rules, not just one.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetDefaultPackagePolicyForLocationById(location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns all rules linked through "DefaultPackagePolicyForLocation", with InventoryRule
		/// as the child type.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(locationId, "DefaultPackagePolicyForLocation", typeof(Location), typeof(InventoryRule), nsName, token, useHttps);
		}
		
		public void ClearDefaultPackagePolicyForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDefaultPackagePolicyForLocationById(location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks every default package policy link in one call; nothing is sent when the list is
		/// null or empty.
		/// </summary>
		public void ClearDefaultPackagePolicyForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);			

			InventoryRule[] defaultPackagePolicy = GetDefaultPackagePolicyForLocationById(locationId, nsName, token, useHttps);
			
			if (defaultPackagePolicy != null && defaultPackagePolicy.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForLocation"), locationId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
			}
		}
		
		/// <summary>
		/// Turns the given rules into GUIDs and breaks only those links.
		/// </summary>
		public void RemoveDefaultPackagePolicyForLocation(InventoryRule[] defaultPackagePolicy, Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveDefaultPackagePolicyForLocationById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// A null or empty id array makes no service call.
		/// </summary>
		public void RemoveDefaultPackagePolicyForLocationById(Guid[] defaultPackagePolicyIds, Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForLocation"), locationId, defaultPackagePolicyIds);
			}
		}

		public void SetDefaultPackagePolicyForLocation(Location location, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			this.SetDefaultPackagePolicyForLocationById(location.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Although the read returns many rules, this leaves exactly one: all links are broken and
		/// then childId is linked.
		/// </summary>
		public void SetDefaultPackagePolicyForLocationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			this.ClearDefaultPackagePolicyForLocationById(parentId, nsName, token, useHttps);
			
			// Set Association
			rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForLocation"), parentId, new Guid[] { childId });
		}

		public CostCenter GetCostCenterForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetCostCenterForLocationById(location.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the first cost center linked through "CostCenterForLocation", or null when none
		/// is linked.
		/// </summary>
		public CostCenter GetCostCenterForLocationById(Guid locationId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			CostCenter[] costCenterForLocation = (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(locationId, "CostCenterForLocation", typeof(Location), typeof(CostCenter), nsName, token, useHttps);
            // Reads Length directly, so a null array from the helper would throw here rather than
            // return null.
            if (costCenterForLocation.Length > 0)
			{
				return costCenterForLocation[0];
			}
			else 
			{
				return null;
			}
		}
		
		/// <summary>
		/// Passes the location's Id to the ById form of the cost center clear.
		/// </summary>
		public void ClearCostCenterForLocation(Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearCostCenterForLocationById(location.Id, nsName, token, useHttps);
		}
	}
}
