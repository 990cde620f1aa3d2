/*
 * Reads and changes associations on resources of a remote resource model service, and saves and
 * deletes WindowsScriptInstallationFile resources. Each method takes the same nsName, token and
 * useHttps values and passes them to ServiceHelper to reach the service. Each association is named
 * by a string, and that string is used both to look up children and to get the Guid passed to
 * BreakAssociation and FormAssociation. The single-valued links (IsApplicable, IsUpgradable,
 * SoftwareInstallationType) return the first child or null. Every Set method clears the parent's
 * current children before it forms the new link, so the link afterwards holds only the child just
 * given. The overloads that take an entity read its Id and call the matching ById method, which
 * does the work.
 */
namespace LorveTra {
	using global::System;
	using Alvovio.Workflow.Core.Common;
	using Alvovio.Workflow.Core.Model.Runtime;
	using Alvovio.Workflow.Core.XPath;
	using Alvovio.Workflow.Core.Exceptions;
	using global::System.Collections;
	using global::System.Web.Services;
	using JalteZa.Components.Default.Security;
	using Alvovio.Workflow.Core;
	using global::System.Web.Services.Protocols;
	using Alvovio.Workflow.Core.ResourceModelService7;
	


	public partial class ResourceService {
		
		/**
		* GetIsApplicableForWindowsCredentialById
		* @param windowsCredentialId
		*/
		public InventoryRule GetIsApplicableForWindowsCredentialById (Guid windowsCredentialId, string nsName, ProxySecurityToken token, bool useHttps) {

			// Children are looked up by the association name, with the parent and child types
			// resolved by name; Type.GetType with a bare type name searches only the calling
			// assembly and mscorlib and gives null if nothing matches.
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(windowsCredentialId, "IsApplicableForWindowsCredential", Type.GetType("LorveTra.WindowsCredential"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// This link is treated as single-valued, so only the first element counts and any
			// further children are ignored; zero children makes the method return null.
			if (resources.Length > 0) {
				return resources[0];
			}
			return null;
		}

		/**
		* ClearIsApplicableForWindowsCredential
		* @param windowsCredential
		*/
		public void ClearIsApplicableForWindowsCredential (WindowsCredential windowsCredential, string nsName, ProxySecurityToken token, bool useHttps){
			// Reading windowsCredential.Id throws a NullReferenceException if the credential is
			// null, before any service call is made.
			this.ClearIsApplicableForWindowsCredentialById(windowsCredential.Id, nsName, token, useHttps);
		}
		
		/**
		* ClearIsApplicableForWindowsCredentialById
		* @param windowsCredentialId
		*/
		public void ClearIsApplicableForWindowsCredentialById (Guid windowsCredentialId, string nsName, ProxySecurityToken token, bool useHttps) {
			// The service proxy is fetched before the lookup, even when nothing turns out to need
			// breaking.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// The current child comes from the getter above, so this method breaks only what that
			// getter reports: at most one child, the first one.
			InventoryRule existingChild = this.GetIsApplicableForWindowsCredentialById(windowsCredentialId, nsName, token, useHttps);
			if (existingChild != null) {
				// The link is broken by passing the association's Guid, the parent id and a
				// one-element array holding the child id; the child resource itself is not
				// deleted.
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWindowsCredential"), windowsCredentialId, new Guid[] {existingChild.Id});
			}
		}
		
		/**
		* setIsApplicableForWindowsCredential
		* @param windowsCredential
		* @param isApplicable
		*/
		public void SetIsApplicableForWindowsCredential (WindowsCredential windowsCredential, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps){
			// Both entities must be non-null, since only their Id values are passed on.
			this.SetIsApplicableForWindowsCredentialById(windowsCredential.Id, isApplicable.Id, nsName, token, useHttps);
		}
		
		/**
		* SetIsApplicableForWindowsCredentialById
		* @param parentId
		* @param childId
		*/
		public void SetIsApplicableForWindowsCredentialById (Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			// This proxy is used only for the final FormAssociation; the Clear call fetches its
			// own.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first keeps the link single-valued. For example, if rule A is linked and B
			// is set, A is broken here and only B is linked after the next line.
			this.ClearIsApplicableForWindowsCredentialById(parentId, nsName, token, useHttps);
			// If FormAssociation fails after the clear succeeded, the credential is left with no
			// IsApplicable child.
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWindowsCredential"), parentId, new Guid[] {childId});
		}
		
		/**
		* GetServiceDeskIncidentsForWindowsCredential
		* @param windowsCredential
		*/	
		public ServiceDeskIncident[] GetServiceDeskIncidentsForWindowsCredential(WindowsCredential windowsCredential, string nsName, ProxySecurityToken token, bool useHttps){
			// The entity overload only unwraps the Id; the incidents array comes straight from the
			// ById lookup.
			return this.GetServiceDeskIncidentsForWindowsCredentialById(windowsCredential.Id, nsName, token, useHttps);
		}
	
		/**
		* GetServiceDeskIncidentsForWindowsCredentialById
		* @param windowsCredentialId
		*/
		public ServiceDeskIncident[] GetServiceDeskIncidentsForWindowsCredentialById (Guid windowsCredentialId, string nsName, ProxySecurityToken token, bool useHttps) {

			// This collection link returns the cast array as is, with no first-element choice, so
			// callers get every associated incident.
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(windowsCredentialId, "ServiceDeskIncidentsForWindowsCredential", Type.GetType("LorveTra.WindowsCredential"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}
	
		/**
		* ClearServiceDeskIncidentsForWindowsCredential
		* @param windowsCredential
		*/
		public void ClearServiceDeskIncidentsForWindowsCredential(WindowsCredential windowsCredential, string nsName, ProxySecurityToken token, bool useHttps){
			// As with the other clear wrappers, a null credential throws here, before any service
			// is contacted.
			this.ClearServiceDeskIncidentsForWindowsCredentialById(windowsCredential.Id, nsName, token, useHttps);
		}
	
		/**
		* ClearServiceDeskIncidentsForWindowsCredentialById
		* @param windowsCredentialId
		*/
		public void ClearServiceDeskIncidentsForWindowsCredentialById (Guid windowsCredentialId, string nsName, ProxySecurityToken token, bool useHttps) {
			// Fetched up front and used only if there are children to break.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// The full current set of incidents is read so that all of them can be broken in a
			// single call.
			ServiceDeskIncident[] existingChildren = this.GetServiceDeskIncidentsForWindowsCredentialById(windowsCredentialId, nsName, token, useHttps);
			// A null or empty result means nothing to break, so no BreakAssociation call is made.
			if (existingChildren != null && existingChildren.Length > 0) {
				// BuildGuidsFromResources turns the incident objects into the id array that
				// BreakAssociation takes, so every linked incident is removed in one call.
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWindowsCredential"), windowsCredentialId, ServiceHelper.BuildGuidsFromResources(existingChildren));
			}
		}
	
		/**
		* removeServiceDeskIncidentsForWindowsCredential
		* @param serviceDeskIncidents
		* @param windowsCredential
		*/
		public void RemoveServiceDeskIncidentsForWindowsCredential(ServiceDeskIncident[] serviceDeskIncidents, WindowsCredential windowsCredential, string nsName, ProxySecurityToken token, bool useHttps){
			// The incidents are turned into ids here, so the ById method below only ever deals
			// with Guids.
			this.RemoveServiceDeskIncidentsForWindowsCredentialById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), windowsCredential.Id, nsName, token, useHttps);
		}
	
		/**
		* removeServiceDeskIncidentsForWindowsCredentialById
		* @param serviceDeskIncidentsIds
		* @param windowsCredentialId
		*/
		public void RemoveServiceDeskIncidentsForWindowsCredentialById (Guid[] serviceDeskIncidentsIds, Guid windowsCredentialId, string nsName, ProxySecurityToken token, bool useHttps) {
			// The service is fetched even when the id array is empty and nothing will be sent.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty array is a no-op, so callers may pass an empty selection without a
			// failing call.
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
				// Only the ids given are unlinked; other incidents linked to the credential are
				// kept, unlike the Clear method, which removes them all.
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWindowsCredential"), windowsCredentialId, serviceDeskIncidentsIds);
			}
		}
	
		/**
		* setServiceDeskIncidentsForWindowsCredential
		* @param windowsCredential
		* @param serviceDeskIncidents
		*/
		public void SetServiceDeskIncidentsForWindowsCredential(WindowsCredential windowsCredential, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps){
			// Takes one incident, not an array, and the call it makes replaces the whole incident
			// collection with that one.
			this.SetServiceDeskIncidentsForWindowsCredentialById(windowsCredential.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
	
		/**
		* SetServiceDeskIncidentsForWindowsCredentialById
		* @param parentId
		* @param childId
		*/
		public void SetServiceDeskIncidentsForWindowsCredentialById (Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing the whole collection first means Set replaces rather than adds. For
			// example, with incidents X and Y linked, setting Z breaks X and Y here and leaves
			// only Z.
			this.ClearServiceDeskIncidentsForWindowsCredentialById(parentId, nsName, token, useHttps);
			// To add an incident without losing the ones already linked, this call would have to
			// be made without the clear above.
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWindowsCredential"), parentId, new Guid[] {childId});
		}
		
		/**
		* GetIsUpgradableForWindowsCredential
		* @param windowsCredential
		*/	
		public InventoryRule GetIsUpgradableForWindowsCredential (WindowsCredential windowsCredential, string nsName, ProxySecurityToken token, bool useHttps){
			// Same single-valued pattern as IsApplicable, but under its own association name, so
			// the two links never affect each other.
			return this.GetIsUpgradableForWindowsCredentialById(windowsCredential.Id, nsName, token, useHttps);
		}
		
		/**
		* GetIsUpgradableForWindowsCredentialById
		* @param windowsCredentialId
		*/
		public InventoryRule GetIsUpgradableForWindowsCredentialById (Guid windowsCredentialId, string nsName, ProxySecurityToken token, bool useHttps) {

			// Uses the same parent and child types as IsApplicable; only the association name
			// keeps the two links apart.
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(windowsCredentialId, "IsUpgradableForWindowsCredential", Type.GetType("LorveTra.WindowsCredential"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Only the first child is returned; none gives null.
			if (resources.Length > 0) {
				return resources[0];
			}
			return null;
		}

		/**
		* ClearIsUpgradableForWindowsCredential
		* @param windowsCredential
		*/
		public void ClearIsUpgradableForWindowsCredential (WindowsCredential windowsCredential, string nsName, ProxySecurityToken token, bool useHttps){
			this.ClearIsUpgradableForWindowsCredentialById(windowsCredential.Id, nsName, token, useHttps);
		}
		
		/**
		* ClearIsUpgradableForWindowsCredentialById
		* @param windowsCredentialId
		*/
		public void ClearIsUpgradableForWindowsCredentialById (Guid windowsCredentialId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Reuses the getter, so at most the first linked rule is broken.
			InventoryRule existingChild = this.GetIsUpgradableForWindowsCredentialById(windowsCredentialId, nsName, token, useHttps);
			if (existingChild != null) {
				// The association Guid must come from the same name string the getter used, or the
				// break would target a different link.
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWindowsCredential"), windowsCredentialId, new Guid[] {existingChild.Id});
			}
		}
		
		/**
		* setIsUpgradableForWindowsCredential
		* @param windowsCredential
		* @param isUpgradable
		*/
		public void SetIsUpgradableForWindowsCredential (WindowsCredential windowsCredential, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps){
			// A null credential or rule throws before any service call.
			this.SetIsUpgradableForWindowsCredentialById(windowsCredential.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		
		/**
		* SetIsUpgradableForWindowsCredentialById
		* @param parentId
		* @param childId
		*/
		public void SetIsUpgradableForWindowsCredentialById (Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing before forming keeps at most one IsUpgradable rule per credential.
			this.ClearIsUpgradableForWindowsCredentialById(parentId, nsName, token, useHttps);
			// The new rule is linked as a one-element child array under the parent credential.
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWindowsCredential"), parentId, new Guid[] {childId});
		}
		
		/**
		* GetDefaultPackagePolicyForWindowsCredential
		* @param windowsCredential
		*/	
		public InventoryRule[] GetDefaultPackagePolicyForWindowsCredential(WindowsCredential windowsCredential, string nsName, ProxySecurityToken token, bool useHttps){
			// Unlike the two rule links above, this one is read as a collection.
			return this.GetDefaultPackagePolicyForWindowsCredentialById(windowsCredential.Id, nsName, token, useHttps);
		}
	
		/**
		* GetDefaultPackagePolicyForWindowsCredentialById
		* @param windowsCredentialId
		*/
		public InventoryRule[] GetDefaultPackagePolicyForWindowsCredentialById (Guid windowsCredentialId, string nsName, ProxySecurityToken token, bool useHttps) {

			// Returns every InventoryRule linked under this name, in whatever order the helper
			// gives.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(windowsCredentialId, "DefaultPackagePolicyForWindowsCredential", Type.GetType("LorveTra.WindowsCredential"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
	
		/**
		* ClearDefaultPackagePolicyForWindowsCredential
		* @param windowsCredential
		*/
		public void ClearDefaultPackagePolicyForWindowsCredential(WindowsCredential windowsCredential, string nsName, ProxySecurityToken token, bool useHttps){
			// Delegates to the ById clear after reading the credential's Id.
			this.ClearDefaultPackagePolicyForWindowsCredentialById(windowsCredential.Id, nsName, token, useHttps);
		}
	
		/**
		* ClearDefaultPackagePolicyForWindowsCredentialById
		* @param windowsCredentialId
		*/
		public void ClearDefaultPackagePolicyForWindowsCredentialById (Guid windowsCredentialId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// All current policies are read so that they can all be broken together.
			InventoryRule[] existingChildren = this.GetDefaultPackagePolicyForWindowsCredentialById(windowsCredentialId, nsName, token, useHttps);
			if (existingChildren != null && existingChildren.Length > 0) {
				// Breaks every returned policy in one call, after skipping a null or empty result.
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWindowsCredential"), windowsCredentialId, ServiceHelper.BuildGuidsFromResources(existingChildren));
			}
		}
	
		/**
		* removeDefaultPackagePolicyForWindowsCredential
		* @param defaultPackagePolicy
		* @param windowsCredential
		*/
		public void RemoveDefaultPackagePolicyForWindowsCredential(InventoryRule[] defaultPackagePolicy, WindowsCredential windowsCredential, string nsName, ProxySecurityToken token, bool useHttps){
			// BuildGuidsFromResources turns the given rules into ids; only those are unlinked.
			this.RemoveDefaultPackagePolicyForWindowsCredentialById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), windowsCredential.Id, nsName, token, useHttps);
		}
	
		/**
		* removeDefaultPackagePolicyForWindowsCredentialById
		* @param defaultPackagePolicyIds
		* @param windowsCredentialId
		*/
		public void RemoveDefaultPackagePolicyForWindowsCredentialById (Guid[] defaultPackagePolicyIds, Guid windowsCredentialId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id array skips the service call.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWindowsCredential"), windowsCredentialId, defaultPackagePolicyIds);
			}
		}
	
		/**
		* setDefaultPackagePolicyForWindowsCredential
		* @param windowsCredential
		* @param defaultPackagePolicy
		*/
		public void SetDefaultPackagePolicyForWindowsCredential(WindowsCredential windowsCredential, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps){
			// Sets one policy, which replaces the credential's whole policy collection.
			this.SetDefaultPackagePolicyForWindowsCredentialById(windowsCredential.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
	
		/**
		* SetDefaultPackagePolicyForWindowsCredentialById
		* @param parentId
		* @param childId
		*/
		public void SetDefaultPackagePolicyForWindowsCredentialById (Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// All existing default policies are broken here, so after the next line the credential
			// has exactly one.
			this.ClearDefaultPackagePolicyForWindowsCredentialById(parentId, nsName, token, useHttps);
			// Forms the link to the single given policy.
			rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWindowsCredential"), parentId, new Guid[] {childId});
		}
		
		/**
		* GetWindowsScriptInstallationFileByIds
		* @param ids
		* @param fetchDataWith
		*/
		public WindowsScriptInstallationFile[] GetWindowsScriptInstallationFileByIds(Guid[] ids, WindowsScriptInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps){
			// Resolves the type by name and casts the helper's result to the concrete array type;
			// fetchDataWith is handed on to the helper unchanged.
			return (WindowsScriptInstallationFile[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.WindowsScriptInstallationFile"), nsName, token, useHttps);
		}
		
		
		/**
		* getAllWindowsScriptInstallationFiles
		* @param fetchDataWith
		*/
		public WindowsScriptInstallationFile[] GetAllWindowsScriptInstallationFiles(WindowsScriptInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps){
			// Same as the lookup by ids, but asks the helper for every resource of this type.
			return (WindowsScriptInstallationFile[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.WindowsScriptInstallationFile"), fetchDataWith, nsName, token, useHttps);
		}
		

		
		/**
		* saveWindowsScriptInstallationFile
		* @param windowsScriptInstallationFile
		*/
		public Guid SaveWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps){
			// Fetched first; it is used only for the SaveResource call further down.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// An empty Id marks a resource not yet stored, so it is first created on the service
			// to get an id before its data is saved.
			if(windowsScriptInstallationFile.Id.Equals(Guid.Empty)){
				// Create the resource in the DB.
				WindowsScriptInstallationFile savedWindowsScriptInstallationFile = (WindowsScriptInstallationFile)ServiceHelper.CreateResource(windowsScriptInstallationFile.Name, windowsScriptInstallationFile.Description, Type.GetType("LorveTra.WindowsScriptInstallationFile"), nsName, token, useHttps);
				// The new id is written through SetProtectedInfo under "_id", which suggests Id
				// has no public setter, and the later save and error message then use the stored
				// id.
				windowsScriptInstallationFile.SetProtectedInfo("_id", savedWindowsScriptInstallationFile.Id);
				// The owner and creation fields from the created resource are copied onto the
				// caller's object, so it matches what the service holds.
				windowsScriptInstallationFile.OwnerNSGUID = savedWindowsScriptInstallationFile.OwnerNSGUID;
				windowsScriptInstallationFile.CreateDate = savedWindowsScriptInstallationFile.CreateDate;
				windowsScriptInstallationFile.CreatedBy = savedWindowsScriptInstallationFile.CreatedBy;
			}
			// The data sent to the service is built from the object after any id and creation
			// fields were copied onto it.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(windowsScriptInstallationFile);
			// The list is never filled, so ClassData below is always set to a zero-length array
			// and no data class values are sent.
			ArrayList classDataList = new ArrayList();
			// ArrayList.ToArray with a Type gives a typed array, so the cast to DataClassData[]
			// succeeds even when it is empty.
			resourceData.ClassData = (DataClassData[])classDataList.ToArray(typeof(DataClassData));
			// Only SaveResource is wrapped; a failure in the create step above is not caught here.
			try{
				rms.SaveResource(resourceData);
			}catch(Exception ex){
				// The original error is kept as the inner exception, and the message adds the type
				// name and id; for a new resource that id is the one just created.
				throw new Exception("Error saving resource: " + "WindowsScriptInstallationFile" + " - " + windowsScriptInstallationFile.Id, ex);
			}
			// Dirty flags are cleared only after a successful save, so a failed save leaves them
			// set for the next try.
			windowsScriptInstallationFile.ClearDirtyAttributes();
			// The id is read from the sent ResourceData, so for a new resource it is the id given
			// by the create step.
			return resourceData.ResourceGUID;
		}
		

		/**
		* deleteWindowsScriptInstallationFile
		* @param windowsScriptInstallationFile
		*/
		public void DeleteWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps){
			// A null resource throws here, since only its Id is passed on.
			this.DeleteWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
		

		/**
		* deleteWindowsScriptInstallationFileById
		* @param windowsScriptInstallationFileId
		*/
		public void DeleteWindowsScriptInstallationFileById(Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps){
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Deletes by id alone; nothing in this method breaks the resource's associations
			// first.
			rms.DeleteResource(windowsScriptInstallationFileId);
		}
		

		/**
		* GetSoftwareInstallationTypeForWindowsScriptInstallationFile
		* @param windowsScriptInstallationFile
		*/	
		public SoftwareInstallationType GetSoftwareInstallationTypeForWindowsScriptInstallationFile (WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps){
			// Unwraps the file's Id and returns the single linked installation type or null.
			return this.GetSoftwareInstallationTypeForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
		
		/**
		* GetSoftwareInstallationTypeForWindowsScriptInstallationFileById
		* @param windowsScriptInstallationFileId
		*/
		public SoftwareInstallationType GetSoftwareInstallationTypeForWindowsScriptInstallationFileById (Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {

			// The parent type here is WindowsScriptInstallationFile, and the child type is
			// SoftwareInstallationType.
			SoftwareInstallationType[] resources = (SoftwareInstallationType[])ServiceHelper.GetAssociatedResourcesForParent(windowsScriptInstallationFileId, "SoftwareInstallationTypeForWindowsScriptInstallationFile", Type.GetType("LorveTra.WindowsScriptInstallationFile"), Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps);
			// Treated as single-valued: the first element, or null when there is none.
			if (resources.Length > 0) {
				return resources[0];
			}
			return null;
		}

		/**
		* ClearSoftwareInstallationTypeForWindowsScriptInstallationFile
		* @param windowsScriptInstallationFile
		*/
		public void ClearSoftwareInstallationTypeForWindowsScriptInstallationFile (WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps){
			// Delegates after reading the file's Id.
			this.ClearSoftwareInstallationTypeForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
		
		/**
		* ClearSoftwareInstallationTypeForWindowsScriptInstallationFileById
		* @param windowsScriptInstallationFileId
		*/
		public void ClearSoftwareInstallationTypeForWindowsScriptInstallationFileById (Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// The getter finds the child to unlink; null means there is nothing to do.
			SoftwareInstallationType existingChild = this.GetSoftwareInstallationTypeForWindowsScriptInstallationFileById(windowsScriptInstallationFileId, nsName, token, useHttps);
			if (existingChild != null) {
				// Only that one type is unlinked, and the type resource itself is kept.
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForWindowsScriptInstallationFile"), windowsScriptInstallationFileId, new Guid[] {existingChild.Id});
			}
		}
		
		/**
		* setSoftwareInstallationTypeForWindowsScriptInstallationFile
		* @param windowsScriptInstallationFile
		* @param softwareInstallationType
		*/
		public void SetSoftwareInstallationTypeForWindowsScriptInstallationFile (WindowsScriptInstallationFile windowsScriptInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps){
			// Both objects must be non-null; their Ids go to the ById setter.
			this.SetSoftwareInstallationTypeForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
		}
		
		/**
		* SetSoftwareInstallationTypeForWindowsScriptInstallationFileById
		* @param parentId
		* @param childId
		*/
		public void SetSoftwareInstallationTypeForWindowsScriptInstallationFileById (Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Removes any current installation type so the file keeps one after the link below.
			this.ClearSoftwareInstallationTypeForWindowsScriptInstallationFileById(parentId, nsName, token, useHttps);
			// Forms the new link; if this fails after the clear, the file has no installation
			// type.
			rms.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForWindowsScriptInstallationFile"), parentId, new Guid[] {childId});
		}
		
		/**
		* GetServiceDeskChangesAffectingResourceForWindowsScriptInstallationFile
		* @param windowsScriptInstallationFile
		*/	
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps){
			// Returns the full set of changes linked to the file.
			return this.GetServiceDeskChangesAffectingResourceForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
	
		/**
		* GetServiceDeskChangesAffectingResourceForWindowsScriptInstallationFileById
		* @param windowsScriptInstallationFileId
		*/
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWindowsScriptInstallationFileById (Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {

			// A collection link; the helper's array is cast and returned with no filtering.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(windowsScriptInstallationFileId, "ServiceDeskChangesAffectingResourceForWindowsScriptInstallationFile", Type.GetType("LorveTra.WindowsScriptInstallationFile"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
	
		/**
		* ClearServiceDeskChangesAffectingResourceForWindowsScriptInstallationFile
		* @param windowsScriptInstallationFile
		*/
		public void ClearServiceDeskChangesAffectingResourceForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps){
			// Delegates to the ById clear, which unlinks every change at once.
			this.ClearServiceDeskChangesAffectingResourceForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
	
		/**
		* ClearServiceDeskChangesAffectingResourceForWindowsScriptInstallationFileById
		* @param windowsScriptInstallationFileId
		*/
		public void ClearServiceDeskChangesAffectingResourceForWindowsScriptInstallationFileById (Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] existingChildren = this.GetServiceDeskChangesAffectingResourceForWindowsScriptInstallationFileById(windowsScriptInstallationFileId, nsName, token, useHttps);
			if (existingChildren != null && existingChildren.Length > 0) {
				// Every linked change is broken in a single call, once the null and empty cases
				// have been skipped.
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWindowsScriptInstallationFile"), windowsScriptInstallationFileId, ServiceHelper.BuildGuidsFromResources(existingChildren));
			}
		}
	
		/**
		* removeServiceDeskChangesAffectingResourceForWindowsScriptInstallationFile
		* @param serviceDeskChangesAffectingResource
		* @param windowsScriptInstallationFile
		*/
		public void RemoveServiceDeskChangesAffectingResourceForWindowsScriptInstallationFile(ServiceDeskChange[] serviceDeskChangesAffectingResource, WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps){
			// Only the given changes are turned into ids and unlinked; the others stay.
			this.RemoveServiceDeskChangesAffectingResourceForWindowsScriptInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
	
		/**
		* removeServiceDeskChangesAffectingResourceForWindowsScriptInstallationFileById
		* @param serviceDeskChangesAffectingResourceIds
		* @param windowsScriptInstallationFileId
		*/
		public void RemoveServiceDeskChangesAffectingResourceForWindowsScriptInstallationFileById (Guid[] serviceDeskChangesAffectingResourceIds, Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// An empty or null selection makes no service call.
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWindowsScriptInstallationFile"), windowsScriptInstallationFileId, serviceDeskChangesAffectingResourceIds);
			}
		}
	
		/**
		* setServiceDeskChangesAffectingResourceForWindowsScriptInstallationFile
		* @param windowsScriptInstallationFile
		* @param serviceDeskChangesAffectingResource
		*/
		public void SetServiceDeskChangesAffectingResourceForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps){
			// Sets one change, which replaces all changes linked to the file.
			this.SetServiceDeskChangesAffectingResourceForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
	
		/**
		* SetServiceDeskChangesAffectingResourceForWindowsScriptInstallationFileById
		* @param parentId
		* @param childId
		*/
		public void SetServiceDeskChangesAffectingResourceForWindowsScriptInstallationFileById (Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first makes Set a replacement: with changes C1 and C2 linked, setting C3
			// leaves only C3.
			this.ClearServiceDeskChangesAffectingResourceForWindowsScriptInstallationFileById(parentId, nsName, token, useHttps);
			// Links the single given change under the association's Guid.
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWindowsScriptInstallationFile"), parentId, new Guid[] {childId});
		}
		
		/**
		* GetServiceDeskProblemsForWindowsScriptInstallationFile
		* @param windowsScriptInstallationFile
		*/	
		public ServiceDeskProblem[] GetServiceDeskProblemsForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps){
			// Returns all problems linked to the file, through the ById lookup.
			return this.GetServiceDeskProblemsForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
	
		/**
		* GetServiceDeskProblemsForWindowsScriptInstallationFileById
		* @param windowsScriptInstallationFileId
		*/
		public ServiceDeskProblem[] GetServiceDeskProblemsForWindowsScriptInstallationFileById (Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {

			// A collection link, like the changes above, cast to ServiceDeskProblem[].
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(windowsScriptInstallationFileId, "ServiceDeskProblemsForWindowsScriptInstallationFile", Type.GetType("LorveTra.WindowsScriptInstallationFile"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
	
		/**
		* ClearServiceDeskProblemsForWindowsScriptInstallationFile
		* @param windowsScriptInstallationFile
		*/
		public void ClearServiceDeskProblemsForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps){
			// Delegates after reading the file's Id.
			this.ClearServiceDeskProblemsForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
	
		/**
		* ClearServiceDeskProblemsForWindowsScriptInstallationFileById
		* @param windowsScriptInstallationFileId
		*/
		public void ClearServiceDeskProblemsForWindowsScriptInstallationFileById (Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] existingChildren = this.GetServiceDeskProblemsForWindowsScriptInstallationFileById(windowsScriptInstallationFileId, nsName, token, useHttps);
			if (existingChildren != null && existingChildren.Length > 0) {
				// Breaks every linked problem in one call, but only when the lookup returned a
				// non-empty array.
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWindowsScriptInstallationFile"), windowsScriptInstallationFileId, ServiceHelper.BuildGuidsFromResources(existingChildren));
			}
		}
	
		/**
		* removeServiceDeskProblemsForWindowsScriptInstallationFile
		* @param serviceDeskProblems
		* @param windowsScriptInstallationFile
		*/
		public void RemoveServiceDeskProblemsForWindowsScriptInstallationFile(ServiceDeskProblem[] serviceDeskProblems, WindowsScriptInstallationFile windowsScriptInstallationFile, string nsName, ProxySecurityToken token, bool useHttps){
			// The given problems are turned into ids, and only those are unlinked.
			this.RemoveServiceDeskProblemsForWindowsScriptInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), windowsScriptInstallationFile.Id, nsName, token, useHttps);
		}
	
		/**
		* removeServiceDeskProblemsForWindowsScriptInstallationFileById
		* @param serviceDeskProblemsIds
		* @param windowsScriptInstallationFileId
		*/
		public void RemoveServiceDeskProblemsForWindowsScriptInstallationFileById (Guid[] serviceDeskProblemsIds, Guid windowsScriptInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			// Null or empty input makes no BreakAssociation call.
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) {
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWindowsScriptInstallationFile"), windowsScriptInstallationFileId, serviceDeskProblemsIds);
			}
		}
	
		/**
		* setServiceDeskProblemsForWindowsScriptInstallationFile
		* @param windowsScriptInstallationFile
		* @param serviceDeskProblems
		*/
		public void SetServiceDeskProblemsForWindowsScriptInstallationFile(WindowsScriptInstallationFile windowsScriptInstallationFile, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps){
			// Calls a ById setter that is not in this part of the class; the file's and the
			// problem's Ids are passed to it.
			this.SetServiceDeskProblemsForWindowsScriptInstallationFileById(windowsScriptInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
	}
}
