/*
 * Wraps a resource-model web service to manage the named associations of receiving slips and
 * roles, and to create, save, list and delete roles. Each public method builds a
 * ResourceModelService from ServiceHelper using the nsName, token and useHttps arguments it was
 * given, so no connection or state is kept between calls. An association is named by a string such
 * as "TrusteeForRole": reads pass that string to GetAssociatedResourcesForParent, and writes turn
 * it into a Guid with EnumHelper.GetGuidForEnum for BreakAssociation or FormAssociation. Overloads
 * that take objects only read their Id and forward to the ById form. Every Set method first calls
 * the matching Clear and only then forms the new link.
 */
using System;
using System.Web.Services;
using JalteZa.Components.Default.Support;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;
using System.Collections;

namespace LorveTra {
	public partial class ResourceService {
		/// <summary>
		/// Reads the inventory rule linked to a receiving slip through
		/// "IsUpgradableForReceivingSlip". The lookup returns an array, but only element 0 is used,
		/// so any further linked rules are not returned; an empty array gives null. The same string
		/// names this link in Clear and Set, so reads and writes line up only while all three use
		/// it.
		/// </summary>
		public InventoryRule GetIsUpgradableForReceivingSlipById(Guid receivingSlipId, string nsName, ProxySecurityToken token, bool useHttps) {
			BaseResource[] retVal = ServiceHelper.GetAssociatedResourcesForParent( receivingSlipId, "IsUpgradableForReceivingSlip", typeof( ReceivingSlip ), typeof( InventoryRule ), nsName, token, useHttps );
			if( retVal.Length > 0 ) { return ((InventoryRule)(retVal[0])); }
			return null;
		}

		/// <summary>
		/// Only receivingSlip.Id is read, so a null slip throws NullReferenceException before any
		/// service call is made.
		/// </summary>
		public void ClearIsUpgradableForReceivingSlip(ReceivingSlip receivingSlip, string nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearIsUpgradableForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears by reading the current rule and then breaking the link to that rule's id alone.
		/// When the read returns null, BreakAssociation is not called. Because the read gives back
		/// only the first rule, only that one id is passed on.
		/// </summary>
		public void ClearIsUpgradableForReceivingSlipById(Guid receivingSlipId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			InventoryRule item = this.GetIsUpgradableForReceivingSlipById(receivingSlipId, nsName, token, useHttps);
			if( item != null ) {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum( "IsUpgradableForReceivingSlip" ), receivingSlipId, new Guid[] { item.Id } );
			}
		}

