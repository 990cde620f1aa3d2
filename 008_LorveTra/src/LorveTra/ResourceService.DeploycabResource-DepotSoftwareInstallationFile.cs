/*
 * Wraps a remote resource-model service so callers can read, link and unlink related resources by
 * relationship name, and create, save and delete DepotSoftwareInstallationFile records. Each
 * overload that takes a resource object only pulls out its Id and forwards to the matching ById
 * method. Each ById method gets its own service proxy from ServiceHelper, using the server name,
 * token and HTTPS flag passed in, and no state is kept between calls. Relationship reads go
 * through ServiceHelper.GetAssociatedResourcesForParent, keyed by a relationship name string.
 * Writes go through BreakAssociation and FormAssociation, keyed by the GUID that EnumHelper maps
 * the same string to. A Set call first runs the matching Clear, which reads the current links
 * itself, so one given child replaces whatever that read returned.
 */
using System;
using System.Collections;

namespace LorveTra
{
	public partial class ResourceService
	{
		// GetServiceDeskIncidentsForDeploycabResource
		public ServiceDeskIncident[] GetServiceDeskIncidentsForDeploycabResourceById(Guid deploycabResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{ 
			// Parent and child types are looked up by full name through Type.GetType, so renaming
			// a class or namespace shows up only at run time. The relationship name string must
			// match the one used by the Clear, Remove and Set methods for the same link. The array
			// cast throws InvalidCastException if the helper returns another element type.
			ServiceDeskIncident[] response = (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(deploycabResourceId, "ServiceDeskIncidentsForDeploycabResource", Type.GetType("LorveTra.DeploycabResource"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
			// Passed back unchanged, so a null or empty result reaches the caller as is; the Clear
			// method below checks for both.
			return response;
		} 

        // ClearServiceDeskIncidentsForDeploycabResource
        public void ClearServiceDeskIncidentsForDeploycabResource(DeploycabResource deploycabResource,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Reads deploycabResource.Id, so a null argument throws NullReferenceException before
            // any service call; the same holds for every overload here that takes a resource
            // object.
            ClearServiceDeskIncidentsForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
        } 

        /// <summary>
        /// Unlinks every incident the read returns. Reading first means the caller does not need to
        /// know the current links.
        /// </summary>
        public void ClearServiceDeskIncidentsForDeploycabResourceById(Guid deploycabResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            // The proxy is created before the read, although it is only used if something is
            // linked.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The read and the break below are two separate calls, so a link added between them is
            // not in this list and stays in place.
            ServiceDeskIncident[] serviceDeskIncidents  = GetServiceDeskIncidentsForDeploycabResourceById(deploycabResourceId, nsName, token, useHttps);

            // When nothing is linked, the break call is skipped, so clearing an empty relationship
            // costs only the read.
            if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
            {
                // BuildGuidsFromResources turns the incident objects into the id array that
                // BreakAssociation takes. All of them are unlinked in one call.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDeploycabResource"), deploycabResourceId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
            }
            
        } 

        // RemoveServiceDeskIncidentsForDeploycabResource
        public void RemoveServiceDeskIncidentsForDeploycabResource(ServiceDeskIncident[] serviceDeskIncidents, DeploycabResource deploycabResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Unlike Clear, this unlinks only the incidents the caller passes and makes no read of
            // the current links.
            RemoveServiceDeskIncidentsForDeploycabResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), deploycabResource.Id, nsName, token, useHttps);
        } 

        /// <summary>
        /// Id-based removal for callers that hold only GUIDs. The ids are not checked against the
        /// current links here.
        /// </summary>
        public void RemoveServiceDeskIncidentsForDeploycabResourceById(Guid[] serviceDeskIncidentsIds, Guid deploycabResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Null or empty ids make this a no-op apart from creating the proxy, so an empty
            // selection costs no service call.
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                // The relationship GUID comes from the same name string as the read, which keeps
                // the read and the write on the same link type.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDeploycabResource"), deploycabResourceId, serviceDeskIncidentsIds);
            }
		} 

		// SetServiceDeskIncidentsForDeploycabResource
		public void SetServiceDeskIncidentsForDeploycabResource(DeploycabResource deploycabResource, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{ 
            // Both objects are dereferenced for their Id; either being null throws before anything
            // changes.
            SetServiceDeskIncidentsForDeploycabResourceById(deploycabResource.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		} 

		/// <summary>
		/// Replaces the incident links with a single one. Example: with A and B linked, Set with C
		/// clears A and B, then forms C, leaving C.
		/// </summary>
		public void SetServiceDeskIncidentsForDeploycabResourceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{ 
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Clear has to run before FormAssociation. In the reverse order, Clear's read would
			// return the new child and break that link too.
			ClearServiceDeskIncidentsForDeploycabResourceById(parentId, nsName, token, useHttps);
			// The single child id is wrapped in a one-element array because the association calls
			// take id arrays.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDeploycabResource"), parentId, new Guid[] { childId});
		} 

		// GetIsUpgradableForDeploycabResource
		public InventoryRule GetIsUpgradableForDeploycabResource(DeploycabResource deploycabResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Forwards by Id. The result is one rule or null, not an array.
			return GetIsUpgradableForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Single-valued view of the relationship: the helper returns an array and only its first
		/// element is used.
		/// </summary>
		public InventoryRule GetIsUpgradableForDeploycabResourceById(Guid deploycabResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{ 
			// This is the same InventoryRule child type as DefaultPackagePolicy below, but a
			// different relationship name, so the two link sets are kept apart.
			InventoryRule[] resources  = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(deploycabResourceId, "IsUpgradableForDeploycabResource", Type.GetType("LorveTra.DeploycabResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Returns the first linked rule, or null when none is linked. If more than one is
			// linked, the rest are not visible through this getter.
			if (resources.Length > 0) return resources[0];
			else return null;
		} 

        // ClearIsUpgradableForDeploycabResource
        public void ClearIsUpgradableForDeploycabResource(DeploycabResource deploycabResource,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Forwards the resource Id; the Clear then reads through the single-valued getter.
            ClearIsUpgradableForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
        } 

        /// <summary>
        /// Unlinks at most one rule, namely the one the getter returns.
        /// </summary>
        public void ClearIsUpgradableForDeploycabResourceById(Guid deploycabResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            // As in the other ById methods, the proxy is fetched fresh for this call.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Because this read uses the single-valued getter, only the first linked rule is
            // found.
            InventoryRule isUpgradable  = GetIsUpgradableForDeploycabResourceById(deploycabResourceId, nsName, token, useHttps);

            // Null means nothing is linked, and no break call is made.
            if (isUpgradable != null)
            {
                // Breaks only the rule found. Example: with R1 and R2 linked and R1 returned
                // first, R1 is unlinked and R2 stays.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForDeploycabResource"), deploycabResourceId, new Guid[] { isUpgradable.Id});
            }
            
        } 

        // SetIsUpgradableForDeploycabResource
		public void SetIsUpgradableForDeploycabResource(DeploycabResource deploycabResource, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{ 
            // Passes the two Ids on; the parent comes first and the child second, as in the other
            // Set overloads.
            SetIsUpgradableForDeploycabResourceById(deploycabResource.Id, isUpgradable.Id, nsName, token, useHttps);
		} 

		/// <summary>
		/// Set for a single-valued link: it clears the current rule and then links the new one.
		/// </summary>
		public void SetIsUpgradableForDeploycabResourceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{ 
			// This proxy is used only for FormAssociation; the Clear call below gets its own
			// proxy.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// This runs first so that the getter afterwards does not return the old rule ahead of
			// the new one.
			ClearIsUpgradableForDeploycabResourceById(parentId, nsName, token, useHttps);
			// Links the given child under the IsUpgradable relationship GUID.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForDeploycabResource"), parentId, new Guid[] { childId});
		} 

        // GetDefaultPackagePolicyForDeploycabResource
        public InventoryRule[] GetDefaultPackagePolicyForDeploycabResource(DeploycabResource deploycabResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Returns the whole array of linked rules, unlike the IsUpgradable getter, which keeps
            // only the first.
            return GetDefaultPackagePolicyForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Multi-valued read of rules linked under the DefaultPackagePolicy name.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForDeploycabResourceById(Guid deploycabResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        { 
            // The name string here has to match the Clear, Remove and Set methods below, because
            // EnumHelper resolves the GUID from it.
            InventoryRule[] response = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(deploycabResourceId, "DefaultPackagePolicyForDeploycabResource", Type.GetType("LorveTra.DeploycabResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Returned as the helper gives it, with no null or empty handling.
			return response;
		} 

        // ClearDefaultPackagePolicyForDeploycabResource
        public void ClearDefaultPackagePolicyForDeploycabResource(DeploycabResource deploycabResource,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Forwards by Id to the read-then-break Clear.
            ClearDefaultPackagePolicyForDeploycabResourceById(deploycabResource.Id, nsName, token, useHttps);
        } 

        /// <summary>
        /// Removes every linked policy rule that the read returns, in one BreakAssociation call.
        /// </summary>
        public void ClearDefaultPackagePolicyForDeploycabResourceById(Guid deploycabResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            // The proxy is needed only if the check below finds links.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The list of links is read here, one service call before the break.
            InventoryRule[] defaultPackagePolicy  = GetDefaultPackagePolicyForDeploycabResourceById(deploycabResourceId, nsName, token, useHttps);

            // Both null and empty results skip the break.
            if (defaultPackagePolicy != null && defaultPackagePolicy.Length > 0)
            {
                // All returned rules are turned into ids and unlinked together.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDeploycabResource"), deploycabResourceId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
            }
            
        } 

        // RemoveDefaultPackagePolicyForDeploycabResource
        public void RemoveDefaultPackagePolicyForDeploycabResource(InventoryRule[] defaultPackagePolicy, DeploycabResource deploycabResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Unlinks only the given rules, with no read of the current links.
            RemoveDefaultPackagePolicyForDeploycabResourceById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), deploycabResource.Id, nsName, token, useHttps);
        } 

        /// <summary>
        /// Id form of Remove; it leaves any links the caller did not list.
        /// </summary>
        public void RemoveDefaultPackagePolicyForDeploycabResourceById(Guid[] defaultPackagePolicyIds, Guid deploycabResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            // The proxy is created even when the ids turn out to be empty.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Null or empty input returns without a service call.
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                // The ids are passed straight through to BreakAssociation.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDeploycabResource"), deploycabResourceId, defaultPackagePolicyIds);
            }
		} 

		// SetDefaultPackagePolicyForDeploycabResource
		public void SetDefaultPackagePolicyForDeploycabResource(DeploycabResource deploycabResource, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{ 
            // Takes one rule even though the getter returns an array, so Set replaces the whole
            // policy list with that single rule.
            SetDefaultPackagePolicyForDeploycabResourceById(deploycabResource.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		} 

		/// <summary>
		/// Example: with policies P1, P2 and P3 linked, Set with P4 breaks all three and then links
		/// P4 alone.
		/// </summary>
		public void SetDefaultPackagePolicyForDeploycabResourceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{ 
			// Only FormAssociation uses this proxy.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Must come before the form; see the note on the same order in the incident Set above.
			ClearDefaultPackagePolicyForDeploycabResourceById(parentId, nsName, token, useHttps);
			// Adds the single new policy link.
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDeploycabResource"), parentId, new Guid[] { childId});
		} 

		// GetDepotSoftwareInstallationFileByIds
		public DepotSoftwareInstallationFile[] GetDepotSoftwareInstallationFileByIds(Guid[] ids, DepotSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{ 
			// Loads the resources for the given ids. fetchDataWith is handed to the helper
			// unchanged to choose which data classes come back with them.
			return (DepotSoftwareInstallationFile[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.DepotSoftwareInstallationFile"), nsName, token, useHttps);
		} 

		// GetAllDepotSoftwareInstallationFiles
		public DepotSoftwareInstallationFile[] GetAllDepotSoftwareInstallationFiles(DepotSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{ 
			// Same pass-through as above, without an id filter, for every resource of this type
			// that the helper returns.
			return (DepotSoftwareInstallationFile[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.DepotSoftwareInstallationFile"), fetchDataWith, nsName, token, useHttps);
		} 

		// SaveDepotSoftwareInstallationFile
		public Guid SaveDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{ 
			// The proxy is fetched before the create branch but is used only for SaveResource;
			// CreateResource goes through the helper with the same name, token and flag.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Create if new
			if(depotSoftwareInstallationFile.Id.Equals(Guid.Empty))
			{ 
				// An Id of Guid.Empty marks an unsaved record. The server creates a resource from
				// only Name and Description and returns it with its assigned id and audit fields.
				DepotSoftwareInstallationFile refDepotSoftwareInstallationFile = (DepotSoftwareInstallationFile)ServiceHelper.CreateResource(depotSoftwareInstallationFile.Name, depotSoftwareInstallationFile.Description, Type.GetType("LorveTra.DepotSoftwareInstallationFile"), nsName, token, useHttps);
				// The new id is written through SetProtectedInfo under the "_id" key rather than
				// by assignment. It has to be set before the resource data is built below, so that
				// the data carries it.
				depotSoftwareInstallationFile.SetProtectedInfo("_id", refDepotSoftwareInstallationFile.Id);
				// Owner and creation fields are copied from the created copy, so the full save
				// that follows sends back the values the create produced.
				depotSoftwareInstallationFile.OwnerNSGUID = refDepotSoftwareInstallationFile.OwnerNSGUID;
				depotSoftwareInstallationFile.CreateDate = refDepotSoftwareInstallationFile.CreateDate;
				depotSoftwareInstallationFile.CreatedBy = refDepotSoftwareInstallationFile.CreatedBy;
			}
			
			// Create the resource
			Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(depotSoftwareInstallationFile);

			// Add classdata
			ArrayList dataList = new ArrayList();

			// ToArray with the element type yields the typed DataClassData array that ClassData
			// needs. No entries are added to dataList in this method, so that array is empty.
			resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])dataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData)); 

			// The save is the only step wrapped; errors from the create branch above propagate
			// unwrapped.
			try
			{ 
				// Sends the full resource data. For a new record, the create call above has
				// already run by this point.
				service.SaveResource(resourceData);
			} 
			catch (global::System.Exception e) 
			{ 
				// Rethrows with the type name and Id in the message and keeps the service error as
				// InnerException. For a new record, the Id shown is the one the create step
				// assigned.
				throw new Exception("Error saving resource: " + "DepotSoftwareInstallationFile" + " - " + depotSoftwareInstallationFile.Id, e);
			} 
			// Runs only after a successful save, because the throw above skips it; after a failure
			// the object keeps its dirty attributes.
			depotSoftwareInstallationFile.ClearDirtyAttributes();

			// For a new record this is the id from the create step, because resourceData was built
			// after that id was copied in.
			return resourceData.ResourceGUID;

		} 

		// DeleteDepotSoftwareInstallationFile
		public void DeleteDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{ 
			// Forwards the Id. An unsaved record carries Guid.Empty, and that value is sent to the
			// delete as is.
			DeleteDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, nsName, token, useHttps);
		} 

		/// <summary>
		/// Deletes by id only; no Break calls are made for the file's links before the delete.
		/// </summary>
		public void DeleteDepotSoftwareInstallationFileById(Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{ 
			// The proxy is created per call, as elsewhere in this class.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// A single service call; any exception it raises reaches the caller unwrapped.
			service.DeleteResource(depotSoftwareInstallationFileId);
		} 

        // GetSoftwareInstallationTypeForDepotSoftwareInstallationFile
        public SoftwareInstallationType GetSoftwareInstallationTypeForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Returns one type or null, forwarding by Id.
            return GetSoftwareInstallationTypeForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Single-valued read: the installation type linked to a file, taken as the first element
        /// of the helper's array.
        /// </summary>
        public SoftwareInstallationType GetSoftwareInstallationTypeForDepotSoftwareInstallationFileById(Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        { 
            // This relationship name must match the Clear and Set methods that follow, which
            // derive their GUID from it.
            SoftwareInstallationType[] resources  = (SoftwareInstallationType[])ServiceHelper.GetAssociatedResourcesForParent(depotSoftwareInstallationFileId, "SoftwareInstallationTypeForDepotSoftwareInstallationFile", Type.GetType("LorveTra.DepotSoftwareInstallationFile"), Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps);
			// The first linked type, or null when none is linked; any further links are not
			// visible here.
			if (resources.Length > 0) return resources[0];
			else return null;
		} 

        // ClearSoftwareInstallationTypeForDepotSoftwareInstallationFile
        public void ClearSoftwareInstallationTypeForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Forwards the file's Id to the read-then-break Clear.
            ClearSoftwareInstallationTypeForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, nsName, token, useHttps);
        } 

        /// <summary>
        /// Unlinks only the type the single-valued getter returns.
        /// </summary>
        public void ClearSoftwareInstallationTypeForDepotSoftwareInstallationFileById(Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            // The proxy is used only if a linked type is found.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The read goes through the getter above, so only the first link is seen.
            SoftwareInstallationType softwareInstallationType  = GetSoftwareInstallationTypeForDepotSoftwareInstallationFileById(depotSoftwareInstallationFileId, nsName, token, useHttps);

            // If nothing is linked, no break call is made.
            if (softwareInstallationType != null)
            {
                // The one found id is wrapped in an array for BreakAssociation.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForDepotSoftwareInstallationFile"), depotSoftwareInstallationFileId, new Guid[] { softwareInstallationType.Id});
            }
            
        } 

        // SetSoftwareInstallationTypeForDepotSoftwareInstallationFile
		public void SetSoftwareInstallationTypeForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{ 
            // Both arguments are dereferenced for their Id.
            SetSoftwareInstallationTypeForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
		} 

		/// <summary>
		/// Replaces the file's installation type: it clears the current one, then links childId.
		/// </summary>
		public void SetSoftwareInstallationTypeForDepotSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{ 
			// Only the FormAssociation call below uses this proxy.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Must come before the form, so that the new link is not read back and broken.
			ClearSoftwareInstallationTypeForDepotSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			// Links the given type under the installation-type relationship GUID.
			service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForDepotSoftwareInstallationFile"), parentId, new Guid[] { childId});
		} 

        // GetServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFile
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Returns every linked change, forwarding by Id.
            return GetServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, nsName, token, useHttps);
        } 

        /// <summary>
        /// Multi-valued read of the changes linked to a file, returned as the helper produces it.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFileById(Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        { 
            // The child type is resolved by name, like the other relationship reads.
            ServiceDeskChange[] response = (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(depotSoftwareInstallationFileId, "ServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFile", Type.GetType("LorveTra.DepotSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
			// No null or empty handling here; the Clear below checks for both.
			return response;
		} 

        // ClearServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFile
        public void ClearServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Forwards to the Id-based Clear.
            ClearServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, nsName, token, useHttps);
        } 

        /// <summary>
        /// Unlinks every change the read returns, in one call.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFileById(Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            // The proxy is needed only if the read finds links.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // This read is a separate call from the break below.
            ServiceDeskChange[] serviceDeskChangesAffectingResource  = GetServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFileById(depotSoftwareInstallationFileId, nsName, token, useHttps);

            // Skips the break for null or empty results.
            if (serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0)
            {
                // Converts the changes to ids and breaks them together under the relationship
                // GUID.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFile"), depotSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
            }
            
        } 

        // RemoveServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFile
        public void RemoveServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFile(ServiceDeskChange[] serviceDeskChangesAffectingResource, DepotSoftwareInstallationFile depotSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Unlinks only the given changes, without reading the current links.
            RemoveServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), depotSoftwareInstallationFile.Id, nsName, token, useHttps);
        } 

        /// <summary>
        /// Id-based Remove; changes the caller does not list stay linked.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFileById(Guid[] serviceDeskChangesAffectingResourceIds, Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            // The proxy is created even when the ids are empty.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Null or empty input makes no service call.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                // The given ids are passed straight through.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFile"), depotSoftwareInstallationFileId, serviceDeskChangesAffectingResourceIds);
            }
		} 

		// SetServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFile
		public void SetServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{ 
            // Takes a single change, so the file's whole change list is replaced by it.
            SetServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		} 

		/// <summary>
		/// Example: with changes X and Y linked, Set with Z breaks X and Y and then links Z alone.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{ 
			// Only FormAssociation uses this proxy.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Clear before form, for the same reason as the other Set methods.
			ClearServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			// Forms the one new link.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDepotSoftwareInstallationFile"), parentId, new Guid[] { childId});
		} 

        // GetServiceDeskProblemsForDepotSoftwareInstallationFile
        public ServiceDeskProblem[] GetServiceDeskProblemsForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Returns every linked problem, forwarding by Id.
            return GetServiceDeskProblemsForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, nsName, token, useHttps);
        } 

        /// <summary>
        /// Multi-valued read of the problems linked to a file.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForDepotSoftwareInstallationFileById(Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        { 
            // Must use the same relationship name string as the Clear, Remove and Set methods
            // below.
            ServiceDeskProblem[] response = (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(depotSoftwareInstallationFileId, "ServiceDeskProblemsForDepotSoftwareInstallationFile", Type.GetType("LorveTra.DepotSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
			// Passed through without a null check.
			return response;
		} 

        // ClearServiceDeskProblemsForDepotSoftwareInstallationFile
        public void ClearServiceDeskProblemsForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Forwards to the read-then-break Clear.
            ClearServiceDeskProblemsForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, nsName, token, useHttps);
        } 

        /// <summary>
        /// Removes every problem link the read returns.
        /// </summary>
        public void ClearServiceDeskProblemsForDepotSoftwareInstallationFileById(Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            // The proxy is used only when links exist.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current links are read in a call of their own.
            ServiceDeskProblem[] serviceDeskProblems  = GetServiceDeskProblemsForDepotSoftwareInstallationFileById(depotSoftwareInstallationFileId, nsName, token, useHttps);

            // Both null and empty results skip the break.
            if (serviceDeskProblems != null && serviceDeskProblems.Length > 0)
            {
                // All returned problems are unlinked in one BreakAssociation call.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDepotSoftwareInstallationFile"), depotSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
            }
            
        } 

        // RemoveServiceDeskProblemsForDepotSoftwareInstallationFile
        public void RemoveServiceDeskProblemsForDepotSoftwareInstallationFile(ServiceDeskProblem[] serviceDeskProblems, DepotSoftwareInstallationFile depotSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Unlinks only the given problems; no read is made.
            RemoveServiceDeskProblemsForDepotSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), depotSoftwareInstallationFile.Id, nsName, token, useHttps);
        } 

