/*
 * Reads, saves, deletes and links OS file resources, packages and package services through
 * ServiceHelper and a ResourceModelService proxy that ServiceHelper.GetService returns per call
 * from the namespace name, token and HTTPS flag, so these methods share no state. Overloads that
 * take resource objects pass their Id to the matching ById method. Each link kind is an
 * association name that EnumHelper.GetGuidForEnum turns into a GUID. Get reads the children, Clear
 * breaks all current ones, Remove breaks the given ids, and Set clears before linking one child.
 * SavePackage creates the resource first when its id is empty, then saves its data.
 */
using System;

using System.Collections;
using System.ComponentModel;
using JalteZa.Components.Default.Security;

using Alvovio.Workflow.Core.Exceptions;
using Alvovio.Workflow.Core.ResourceModelService7;
namespace LorveTra
{
	public partial class ResourceService
	{
		/// <summary>
		/// Breaks the DefaultPackagePolicyForOSFileResource link from oSFileResourceId to each
		/// listed policy id. Unlike a Clear method, it does not read the current links first, so
		/// the ids go to BreakAssociation exactly as the caller gives them.
		/// </summary>
		public void RemoveDefaultPackagePolicyForOSFileResourceById(Guid[] defaultPackagePolicyIds, Guid oSFileResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// The proxy is fetched before the guard below, so a null or empty id list still costs
			// one GetService call but no BreakAssociation call.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
		
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				// EnumHelper maps the association name string to its association GUID, so this
				// string must match the one the Set path uses for the same link.
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForOSFileResource"), oSFileResourceId, defaultPackagePolicyIds);
			}
		}
		/// <summary>
		/// The objects are used only for their Id values, so both arguments must be non-null.
		/// </summary>
		public void SetDefaultPackagePolicyForOSFileResource(OSFileResource oSFileResource, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForOSFileResourceById(oSFileResource.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the policy link of parentId with a link to childId. The clear routine for this
		/// parent runs before a one-element association is formed, the same clear-then-form order
		/// that each Set ById method below follows.
		/// </summary>
		public void SetDefaultPackagePolicyForOSFileResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			ClearDefaultPackagePolicyForOSFileResourceById(parentId, nsName, token, useHttps);
			
			// childId is wrapped in a one-element array because FormAssociation takes a list of
			// children.
			rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForOSFileResource"), parentId, new Guid[] { childId });
				
		}
		
		
		
		/// <summary>
		/// Loads the packages with the given ids. fetchDataWith chooses which data classes
		/// ServiceHelper fills in, and the general result is cast to Package[], so ServiceHelper
		/// must return an array of that runtime type.
		/// </summary>
		public Package[] GetPackageByIds(Guid[] ids, PackageDataClasses []fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// Type.GetType with a namespace-qualified name and no assembly name searches only the
			// calling assembly and the core library, so LorveTra.Package must live in this
			// assembly.
			return (Package[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.Package"), nsName, token, useHttps);
		}
		/// <summary>
		/// Same loading path as GetPackageByIds, but with no id filter: it returns whatever
		/// ServiceHelper yields for the Package type.
		/// </summary>
		public Package[] GetAllPackages(PackageDataClasses []fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			return (Package[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.Package"), fetchDataWith, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Persists a package and returns its resource GUID. An Id of Guid.Empty marks a package
		/// that has not been created yet. Such a package is created on the service before its data
		/// is saved, and the caller's object is updated in place with the values the service
		/// assigns.
		/// </summary>
		public Guid SavePackage(Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// One proxy serves the whole save.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Set to true only on the path where this call created the resource.
			bool resourceCreated = false;

			//If resource is new, create resource first so that we have a resource identifier
			if (package.Id.Equals(Guid.Empty))
			{
				// Creating first gives the package an identifier. CreateResource receives only the
				// name, description and type. The id (written through SetProtectedInfo under
				// "_id"), owner namespace GUID, creation date and creator are then copied from the
				// returned object onto the caller's package, so the ResourceData built next
				// carries them. Example: a package passed in with Id Guid.Empty leaves this block
				// holding the created resource's Id.
				resourceCreated = true;

				//create the resource
				Package newPackage = (Package)ServiceHelper.CreateResource(package.Name, package.Description, Type.GetType("LorveTra.Package"), nsName, token, useHttps);
				
				//copy the protected attributes to the newly instantiated resource object then
				package.SetProtectedInfo("_id", newPackage.Id);
				package.OwnerNSGUID = newPackage.OwnerNSGUID;
				package.CreateDate = newPackage.CreateDate;
				package.CreatedBy = newPackage.CreatedBy;
			}

			//create a resource data object to save to the data service
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(package);

			//add dataclass instances
			ArrayList dataClassData = new ArrayList();
			ArrayList clearClass = new ArrayList();
			
			// ArrayList.ToArray(typeof(DataClassData)) yields a real DataClassData[], which is
			// what lets the cast succeed. With no entries it gives an empty array, not null.
			resourceData.ClassData = (DataClassData[])dataClassData.ToArray(typeof(DataClassData));

			try
			{
				// For a new package this runs after CreateResource has already succeeded. If the
				// save fails, the created resource stays and its id is already on the caller's
				// object.
				rms.SaveResource(resourceData);
			}
			catch(Exception ex)
			{
				// Any failure is rethrown with the type name and package id, and the original
				// exception becomes InnerException. Because the throw skips ClearDirtyAttributes,
				// the package keeps its dirty state after a failed save.
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "Package", package.Id), ex);
			}

			//clear dirty state of resource - all the properties and association we created on the service layer are no longer dirty 
			package.ClearDirtyAttributes();

			//Handle Resource Created status change
			if (resourceCreated)
			{
				resourceCreated = true;
				DataClassData resourceCreatedClassData = new DataClassData();
				
			}
			// Returns ResourceGUID from the ResourceData built after the id copy, rather than
			// reading package.Id directly.
			return resourceData.ResourceGUID;
		}
		public void DeletePackage(Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the id reaches the service; the Package object is neither read further nor
			// changed.
			DeletePackageById(package.Id, nsName, token, useHttps);			
		}
		public void DeletePackageById(Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Deletion goes straight to the proxy by id.
			rms.DeleteResource(packageId);
		
		}
		
		
		/// <summary>
		/// Requires a non-null package, because only its Id is passed on.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPackage(Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForPackageById(package.Id, nsName, token, useHttps);
		}
		
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPackageById(Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Reads the children of the ServiceDeskChangesAffectingResourceForPackage association.
			// ServiceHelper receives both the parent and child types, and the cast to
			// ServiceDeskChange[] needs that runtime array type.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(packageId, "ServiceDeskChangesAffectingResourceForPackage", Type.GetType("LorveTra.Package"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
		public void ClearServiceDeskChangesAffectingResourceForPackage(Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForPackageById(package.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes every current link of this kind by reading the linked changes and passing their
		/// GUIDs to one BreakAssociation call. Example: with changes A and B linked, the call
		/// receives the two GUIDs that BuildGuidsFromResources derives from A and B. A null or
		/// empty read makes no call.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForPackageById(Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
		
			// The read goes through ServiceHelper, not through the proxy fetched above.
			ServiceDeskChange[] arrServiceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForPackageById(packageId, nsName, token, useHttps);
			if (arrServiceDeskChangesAffectingResource != null && arrServiceDeskChangesAffectingResource.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPackage"), packageId, ServiceHelper.BuildGuidsFromResources(arrServiceDeskChangesAffectingResource));
			}
		}
		public void RemoveServiceDeskChangesAffectingResourceForPackage(ServiceDeskChange[] serviceDeskChangesAffectingResource, Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Converts the given changes to GUIDs and breaks only those links, so any other linked
			// changes stay.
			RemoveServiceDeskChangesAffectingResourceForPackageById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), package.Id, nsName, token, useHttps);
		}
		public void RemoveServiceDeskChangesAffectingResourceForPackageById(Guid[] serviceDeskChangesAffectingResourceIds, Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			// A null or empty list makes no service call, so a Remove with nothing to remove does
			// nothing.
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPackage"), packageId, serviceDeskChangesAffectingResourceIds);
			}
		}
		public void SetServiceDeskChangesAffectingResourceForPackage(Package package, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForPackageById(package.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Although this link can hold many changes, Set leaves exactly one. Example: with A and B
		/// linked, Set with C breaks A and B in the clear step, then links C, leaving only C.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForPackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			// The clear step fetches its own proxy and re-reads the links, so one Set makes two
			// GetService calls and one read before it forms the link.
			ClearServiceDeskChangesAffectingResourceForPackageById(parentId, nsName, token, useHttps);
			
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPackage"), parentId, new Guid[] { childId });
				
		}
		
		
		public ServiceDeskProblem[] GetServiceDeskProblemsForPackage(Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForPackageById(package.Id, nsName, token, useHttps);
		}
		
		public ServiceDeskProblem[] GetServiceDeskProblemsForPackageById(Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same read as for changes, but for the ServiceDeskProblemsForPackage association,
			// with the result cast to ServiceDeskProblem[].
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(packageId, "ServiceDeskProblemsForPackage", Type.GetType("LorveTra.Package"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		public void ClearServiceDeskProblemsForPackage(Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForPackageById(package.Id, nsName, token, useHttps);
		}
		public void ClearServiceDeskProblemsForPackageById(Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
		
			// Reads the current problems first; only those found are broken, in one call.
			ServiceDeskProblem[] arrServiceDeskProblems = GetServiceDeskProblemsForPackageById(packageId, nsName, token, useHttps);
			if (arrServiceDeskProblems != null && arrServiceDeskProblems.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPackage"), packageId, ServiceHelper.BuildGuidsFromResources(arrServiceDeskProblems));
			}
		}
		public void RemoveServiceDeskProblemsForPackage(ServiceDeskProblem[] serviceDeskProblems, Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Breaks only the links to the problems passed in; the array must not be null for the
			// GUID conversion.
			RemoveServiceDeskProblemsForPackageById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), package.Id, nsName, token, useHttps);
		}
		public void RemoveServiceDeskProblemsForPackageById(Guid[] serviceDeskProblemsIds, Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Nothing is sent when the id list is null or empty.
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPackage"), packageId, serviceDeskProblemsIds);
			}
		}
		public void SetServiceDeskProblemsForPackage(Package package, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForPackageById(package.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Leaves the package linked only to childId. Example: problems P1 and P2 linked, Set with
		/// P3 breaks P1 and P2 and then forms P3.
		/// </summary>
		public void SetServiceDeskProblemsForPackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			ClearServiceDeskProblemsForPackageById(parentId, nsName, token, useHttps);
			
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPackage"), parentId, new Guid[] { childId });
				
		}
		
		
		public InventoryRule GetIsInstalledForPackage(Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForPackageById(package.Id, nsName, token, useHttps);
		}
		
		public InventoryRule GetIsInstalledForPackageById(Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// IsInstalledForPackage is read as a list but treated as single-valued.
			InventoryRule[] arrIsInstalled = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(packageId, "IsInstalledForPackage", Type.GetType("LorveTra.Package"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Returns the first rule in the order ServiceHelper gives. Example: two linked rules
			// give the first one; none gives null.
			if (arrIsInstalled.Length > 0)
			{
				return arrIsInstalled[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearIsInstalledForPackage(Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForPackageById(package.Id, nsName, token, useHttps);
		}
		public void ClearIsInstalledForPackageById(Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
		
			// A null result from the getter means no link, so no BreakAssociation is made.
			// Otherwise only the single rule the getter returned is unlinked.
			InventoryRule isInstalled = GetIsInstalledForPackageById(packageId, nsName, token, useHttps);
			if (isInstalled != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPackage"), packageId, new Guid[] { isInstalled.Id } );
			}
		}
		
		public void SetIsInstalledForPackage(Package package, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForPackageById(package.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// The clear step re-reads through the getter, so a Set makes two GetService calls and one
		/// association read before forming the link.
		/// </summary>
		public void SetIsInstalledForPackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			//only 1-1 associations are allowed and hence we can only have one childs here for now till something changes later so clear all
			ClearIsInstalledForPackageById(parentId, nsName, token, useHttps);
			
			// After the clear step this is the only IsInstalled link the call leaves for parentId.
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPackage"), parentId, new Guid[] { childId });
				
		}
		
		
		public InventoryRule GetIsApplicableForPackage(Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForPackageById(package.Id, nsName, token, useHttps);
		}
		
		public InventoryRule GetIsApplicableForPackageById(Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same single-valued pattern as IsInstalled, but for IsApplicableForPackage: the first
			// linked rule, or null when there is none.
			InventoryRule[] arrIsApplicable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(packageId, "IsApplicableForPackage", Type.GetType("LorveTra.Package"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (arrIsApplicable.Length > 0)
			{
				return arrIsApplicable[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearIsApplicableForPackage(Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForPackageById(package.Id, nsName, token, useHttps);
		}
		public void ClearIsApplicableForPackageById(Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
		
			// Only one rule id can reach BreakAssociation here, because the getter returns at most
			// one.
			InventoryRule isApplicable = GetIsApplicableForPackageById(packageId, nsName, token, useHttps);
			if (isApplicable != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPackage"), packageId, new Guid[] { isApplicable.Id } );
			}
		}
		
		public void SetIsApplicableForPackage(Package package, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForPackageById(package.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the applicable rule. Example: rule R1 linked, Set with R2 breaks R1 and then
		/// links R2.
		/// </summary>
		public void SetIsApplicableForPackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			//only 1-1 associations are allowed and hence we can only have one childs here for now till something changes later so clear all
			ClearIsApplicableForPackageById(parentId, nsName, token, useHttps);
			
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPackage"), parentId, new Guid[] { childId });
				
		}
		
		
		public ServiceDeskIncident[] GetServiceDeskIncidentsForPackage(Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForPackageById(package.Id, nsName, token, useHttps);
		}
		
		public ServiceDeskIncident[] GetServiceDeskIncidentsForPackageById(Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Reads the ServiceDeskIncidentsForPackage children, with the result cast to
			// ServiceDeskIncident[].
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(packageId, "ServiceDeskIncidentsForPackage", Type.GetType("LorveTra.Package"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}
		public void ClearServiceDeskIncidentsForPackage(Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForPackageById(package.Id, nsName, token, useHttps);
		}
		public void ClearServiceDeskIncidentsForPackageById(Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
		
			// Reads the linked incidents and breaks them all in a single call when there is at
			// least one.
			ServiceDeskIncident[] arrServiceDeskIncidents = GetServiceDeskIncidentsForPackageById(packageId, nsName, token, useHttps);
			if (arrServiceDeskIncidents != null && arrServiceDeskIncidents.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPackage"), packageId, ServiceHelper.BuildGuidsFromResources(arrServiceDeskIncidents));
			}
		}
		public void RemoveServiceDeskIncidentsForPackage(ServiceDeskIncident[] serviceDeskIncidents, Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Breaks only the listed incidents; others linked to the package stay.
			RemoveServiceDeskIncidentsForPackageById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), package.Id, nsName, token, useHttps);
		}
		public void RemoveServiceDeskIncidentsForPackageById(Guid[] serviceDeskIncidentsIds, Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			// A null or empty id list is a no-op.
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPackage"), packageId, serviceDeskIncidentsIds);
			}
		}
		public void SetServiceDeskIncidentsForPackage(Package package, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForPackageById(package.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Ends with just childId linked as an incident: all current incident links are broken
		/// first, then one is formed.
		/// </summary>
		public void SetServiceDeskIncidentsForPackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			ClearServiceDeskIncidentsForPackageById(parentId, nsName, token, useHttps);
			
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPackage"), parentId, new Guid[] { childId });
				
		}
		
		
		public InventoryRule GetIsUpgradableForPackage(Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForPackageById(package.Id, nsName, token, useHttps);
		}
		
		public InventoryRule GetIsUpgradableForPackageById(Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// IsUpgradableForPackage follows the same single-valued read: the first linked rule,
			// or null.
			InventoryRule[] arrIsUpgradable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(packageId, "IsUpgradableForPackage", Type.GetType("LorveTra.Package"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (arrIsUpgradable.Length > 0)
			{
				return arrIsUpgradable[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearIsUpgradableForPackage(Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForPackageById(package.Id, nsName, token, useHttps);
		}
		public void ClearIsUpgradableForPackageById(Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
		
			// With no upgradable rule linked, the clear does nothing.
			InventoryRule isUpgradable = GetIsUpgradableForPackageById(packageId, nsName, token, useHttps);
			if (isUpgradable != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPackage"), packageId, new Guid[] { isUpgradable.Id } );
			}
		}
		
		public void SetIsUpgradableForPackage(Package package, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForPackageById(package.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the upgradable rule through clear, then form, so at most one rule stays linked.
		/// </summary>
		public void SetIsUpgradableForPackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			//only 1-1 associations are allowed and hence we can only have one childs here for now till something changes later so clear all
			ClearIsUpgradableForPackageById(parentId, nsName, token, useHttps);
			
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPackage"), parentId, new Guid[] { childId });
				
		}
		/// <summary>
		/// Unlike the other rule links on a package, this one is read as an array, so all linked
		/// policy rules come back.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForPackage(Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForPackageById(package.Id, nsName, token, useHttps);
		}
		
		public InventoryRule[] GetDefaultPackagePolicyForPackageById(Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(packageId, "DefaultPackagePolicyForPackage", Type.GetType("LorveTra.Package"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		public void ClearDefaultPackagePolicyForPackage(Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForPackageById(package.Id, nsName, token, useHttps);
		}
		public void ClearDefaultPackagePolicyForPackageById(Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
		
			// Breaks every linked policy rule in one call, using the GUIDs derived from the rules
			// read here.
			InventoryRule[] arrDefaultPackagePolicy = GetDefaultPackagePolicyForPackageById(packageId, nsName, token, useHttps);
			if (arrDefaultPackagePolicy != null && arrDefaultPackagePolicy.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPackage"), packageId, ServiceHelper.BuildGuidsFromResources(arrDefaultPackagePolicy));
			}
		}
		public void RemoveDefaultPackagePolicyForPackage(InventoryRule[] defaultPackagePolicy, Package package, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Converts the given rules to GUIDs and breaks just those policy links.
			RemoveDefaultPackagePolicyForPackageById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), package.Id, nsName, token, useHttps);
		}
		public void RemoveDefaultPackagePolicyForPackageById(Guid[] defaultPackagePolicyIds, Guid packageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Null or empty ids skip the service call.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPackage"), packageId, defaultPackagePolicyIds);
			}
		}
		public void SetDefaultPackagePolicyForPackage(Package package, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForPackageById(package.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Even though the getter can return several policies, Set leaves exactly one. Example:
		/// policies R1 and R2 linked, Set with R3 leaves only R3.
		/// </summary>
		public void SetDefaultPackagePolicyForPackageById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			
			ClearDefaultPackagePolicyForPackageById(parentId, nsName, token, useHttps);
			
			rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPackage"), parentId, new Guid[] { childId });
				
		}
		
		
		
		public PackageService[] GetPackageServiceByIds(Guid[] ids, PackageServiceDataClasses []fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// Same id lookup as GetPackageByIds, but resolving LorveTra.PackageService and casting
			// to PackageService[].
			return (PackageService[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.PackageService"), nsName, token, useHttps);
		}
		public PackageService[] GetAllPackageServices(PackageServiceDataClasses []fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) 
		{
			// Returns whatever ServiceHelper yields for the PackageService type, loaded with the
			// requested data classes.
			return (PackageService[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.PackageService"), fetchDataWith, nsName, token, useHttps);
		}
		
		
	}
}
