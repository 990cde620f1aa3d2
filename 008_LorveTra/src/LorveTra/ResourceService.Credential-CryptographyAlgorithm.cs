/*
 * Reads and edits named links between a Credential or CryptographyAlgorithm parent and its
 * InventoryRule or service-desk children, and saves or deletes CryptographyAlgorithm records.
 * Every method obtains a ResourceModelService from ServiceHelper using the namespace name, token
 * and https flag it was given. Each link group follows one pattern: Get fetches children by the
 * link name, Clear reads the current children and breaks them in one BreakAssociation call, and
 * Set clears before forming a single new link, so Set replaces rather than adds. Groups whose Get
 * returns one InventoryRule keep only the first match, while array groups also have a Remove that
 * breaks just the given ids. Overloads that take a resource object pass its Id to the ById form.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// The helper class used to search or save/delete Resource resources.
	/// </summary>
	public partial class ResourceService
	{

		#region IsUpgradableForCredential

		/// <summary>
		/// Returns the first InventoryRule linked under "IsUpgradableForCredential", or default
		/// when the helper finds nothing; with rules A and B linked it returns whichever the helper
		/// lists first. Type.GetType with a bare name such as "LorveTra.Credential" searches only
		/// the calling assembly and the core library, and returns null if the type is not found
		/// there. The link name string here must match the one passed to EnumHelper in Clear and
		/// Set, or reads and writes would address different links.
		/// </summary>
		public InventoryRule GetIsUpgradableForCredentialById(Guid credentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			object[] matchingObjs = ServiceHelper.GetAssociatedResourcesForParent(credentialId, "IsUpgradableForCredential", global::System.Type.GetType("LorveTra.Credential"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Length is read with no null test, so this method works only when the helper returns
			// an array, possibly empty; a null result would throw NullReferenceException here.
			if (matchingObjs.Length > 0)
			{
				return ((InventoryRule)(matchingObjs[0]));
			}
			return default(InventoryRule);
		}
		/// <summary>
		/// A null credential throws NullReferenceException on the Id access, before any service
		/// call is made.
		/// </summary>
		public void ClearIsUpgradableForCredential(LorveTra.Credential credential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsUpgradableForCredentialById(credential.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Makes up to two remote calls: a Get to find the current rule, then one BreakAssociation
		/// for its Id. When nothing is linked, the method returns without writing. Only the first
		/// match from the Get is unlinked, so if the store holds more than one rule under this
		/// name, the others stay linked.
		/// </summary>
		public void ClearIsUpgradableForCredentialById(Guid credentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isUpgradable = this.GetIsUpgradableForCredentialById(credentialId, nsName, token, useHttps);
			if ((isUpgradable != null))
			{
				// The link is addressed by three values: the Guid EnumHelper returns for the link
				// name, the parent Id, and an array of child Ids, which here has one element.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCredential"), credentialId, new Guid[] {
                        isUpgradable.Id});
			}
		}
		public void SetIsUpgradableForCredential(LorveTra.Credential credential, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetIsUpgradableForCredentialById(credential.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear runs before FormAssociation so the credential ends with exactly the new rule:
		/// calling Set with rule A and then rule B leaves only B. These are separate remote calls,
		/// so if FormAssociation throws after Clear has succeeded, the credential is left with no
		/// rule. Setting the child that is already linked breaks that link and then forms it again.
		/// </summary>
		public void SetIsUpgradableForCredentialById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsUpgradableForCredentialById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCredential"), parentId, new Guid[] {
                    childId});
		}
		#endregion
		#region DefaultPackagePolicyForCredential

		/// <summary>
		/// Passes the credential's Id through; a null credential throws before the service is
		/// reached.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForCredential(LorveTra.Credential credential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetDefaultPackagePolicyForCredentialById(credential.Id, nsName, token, useHttps);
		}
		public InventoryRule[] GetDefaultPackagePolicyForCredentialById(Guid credentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The object array from the helper is cast to InventoryRule[]. Under C# array rules,
			// this cast succeeds only when the array's runtime type is InventoryRule[] or an array
			// of a derived type; otherwise it throws InvalidCastException. A null result passes
			// the cast as null, which Clear below checks for.
			return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(credentialId, "DefaultPackagePolicyForCredential", global::System.Type.GetType("LorveTra.Credential"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
		}
		public void ClearDefaultPackagePolicyForCredential(LorveTra.Credential credential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearDefaultPackagePolicyForCredentialById(credential.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// BuildGuidsFromResources turns every linked rule into its Id, and all of them are broken
		/// in one call. A null or empty result skips the write, so BreakAssociation is never sent
		/// an empty list.
		/// </summary>
		public void ClearDefaultPackagePolicyForCredentialById(Guid credentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackagePolicys = this.GetDefaultPackagePolicyForCredentialById(credentialId, nsName, token, useHttps);
			if (((defaultPackagePolicys != null)
						&& (defaultPackagePolicys.Length > 0)))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCredential"), credentialId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicys));
			}
		}
		/// <summary>
		/// Converts the given rules to Ids and delegates. Unlike Clear, it does not read the store
		/// first, so Ids that are not currently linked are still sent to BreakAssociation.
		/// </summary>
		public void RemoveDefaultPackagePolicyForCredential(InventoryRule[] defaultPackagePolicy, LorveTra.Credential credential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForCredentialById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), credential.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// With a null or empty id array, the method only fetches the service and makes no change.
		/// The given Ids are passed on exactly as received, including any duplicates.
		/// </summary>
		public void RemoveDefaultPackagePolicyForCredentialById(Guid[] defaultPackagePolicyIds, Guid credentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (((defaultPackagePolicyIds != null)
						&& (defaultPackagePolicyIds.Length > 0)))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCredential"), credentialId, defaultPackagePolicyIds);
			}
		}
		public void SetDefaultPackagePolicyForCredential(LorveTra.Credential credential, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetDefaultPackagePolicyForCredentialById(credential.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Set breaks every existing default package policy link before forming the new one. A
		/// credential holding policies A, B and C therefore ends with only the child passed here.
		/// If FormAssociation fails after the clear, the credential is left with no policy at all.
		/// </summary>
		public void SetDefaultPackagePolicyForCredentialById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearDefaultPackagePolicyForCredentialById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCredential"), parentId, new Guid[] {
                    childId});
		}
		#endregion
		#region CryptographyAlgorithm

		/// <summary>
		/// Gets and loads CryptographyAlgorithms in by ids.
		/// </summary>
		/// <param name="ids">The list of ids to get.</param>
		/// <param name="fetchDataWith">Defines how the CryptographyAlgorithm data will be fetched.</param>
		public CryptographyAlgorithm[] GetCryptographyAlgorithmByIds(Guid[] ids, CryptographyAlgorithmDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The fetchDataWith array is passed unchanged to the helper to select what data is
			// loaded. The result is cast to CryptographyAlgorithm[] and follows the same
			// array-cast rule as the association getters.
			return ((CryptographyAlgorithm[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.CryptographyAlgorithm"), nsName, token, useHttps)));
		}
		/// <summary>
		/// Gets and loads all CryptographyAlgorithms. 
		/// </summary>
		/// <param name="fetchDataWith">Defines how the CryptographyAlgorithm data will be fetched.</param>
		public CryptographyAlgorithm[] GetAllCryptographyAlgorithms(CryptographyAlgorithmDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{

			// The same cast rule applies to this call, which returns every CryptographyAlgorithm
			// of the type rather than a chosen set of Ids.
			return ((CryptographyAlgorithm[])(ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.CryptographyAlgorithm"), fetchDataWith, nsName, token, useHttps)));
		}
		/// <summary>
		/// An empty Id marks a new record. The record is first created from only its name and
		/// description, and the created resource's Id, owner namespace, creation date and creator
		/// are copied onto the caller's object. That object is changed in place, so after the first
		/// call its Id is no longer empty and a second Save takes the update path. A null
		/// cryptographyAlgorithm throws on the Id test.
		/// </summary>
		public Guid SaveCryptographyAlgorithm(CryptographyAlgorithm cryptographyAlgorithm, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (cryptographyAlgorithm.Id.Equals(Guid.Empty))
			{
				LorveTra.CryptographyAlgorithm createdResource = ((LorveTra.CryptographyAlgorithm)(ServiceHelper.CreateResource(cryptographyAlgorithm.Name, cryptographyAlgorithm.Description, global::System.Type.GetType("LorveTra.CryptographyAlgorithm"), nsName, token, useHttps)));
				// The Id is written through SetProtectedInfo with the "_id" key. This runs before
				// CreateResourceDataFromResource, so the data built next comes from an object that
				// already holds the created Id. If SaveResource later throws, the created record
				// remains and the object keeps that Id, so a retry updates instead of creating
				// again.
				cryptographyAlgorithm.SetProtectedInfo("_id", createdResource.Id);
				cryptographyAlgorithm.OwnerNSGUID = createdResource.OwnerNSGUID;
				cryptographyAlgorithm.CreateDate = createdResource.CreateDate;
				cryptographyAlgorithm.CreatedBy = createdResource.CreatedBy;
			}
			ResourceData serializableResourceCryptographyAlgorithm = ServiceHelper.CreateResourceDataFromResource(cryptographyAlgorithm);
			global::System.Collections.ArrayList dataClassDatas = new global::System.Collections.ArrayList();
			// Nothing is added to the list, so ClassData becomes a zero-length DataClassData array
			// on every save. Passing typeof(DataClassData) to ToArray makes the cast succeed,
			// because the parameterless ToArray returns object[].
			serializableResourceCryptographyAlgorithm.ClassData = ((DataClassData[])(dataClassDatas.ToArray(typeof(DataClassData))));
			try
			{
				service.SaveResource(serializableResourceCryptographyAlgorithm);
			}
			catch (global::System.Exception e)
			{
				// Any failure from SaveResource is rethrown as a plain Exception whose message
				// names the type and Id, with the service's error kept as InnerException. For a
				// new record, the Id shown is the one CreateResource just assigned.
				throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "CryptographyAlgorithm", cryptographyAlgorithm.Id), e);
			}
			// Reset the dirty attributes for this resource
			cryptographyAlgorithm.ClearDirtyAttributes();
			// Reached only when SaveResource did not throw, so dirty attributes stay marked after
			// a failed save. The returned Guid is read from the serialized data rather than from
			// the object.
			return serializableResourceCryptographyAlgorithm.ResourceGUID;
		}
		/// <summary>
		/// A null cryptographyAlgorithm throws on the Id access; otherwise the call delegates by
		/// Id.
		/// </summary>
		public void DeleteCryptographyAlgorithm(CryptographyAlgorithm cryptographyAlgorithm, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.DeleteCryptographyAlgorithmById(cryptographyAlgorithm.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Sends DeleteResource for the Id as given, with no check for Guid.Empty. This method does
		/// not break any of the record's links before deleting it.
		/// </summary>
		public void DeleteCryptographyAlgorithmById(Guid cryptographyAlgorithmId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			service.DeleteResource(cryptographyAlgorithmId);
		}
		#endregion
		#region ServiceDeskChangesAffectingResourceForCryptographyAlgorithm

		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCryptographyAlgorithm(CryptographyAlgorithm cryptographyAlgorithm, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Passes the record's Id to the ById getter below.
			return this.GetServiceDeskChangesAffectingResourceForCryptographyAlgorithmById(cryptographyAlgorithm.Id, nsName, token, useHttps);
		}
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCryptographyAlgorithmById(Guid cryptographyAlgorithmId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Lists the service-desk changes linked to the algorithm under this link name. The
			// array cast follows the same rule as the other array getters, and a null result
			// reaches callers as null.
			return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(cryptographyAlgorithmId, "ServiceDeskChangesAffectingResourceForCryptographyAlgorithm", global::System.Type.GetType("LorveTra.CryptographyAlgorithm"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps)));
		}
		public void ClearServiceDeskChangesAffectingResourceForCryptographyAlgorithm(LorveTra.CryptographyAlgorithm cryptographyAlgorithm, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskChangesAffectingResourceForCryptographyAlgorithmById(cryptographyAlgorithm.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads the current change links and breaks them in a single call. For three linked
		/// changes, BuildGuidsFromResources produces three Ids and one BreakAssociation removes all
		/// of them. When there are no links, no write is made.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForCryptographyAlgorithmById(Guid cryptographyAlgorithmId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] serviceDeskChangesAffectingResources = this.GetServiceDeskChangesAffectingResourceForCryptographyAlgorithmById(cryptographyAlgorithmId, nsName, token, useHttps);
			if (((serviceDeskChangesAffectingResources != null)
						&& (serviceDeskChangesAffectingResources.Length > 0)))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCryptographyAlgorithm"), cryptographyAlgorithmId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResources));
			}
		}
		public void RemoveServiceDeskChangesAffectingResourceForCryptographyAlgorithm(ServiceDeskChange[] serviceDeskChangesAffectingResource, LorveTra.CryptographyAlgorithm cryptographyAlgorithm, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// A null or empty change array is handed to BuildGuidsFromResources as is, and how it
			// handles that input decides whether the guard in the ById form is reached.
			RemoveServiceDeskChangesAffectingResourceForCryptographyAlgorithmById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), cryptographyAlgorithm.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the listed change Ids and does not read the store first. Other links under
		/// this name are left in place.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForCryptographyAlgorithmById(Guid[] serviceDeskChangesAffectingResourceIds, Guid cryptographyAlgorithmId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (((serviceDeskChangesAffectingResourceIds != null)
						&& (serviceDeskChangesAffectingResourceIds.Length > 0)))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCryptographyAlgorithm"), cryptographyAlgorithmId, serviceDeskChangesAffectingResourceIds);
			}
		}
		public void SetServiceDeskChangesAffectingResourceForCryptographyAlgorithm(LorveTra.CryptographyAlgorithm cryptographyAlgorithm, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskChangesAffectingResourceForCryptographyAlgorithmById(cryptographyAlgorithm.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces all change links with the single child given. Clear's own read and break happen
		/// first, followed by FormAssociation, which makes three remote calls when links already
		/// exist.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForCryptographyAlgorithmById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearServiceDeskChangesAffectingResourceForCryptographyAlgorithmById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCryptographyAlgorithm"), parentId, new Guid[] {
                    childId});
		}
		#endregion
		#region ServiceDeskProblemsForCryptographyAlgorithm

		public ServiceDeskProblem[] GetServiceDeskProblemsForCryptographyAlgorithm(CryptographyAlgorithm cryptographyAlgorithm, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Passes the record's Id to the ById getter.
			return this.GetServiceDeskProblemsForCryptographyAlgorithmById(cryptographyAlgorithm.Id, nsName, token, useHttps);
		}
		public ServiceDeskProblem[] GetServiceDeskProblemsForCryptographyAlgorithmById(Guid cryptographyAlgorithmId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The problem list is fetched under "ServiceDeskProblemsForCryptographyAlgorithm". The
			// same name must be used in the EnumHelper calls below so that the read and the writes
			// address the same link.
			return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(cryptographyAlgorithmId, "ServiceDeskProblemsForCryptographyAlgorithm", global::System.Type.GetType("LorveTra.CryptographyAlgorithm"), global::System.Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps)));
		}
		public void ClearServiceDeskProblemsForCryptographyAlgorithm(LorveTra.CryptographyAlgorithm cryptographyAlgorithm, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskProblemsForCryptographyAlgorithmById(cryptographyAlgorithm.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// If no problems are linked, the guard skips the write. Otherwise every linked problem is
		/// unlinked in one BreakAssociation call.
		/// </summary>
		public void ClearServiceDeskProblemsForCryptographyAlgorithmById(Guid cryptographyAlgorithmId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] serviceDeskProblems = this.GetServiceDeskProblemsForCryptographyAlgorithmById(cryptographyAlgorithmId, nsName, token, useHttps);
			if (((serviceDeskProblems != null)
						&& (serviceDeskProblems.Length > 0)))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCryptographyAlgorithm"), cryptographyAlgorithmId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
			}
		}
		public void RemoveServiceDeskProblemsForCryptographyAlgorithm(ServiceDeskProblem[] serviceDeskProblems, LorveTra.CryptographyAlgorithm cryptographyAlgorithm, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskProblemsForCryptographyAlgorithmById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), cryptographyAlgorithm.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Skips the write when the id array is null or empty. Otherwise it breaks exactly the
		/// given problem Ids.
		/// </summary>
		public void RemoveServiceDeskProblemsForCryptographyAlgorithmById(Guid[] serviceDeskProblemsIds, Guid cryptographyAlgorithmId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (((serviceDeskProblemsIds != null)
						&& (serviceDeskProblemsIds.Length > 0)))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCryptographyAlgorithm"), cryptographyAlgorithmId, serviceDeskProblemsIds);
			}
		}
		public void SetServiceDeskProblemsForCryptographyAlgorithm(LorveTra.CryptographyAlgorithm cryptographyAlgorithm, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskProblemsForCryptographyAlgorithmById(cryptographyAlgorithm.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Because Clear runs first, a single problem replaces however many were linked before. If
		/// the form step fails, none remain linked.
		/// </summary>
		public void SetServiceDeskProblemsForCryptographyAlgorithmById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearServiceDeskProblemsForCryptographyAlgorithmById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCryptographyAlgorithm"), parentId, new Guid[] {
                    childId});
		}
		#endregion
		#region IsInstalledForCryptographyAlgorithm

		/// <summary>
		/// Passes the record's Id to the single-result getter below.
		/// </summary>
		public InventoryRule GetIsInstalledForCryptographyAlgorithm(CryptographyAlgorithm cryptographyAlgorithm, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsInstalledForCryptographyAlgorithmById(cryptographyAlgorithm.Id, nsName, token, useHttps);
		}
		public InventoryRule GetIsInstalledForCryptographyAlgorithmById(Guid cryptographyAlgorithmId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Only the first InventoryRule the helper returns under
			// "IsInstalledForCryptographyAlgorithm" is used. An empty array yields default, and a
			// null array throws on Length.
			object[] matchingObjs = ServiceHelper.GetAssociatedResourcesForParent(cryptographyAlgorithmId, "IsInstalledForCryptographyAlgorithm", global::System.Type.GetType("LorveTra.CryptographyAlgorithm"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (matchingObjs.Length > 0)
			{
				return ((InventoryRule)(matchingObjs[0]));
			}
			return default(InventoryRule);
		}
		public void ClearIsInstalledForCryptographyAlgorithm(LorveTra.CryptographyAlgorithm cryptographyAlgorithm, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsInstalledForCryptographyAlgorithmById(cryptographyAlgorithm.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Looks up the current installed rule and breaks only that one link. When the Get returns
		/// default, the null test skips the write.
		/// </summary>
		public void ClearIsInstalledForCryptographyAlgorithmById(Guid cryptographyAlgorithmId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isInstalled = this.GetIsInstalledForCryptographyAlgorithmById(cryptographyAlgorithmId, nsName, token, useHttps);
			if ((isInstalled != null))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCryptographyAlgorithm"), cryptographyAlgorithmId, new Guid[] {
                        isInstalled.Id});
			}
		}
		public void SetIsInstalledForCryptographyAlgorithm(LorveTra.CryptographyAlgorithm cryptographyAlgorithm, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetIsInstalledForCryptographyAlgorithmById(cryptographyAlgorithm.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears the current installed rule before linking the new one, so setting rule A and then
		/// rule B leaves only B linked.
		/// </summary>
		public void SetIsInstalledForCryptographyAlgorithmById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsInstalledForCryptographyAlgorithmById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCryptographyAlgorithm"), parentId, new Guid[] {
                    childId});
		}
		#endregion
		#region IsApplicableForCryptographyAlgorithm

		public InventoryRule GetIsApplicableForCryptographyAlgorithm(CryptographyAlgorithm cryptographyAlgorithm, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsApplicableForCryptographyAlgorithmById(cryptographyAlgorithm.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Works like the installed-rule getter, but under the
		/// "IsApplicableForCryptographyAlgorithm" name. The first match is returned, or default
		/// when there is none.
		/// </summary>
		public InventoryRule GetIsApplicableForCryptographyAlgorithmById(Guid cryptographyAlgorithmId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			object[] matchingObjs = ServiceHelper.GetAssociatedResourcesForParent(cryptographyAlgorithmId, "IsApplicableForCryptographyAlgorithm", global::System.Type.GetType("LorveTra.CryptographyAlgorithm"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (matchingObjs.Length > 0)
			{
				return ((InventoryRule)(matchingObjs[0]));
			}
			return default(InventoryRule);
		}
		public void ClearIsApplicableForCryptographyAlgorithm(LorveTra.CryptographyAlgorithm cryptographyAlgorithm, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsApplicableForCryptographyAlgorithmById(cryptographyAlgorithm.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks the link to the first applicable rule found, if any. Further matches, if the
		/// store holds them, are not touched.
		/// </summary>
		public void ClearIsApplicableForCryptographyAlgorithmById(Guid cryptographyAlgorithmId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isApplicable = this.GetIsApplicableForCryptographyAlgorithmById(cryptographyAlgorithmId, nsName, token, useHttps);
			if ((isApplicable != null))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCryptographyAlgorithm"), cryptographyAlgorithmId, new Guid[] {
                        isApplicable.Id});
			}
		}
		public void SetIsApplicableForCryptographyAlgorithm(LorveTra.CryptographyAlgorithm cryptographyAlgorithm, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetIsApplicableForCryptographyAlgorithmById(cryptographyAlgorithm.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Runs Clear and then FormAssociation. Passing the rule that is already linked breaks the
		/// link and forms it again.
		/// </summary>
		public void SetIsApplicableForCryptographyAlgorithmById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsApplicableForCryptographyAlgorithmById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCryptographyAlgorithm"), parentId, new Guid[] {
                    childId});
		}
		#endregion
		#region ServiceDeskIncidentsForCryptographyAlgorithm

		public ServiceDeskIncident[] GetServiceDeskIncidentsForCryptographyAlgorithm(CryptographyAlgorithm cryptographyAlgorithm, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskIncidentsForCryptographyAlgorithmById(cryptographyAlgorithm.Id, nsName, token, useHttps);
		}
		public ServiceDeskIncident[] GetServiceDeskIncidentsForCryptographyAlgorithmById(Guid cryptographyAlgorithmId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Lists the service-desk incidents linked to the algorithm, cast to
			// ServiceDeskIncident[] under the same array-cast rule as the other getters.
			return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(cryptographyAlgorithmId, "ServiceDeskIncidentsForCryptographyAlgorithm", global::System.Type.GetType("LorveTra.CryptographyAlgorithm"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps)));
		}
		public void ClearServiceDeskIncidentsForCryptographyAlgorithm(LorveTra.CryptographyAlgorithm cryptographyAlgorithm, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskIncidentsForCryptographyAlgorithmById(cryptographyAlgorithm.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks every incident found by the getter in one call, and does nothing when none are
		/// found.
		/// </summary>
		public void ClearServiceDeskIncidentsForCryptographyAlgorithmById(Guid cryptographyAlgorithmId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] serviceDeskIncidents = this.GetServiceDeskIncidentsForCryptographyAlgorithmById(cryptographyAlgorithmId, nsName, token, useHttps);
			if (((serviceDeskIncidents != null)
						&& (serviceDeskIncidents.Length > 0)))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCryptographyAlgorithm"), cryptographyAlgorithmId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
			}
		}
		public void RemoveServiceDeskIncidentsForCryptographyAlgorithm(ServiceDeskIncident[] serviceDeskIncidents, LorveTra.CryptographyAlgorithm cryptographyAlgorithm, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskIncidentsForCryptographyAlgorithmById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), cryptographyAlgorithm.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the given incident Ids without reading the store first. Ids that are not
		/// currently linked are still sent.
		/// </summary>
		public void RemoveServiceDeskIncidentsForCryptographyAlgorithmById(Guid[] serviceDeskIncidentsIds, Guid cryptographyAlgorithmId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (((serviceDeskIncidentsIds != null)
						&& (serviceDeskIncidentsIds.Length > 0)))
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCryptographyAlgorithm"), cryptographyAlgorithmId, serviceDeskIncidentsIds);
			}
		}
		public void SetServiceDeskIncidentsForCryptographyAlgorithm(LorveTra.CryptographyAlgorithm cryptographyAlgorithm, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskIncidentsForCryptographyAlgorithmById(cryptographyAlgorithm.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces every incident link with the one given child: Clear breaks all current links,
		/// then FormAssociation adds the new one.
		/// </summary>
		public void SetServiceDeskIncidentsForCryptographyAlgorithmById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearServiceDeskIncidentsForCryptographyAlgorithmById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCryptographyAlgorithm"), parentId, new Guid[] {
                    childId});
		}
		#endregion

		/// <summary>
		/// Passes the record's Id to GetIsUpgradableForCryptographyAlgorithmById. A null
		/// cryptographyAlgorithm throws on the Id access.
		/// </summary>
		public InventoryRule GetIsUpgradableForCryptographyAlgorithm(CryptographyAlgorithm cryptographyAlgorithm, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsUpgradableForCryptographyAlgorithmById(cryptographyAlgorithm.Id, nsName, token, useHttps);
		}

	}
}