        /// <summary>
        /// Id form of Remove, for callers holding only GUIDs.
        /// </summary>
        public void RemoveServiceDeskProblemsForDepotSoftwareInstallationFileById(Guid[] serviceDeskProblemsIds, Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            // The proxy is created before the empty check.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // An empty selection costs no service call.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                // The ids go straight to the service.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDepotSoftwareInstallationFile"), depotSoftwareInstallationFileId, serviceDeskProblemsIds);
            }
		} 

		// SetServiceDeskProblemsForDepotSoftwareInstallationFile
		public void SetServiceDeskProblemsForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{ 
            // Takes a single problem, which replaces the whole list.
            SetServiceDeskProblemsForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		} 

		/// <summary>
		/// Replace semantics: clear every problem link, then link childId.
		/// </summary>
		public void SetServiceDeskProblemsForDepotSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{ 
			// Only the form call below uses this proxy.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Runs before the form, so that the read inside Clear cannot return the new child.
			ClearServiceDeskProblemsForDepotSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			// Links the single given problem.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDepotSoftwareInstallationFile"), parentId, new Guid[] { childId});
		} 

        // GetIsInstalledForDepotSoftwareInstallationFile
        public InventoryRule GetIsInstalledForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Returns one rule or null, forwarding by Id.
            return GetIsInstalledForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Single-valued read of the IsInstalled rule. It uses the same InventoryRule child type as
        /// the DeploycabResource links but a different relationship name.
        /// </summary>
        public InventoryRule GetIsInstalledForDepotSoftwareInstallationFileById(Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        { 
            // The name string here is the one the Clear below resolves to a GUID, so the two must
            // stay in step.
            InventoryRule[] resources  = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(depotSoftwareInstallationFileId, "IsInstalledForDepotSoftwareInstallationFile", Type.GetType("LorveTra.DepotSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// The first linked rule, or null when none is linked.
			if (resources.Length > 0) return resources[0];
			else return null;
		} 

        // ClearIsInstalledForDepotSoftwareInstallationFile
        public void ClearIsInstalledForDepotSoftwareInstallationFile(DepotSoftwareInstallationFile depotSoftwareInstallationFile,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Forwards the file's Id to the Clear.
            ClearIsInstalledForDepotSoftwareInstallationFileById(depotSoftwareInstallationFile.Id, nsName, token, useHttps);
        } 

        /// <summary>
        /// Unlinks at most the one rule the getter returns.
        /// </summary>
        public void ClearIsInstalledForDepotSoftwareInstallationFileById(Guid depotSoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
        {
            // The proxy is fetched fresh, as in every ById method.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Because this read uses the single-valued getter, only the first link is found.
            InventoryRule isInstalled  = GetIsInstalledForDepotSoftwareInstallationFileById(depotSoftwareInstallationFileId, nsName, token, useHttps);

            // Null skips the break entirely.
            if (isInstalled != null)
            {
                // Only this one rule is unlinked; any other rules under the same name stay linked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDepotSoftwareInstallationFile"), depotSoftwareInstallationFileId, new Guid[] { isInstalled.Id});
            }
            
        } 

	}
}