		/// <summary>
		/// Both objects are used only for their Id, so both must be non-null.
		/// </summary>
		public void SetIsUpgradableForReceivingSlip(ReceivingSlip receivingSlip, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps) {
			SetIsUpgradableForReceivingSlipById(receivingSlip.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the link rather than adding one: the clear runs before FormAssociation, and the
		/// new link points at childId. The rmService fetched here is used only for FormAssociation,
		/// because the clear gets its own service from ServiceHelper.
		/// </summary>
		public void SetIsUpgradableForReceivingSlipById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			this.ClearIsUpgradableForReceivingSlipById( parentId, nsName, token, useHttps );
			rmService.FormAssociation( EnumHelper.GetGuidForEnum( "IsUpgradableForReceivingSlip" ), parentId, new Guid[] { childId } );
		}

		public InventoryRule[] GetDefaultPackagePolicyForReceivingSlip(ReceivingSlip receivingSlip, string nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetDefaultPackagePolicyForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The lookup result is cast directly to InventoryRule[]. In C# that array cast succeeds
		/// only when the returned array's runtime element type is InventoryRule or a type derived
		/// from it, and it throws InvalidCastException otherwise. There is no null or empty check,
		/// so the caller gets exactly what ServiceHelper returns.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForReceivingSlipById(Guid receivingSlipId, string nsName, ProxySecurityToken token, bool useHttps) {
			InventoryRule[] defaultPackagePolicy;
			BaseResource[] retVal = ServiceHelper.GetAssociatedResourcesForParent( receivingSlipId, "DefaultPackagePolicyForReceivingSlip", typeof( ReceivingSlip ), typeof( InventoryRule ), nsName, token, useHttps );
			defaultPackagePolicy = ((InventoryRule[])(retVal));
			return defaultPackagePolicy;
		}

		public void ClearDefaultPackagePolicyForReceivingSlip(ReceivingSlip receivingSlip, string nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearDefaultPackagePolicyForReceivingSlipById(receivingSlip.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads every policy linked to the slip, turns them into ids with BuildGuidsFromResources,
		/// and breaks all of them in one call. If the list is null or empty, no service call is
		/// made, so clearing a slip with no links costs only the read.
		/// </summary>
		public void ClearDefaultPackagePolicyForReceivingSlipById(Guid receivingSlipId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			InventoryRule[] items = this.GetDefaultPackagePolicyForReceivingSlipById( receivingSlipId, nsName, token, useHttps );
			if( (items != null) && ( items.Length > 0) ) {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackagePolicyForReceivingSlip" ), receivingSlipId, ServiceHelper.BuildGuidsFromResources( items ) );
			}
		}

		/// <summary>
		/// Turns the given rules into ids and hands them to the ById form, which decides whether
		/// anything is sent.
		/// </summary>
		public void RemoveDefaultPackagePolicyForReceivingSlip(InventoryRule[] defaultPackagePolicy, ReceivingSlip receivingSlip, string nsName, ProxySecurityToken token, bool useHttps) {
			this.RemoveDefaultPackagePolicyForReceivingSlipById( ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), receivingSlip.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlike Clear, this method breaks only the ids it is given and does not read the current
		/// links first. A null or zero-length array skips BreakAssociation, although the service is
		/// still obtained.
		/// </summary>
		public void RemoveDefaultPackagePolicyForReceivingSlipById(Guid[] defaultPackagePolicyIds, Guid receivingSlipId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			if( ( defaultPackagePolicyIds != null ) && ( defaultPackagePolicyIds.Length > 0) )  {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackagePolicyForReceivingSlip" ), receivingSlipId, defaultPackagePolicyIds);
			}
		}

		public void SetDefaultPackagePolicyForReceivingSlip(ReceivingSlip receivingSlip, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps) {
			SetDefaultPackagePolicyForReceivingSlipById(receivingSlip.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The read side returns an array, but Set clears every existing policy before forming the
		/// single new link. Example: a slip linked to three policies ends up linked to childId
		/// alone.
		/// </summary>
		public void SetDefaultPackagePolicyForReceivingSlipById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			this.ClearDefaultPackagePolicyForReceivingSlipById( parentId, nsName, token, useHttps );
			rmService.FormAssociation( EnumHelper.GetGuidForEnum( "DefaultPackagePolicyForReceivingSlip" ), parentId, new Guid[] { childId } );
		}

		/// <summary>
		/// fetchDataWith is passed through to control which data classes are loaded with each role.
		/// The result is cast to Role[] under the same runtime-type rule as the association
		/// readers.
		/// </summary>
		public Role[] GetRoleByIds(Guid[] ids, RoleDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
			BaseResource[] retVal = ServiceHelper.GetResourcesById( ids, fetchDataWith, typeof( Role ), nsName, token, useHttps );
			return ((Role[])(retVal));
		}

		/// <summary>
		/// Loads all Role resources that ServiceHelper returns for this namespace in one call, with
		/// no paging or filtering here.
		/// </summary>
		public Role[] GetAllRoles(RoleDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
			BaseResource[] retVal = ServiceHelper.GetAllResourcesOfType( typeof( Role ), fetchDataWith, nsName, token, useHttps );
			return ((Role[])(retVal));
		}

		/// <summary>
		/// Saves a role and creates it first when its Id equals Guid.Empty. Example: a new role
		/// with an empty Id is created from its name and description. The created resource's id,
		/// owner namespace, create date and creator are copied onto the same object, and then the
		/// resource data built from it is saved. A role with a non-empty Id skips creation and goes
		/// straight to SaveResource.
		/// </summary>
		public Guid SaveRole(Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			if( role.Id.Equals( Guid.Empty ) ) {
				Role item = ((Role)(ServiceHelper.CreateResource( role.Name, ((String)(role.Description)), typeof( Role ), nsName, token, useHttps )));
				// The created resource's id is put onto the caller's role through SetProtectedInfo
				// under the "_id" key, not through a property setter.
				role.SetProtectedInfo( "_id", item.Id );
				role.OwnerNSGUID = item.OwnerNSGUID;
				role.CreateDate = item.CreateDate;
				role.CreatedBy = item.CreatedBy;
			}
			ResourceData data = ServiceHelper.CreateResourceDataFromResource( role );
			// Nothing is ever added to this list, so ClassData is always replaced with a
			// zero-length DataClassData array before saving. Anything
			// CreateResourceDataFromResource had put in ClassData is overwritten.
			ArrayList classDataList = new ArrayList();
			data.ClassData = ((DataClassData[])(classDataList.ToArray( typeof( DataClassData ) )));
			// Any failure from SaveResource is rethrown as a plain Exception that names "Role" and
			// the role's id and keeps the original as InnerException. Callers that look for a
			// specific service exception must check the inner exception.
			try {
				rmService.SaveResource( data );
			}
			catch( Exception backingException ) {
				throw new Exception( String.Format( "Error saving resource: {0} - {1}", "Role", role.Id ), backingException );
			}
			// Dirty attributes are cleared only after SaveResource returns. If the save throws,
			// control never reaches this line and the flags stay set.
			role.ClearDirtyAttributes();
			// Returns the GUID held in the ResourceData built above, not a value read back from
			// the service.
			return data.ResourceGUID;
		}

		public void DeleteRole(Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			this.DeleteRoleById(role.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes by id alone. It does not check that the id is non-empty, and it does not clear
		/// the role's associations first.
		/// </summary>
		public void DeleteRoleById(Guid roleId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			rmService.DeleteResource( roleId );
		}

		public Trustee[] GetTrusteeForRole(Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetTrusteeForRoleById(role.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Lists the trustees linked to a role through "TrusteeForRole", with the same array-cast
		/// rule as the other list readers.
		/// </summary>
		public Trustee[] GetTrusteeForRoleById(Guid roleId, string nsName, ProxySecurityToken token, bool useHttps) {
			BaseResource[] retVal = ServiceHelper.GetAssociatedResourcesForParent( roleId, "TrusteeForRole", typeof( Role ), typeof( Trustee ), nsName, token, useHttps );
			return ((Trustee[])(retVal));
		}

		public void ClearTrusteeForRole(Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearTrusteeForRoleById(role.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all current trustee links in one call after reading them. With no linked
		/// trustees, no call is made.
		/// </summary>
		public void ClearTrusteeForRoleById(Guid roleId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			Trustee[] items = this.GetTrusteeForRoleById( roleId, nsName, token, useHttps );
			if( (items != null) && ( items.Length > 0) ) {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum( "TrusteeForRole" ), roleId, ServiceHelper.BuildGuidsFromResources( items ) );
			}
		}

		public void RemoveTrusteeForRole(Trustee[] trustee, Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			this.RemoveTrusteeForRoleById( ServiceHelper.BuildGuidsFromResources(trustee), role.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the given trustee ids. A null or empty array does nothing beyond obtaining
		/// the service.
		/// </summary>
		public void RemoveTrusteeForRoleById(Guid[] trusteeIds, Guid roleId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			if( ( trusteeIds != null ) && ( trusteeIds.Length > 0) )  {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum( "TrusteeForRole" ), roleId, trusteeIds);
			}
		}

		public void SetTrusteeForRole(Role role, Trustee trustee, string nsName, ProxySecurityToken token, bool useHttps) {
			SetTrusteeForRoleById(role.Id, trustee.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces all trustees with one. Example: a role linked to trustees A and B, set to C,
		/// ends up linked to C only, because the clear removes A and B first.
		/// </summary>
		public void SetTrusteeForRoleById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			this.ClearTrusteeForRoleById( parentId, nsName, token, useHttps );
			rmService.FormAssociation( EnumHelper.GetGuidForEnum( "TrusteeForRole" ), parentId, new Guid[] { childId } );
		}

		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForRole(Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetServiceDeskChangesAffectingResourceForRoleById(role.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the service-desk changes linked to the role under
		/// "ServiceDeskChangesAffectingResourceForRole". The string must match the one used by the
		/// Clear, Remove and Set methods below.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForRoleById(Guid roleId, string nsName, ProxySecurityToken token, bool useHttps) {
			BaseResource[] retVal = ServiceHelper.GetAssociatedResourcesForParent( roleId, "ServiceDeskChangesAffectingResourceForRole", typeof( Role ), typeof( ServiceDeskChange ), nsName, token, useHttps );
			return ((ServiceDeskChange[])(retVal));
		}

		public void ClearServiceDeskChangesAffectingResourceForRole(Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearServiceDeskChangesAffectingResourceForRoleById(role.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Follows the same read-then-break pattern as the trustee clear and skips the call when
		/// nothing is linked.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForRoleById(Guid roleId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			ServiceDeskChange[] items = this.GetServiceDeskChangesAffectingResourceForRoleById( roleId, nsName, token, useHttps );
			if( (items != null) && ( items.Length > 0) ) {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskChangesAffectingResourceForRole" ), roleId, ServiceHelper.BuildGuidsFromResources( items ) );
			}
		}

		public void RemoveServiceDeskChangesAffectingResourceForRole(ServiceDeskChange[] serviceDeskChangesAffectingResource, Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			this.RemoveServiceDeskChangesAffectingResourceForRoleById( ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), role.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed change ids, without reading the current links first.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForRoleById(Guid[] serviceDeskChangesAffectingResourceIds, Guid roleId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			if( ( serviceDeskChangesAffectingResourceIds != null ) && ( serviceDeskChangesAffectingResourceIds.Length > 0) )  {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskChangesAffectingResourceForRole" ), roleId, serviceDeskChangesAffectingResourceIds);
			}
		}

		public void SetServiceDeskChangesAffectingResourceForRole(Role role, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps) {
			SetServiceDeskChangesAffectingResourceForRoleById(role.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clearing first means one Set leaves the role linked to a single change, dropping any
		/// earlier ones.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForRoleById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			this.ClearServiceDeskChangesAffectingResourceForRoleById( parentId, nsName, token, useHttps );
			rmService.FormAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskChangesAffectingResourceForRole" ), parentId, new Guid[] { childId } );
		}

		public ServiceDeskProblem[] GetServiceDeskProblemsForRole(Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetServiceDeskProblemsForRoleById(role.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the problems linked to the role under "ServiceDeskProblemsForRole" and casts the
		/// array to ServiceDeskProblem[].
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForRoleById(Guid roleId, string nsName, ProxySecurityToken token, bool useHttps) {
			BaseResource[] retVal = ServiceHelper.GetAssociatedResourcesForParent( roleId, "ServiceDeskProblemsForRole", typeof( Role ), typeof( ServiceDeskProblem ), nsName, token, useHttps );
			return ((ServiceDeskProblem[])(retVal));
		}

		public void ClearServiceDeskProblemsForRole(Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearServiceDeskProblemsForRoleById(role.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sends all currently linked problem ids in one BreakAssociation call, or none when the
		/// list is null or empty.
		/// </summary>
		public void ClearServiceDeskProblemsForRoleById(Guid roleId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			ServiceDeskProblem[] items = this.GetServiceDeskProblemsForRoleById( roleId, nsName, token, useHttps );
			if( (items != null) && ( items.Length > 0) ) {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskProblemsForRole" ), roleId, ServiceHelper.BuildGuidsFromResources( items ) );
			}
		}

		public void RemoveServiceDeskProblemsForRole(ServiceDeskProblem[] serviceDeskProblems, Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			this.RemoveServiceDeskProblemsForRoleById( ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), role.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Null or empty id arrays skip the service call. Otherwise the given ids are passed as
		/// they are.
		/// </summary>
		public void RemoveServiceDeskProblemsForRoleById(Guid[] serviceDeskProblemsIds, Guid roleId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			if( ( serviceDeskProblemsIds != null ) && ( serviceDeskProblemsIds.Length > 0) )  {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskProblemsForRole" ), roleId, serviceDeskProblemsIds);
			}
		}

		public void SetServiceDeskProblemsForRole(Role role, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps) {
			SetServiceDeskProblemsForRoleById(role.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces every linked problem with childId.
		/// </summary>
		public void SetServiceDeskProblemsForRoleById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			this.ClearServiceDeskProblemsForRoleById( parentId, nsName, token, useHttps );
			rmService.FormAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskProblemsForRole" ), parentId, new Guid[] { childId } );
		}

		public InventoryRule GetIsInstalledForRole(Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetIsInstalledForRoleById(role.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// A single-valued read under "IsInstalledForRole": it returns the first linked rule, or
		/// null when the lookup array is empty.
		/// </summary>
		public InventoryRule GetIsInstalledForRoleById(Guid roleId, string nsName, ProxySecurityToken token, bool useHttps) {
			BaseResource[] retVal = ServiceHelper.GetAssociatedResourcesForParent( roleId, "IsInstalledForRole", typeof( Role ), typeof( InventoryRule ), nsName, token, useHttps );
			if( retVal.Length > 0 ) { return ((InventoryRule)(retVal[0])); }
			return null;
		}

		public void ClearIsInstalledForRole(Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearIsInstalledForRoleById(role.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the rule returned by the single-valued read, and makes no call when that
		/// read gives null.
		/// </summary>
		public void ClearIsInstalledForRoleById(Guid roleId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			InventoryRule item = this.GetIsInstalledForRoleById(roleId, nsName, token, useHttps);
			if( item != null ) {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForRole" ), roleId, new Guid[] { item.Id } );
			}
		}

		public void SetIsInstalledForRole(Role role, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
			SetIsInstalledForRoleById(role.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear runs first so that, after the call, the role's installed rule is childId.
		/// </summary>
		public void SetIsInstalledForRoleById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			this.ClearIsInstalledForRoleById( parentId, nsName, token, useHttps );
			rmService.FormAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForRole" ), parentId, new Guid[] { childId } );
		}

		public InventoryRule GetIsApplicableForRole(Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetIsApplicableForRoleById(role.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first rule linked under "IsApplicableForRole", or null when none is linked.
		/// </summary>
		public InventoryRule GetIsApplicableForRoleById(Guid roleId, string nsName, ProxySecurityToken token, bool useHttps) {
			BaseResource[] retVal = ServiceHelper.GetAssociatedResourcesForParent( roleId, "IsApplicableForRole", typeof( Role ), typeof( InventoryRule ), nsName, token, useHttps );
			if( retVal.Length > 0 ) { return ((InventoryRule)(retVal[0])); }
			return null;
		}

		public void ClearIsApplicableForRole(Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearIsApplicableForRoleById(role.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the one applicable rule and breaks its link, skipping the call when there is none.
		/// </summary>
		public void ClearIsApplicableForRoleById(Guid roleId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			InventoryRule item = this.GetIsApplicableForRoleById(roleId, nsName, token, useHttps);
			if( item != null ) {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForRole" ), roleId, new Guid[] { item.Id } );
			}
		}

		public void SetIsApplicableForRole(Role role, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
			SetIsApplicableForRoleById(role.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the applicable rule and then links childId, so the two calls act as a replace.
		/// </summary>
		public void SetIsApplicableForRoleById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			this.ClearIsApplicableForRoleById( parentId, nsName, token, useHttps );
			rmService.FormAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForRole" ), parentId, new Guid[] { childId } );
		}

		public ServiceDeskIncident[] GetServiceDeskIncidentsForRole(Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetServiceDeskIncidentsForRoleById(role.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the incidents linked under "ServiceDeskIncidentsForRole" and casts the array to
		/// ServiceDeskIncident[].
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForRoleById(Guid roleId, string nsName, ProxySecurityToken token, bool useHttps) {
			BaseResource[] retVal = ServiceHelper.GetAssociatedResourcesForParent( roleId, "ServiceDeskIncidentsForRole", typeof( Role ), typeof( ServiceDeskIncident ), nsName, token, useHttps );
			return ((ServiceDeskIncident[])(retVal));
		}

		public void ClearServiceDeskIncidentsForRole(Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearServiceDeskIncidentsForRoleById(role.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears every incident link in one call, or does nothing when none are found.
		/// </summary>
		public void ClearServiceDeskIncidentsForRoleById(Guid roleId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			ServiceDeskIncident[] items = this.GetServiceDeskIncidentsForRoleById( roleId, nsName, token, useHttps );
			if( (items != null) && ( items.Length > 0) ) {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskIncidentsForRole" ), roleId, ServiceHelper.BuildGuidsFromResources( items ) );
			}
		}

		public void RemoveServiceDeskIncidentsForRole(ServiceDeskIncident[] serviceDeskIncidents, Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			this.RemoveServiceDeskIncidentsForRoleById( ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), role.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks just the given incident ids, with no lookup of the current links.
		/// </summary>
		public void RemoveServiceDeskIncidentsForRoleById(Guid[] serviceDeskIncidentsIds, Guid roleId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			if( ( serviceDeskIncidentsIds != null ) && ( serviceDeskIncidentsIds.Length > 0) )  {
				rmService.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskIncidentsForRole" ), roleId, serviceDeskIncidentsIds);
			}
		}

		public void SetServiceDeskIncidentsForRole(Role role, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps) {
			SetServiceDeskIncidentsForRoleById(role.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces every linked incident with the single childId.
		/// </summary>
		public void SetServiceDeskIncidentsForRoleById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService rmService = ServiceHelper.GetService( nsName, token, useHttps );
			this.ClearServiceDeskIncidentsForRoleById( parentId, nsName, token, useHttps );
			rmService.FormAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskIncidentsForRole" ), parentId, new Guid[] { childId } );
		}

		public InventoryRule GetIsUpgradableForRole(Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetIsUpgradableForRoleById(role.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first rule linked under "IsUpgradableForRole", or null when none is linked;
		/// this name is distinct from the receiving-slip link at the top of the file.
		/// </summary>
		public InventoryRule GetIsUpgradableForRoleById(Guid roleId, string nsName, ProxySecurityToken token, bool useHttps) {
			BaseResource[] retVal = ServiceHelper.GetAssociatedResourcesForParent( roleId, "IsUpgradableForRole", typeof( Role ), typeof( InventoryRule ), nsName, token, useHttps );
			if( retVal.Length > 0 ) { return ((InventoryRule)(retVal[0])); }
			return null;
		}

		/// <summary>
		/// Only role.Id is read before forwarding, so a null role throws before any service work.
		/// </summary>
		public void ClearIsUpgradableForRole(Role role, string nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearIsUpgradableForRoleById(role.Id, nsName, token, useHttps);
		}
	}
}
