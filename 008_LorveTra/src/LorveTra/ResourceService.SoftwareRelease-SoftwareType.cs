/*
 * Wraps the remote resource model service with typed calls for two resource kinds: default package
 * policy links from software releases, and software types with their own records and several links
 * to service desk items and inventory rules. Every method gets a fresh `ResourceModelService`
 * proxy from `ServiceHelper.GetService` using the namespace name, security token and HTTPS flag
 * the caller passes, so no connection state is kept between calls. Links are named by strings that
 * `EnumHelper.GetGuidForEnum` turns into association GUIDs, and the same string is used for
 * reading, breaking and forming one link kind. Reads go through `ServiceHelper`, while Clear and
 * Set build on the matching Get. Each object-taking overload only pulls out `Id` values and
 * forwards to its `ById` twin.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
public partial class ResourceService {public InventoryRule[] GetDefaultPackagePolicyForSoftwareReleaseById( Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	// Asks `ServiceHelper` for every `InventoryRule` linked to the release under the association
	// name, then casts the untyped result to the rule array.
	return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( softwareReleaseId, "DefaultPackagePolicyForSoftwareRelease",typeof( SoftwareRelease ), typeof( InventoryRule ), nsName, token, useHttps );
}
/// <summary>
/// Reads `softwareRelease.Id` before anything else, so a null release fails here before any service
/// call.
/// </summary>
public void ClearDefaultPackagePolicyForSoftwareRelease( SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.ClearDefaultPackagePolicyForSoftwareReleaseById( softwareRelease.Id, nsName, token,  useHttps  );
}
/// <summary>
/// Removes every current default package policy link of the release by reading the links first and
/// then breaking them in one call.
/// </summary>
public void ClearDefaultPackagePolicyForSoftwareReleaseById( Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	// The proxy is fetched before the read, but the read below builds its own proxy through
	// `ServiceHelper`, so this one is only used for the break.
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	// Reading the current links first is what lets the break below name exact child GUIDs. For
	// example, with rules A and B linked, this yields [A, B] and both are unlinked together.
	InventoryRule[] associatedResources = this.GetDefaultPackagePolicyForSoftwareReleaseById( softwareReleaseId, nsName, token,  useHttps );
	// When the release has no such links, or the helper returns null, no break request is sent at
	// all.
	if ( associatedResources != null && associatedResources.Length > 0 )
	{
		// The association name must match the one used in the read exactly. Otherwise the GUID
		// passed here would point at a different link kind than the one just listed.
		modelService.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackagePolicyForSoftwareRelease" ), softwareReleaseId, ServiceHelper.BuildGuidsFromResources( associatedResources ) );
	}
}
/// <summary>
/// Turns the given rule objects into their GUIDs and forwards them, so only the named rules are
/// unlinked and any others stay.
/// </summary>
public void RemoveDefaultPackagePolicyForSoftwareRelease( InventoryRule[] defaultPackagePolicy, SoftwareRelease softwareRelease, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.RemoveDefaultPackagePolicyForSoftwareReleaseById( ServiceHelper.BuildGuidsFromResources( defaultPackagePolicy ), softwareRelease.Id, nsName, token,  useHttps  );
}
/// <summary>
/// Breaks only the given links. Unlike Clear, it does not read the server first, so GUIDs that are
/// not currently linked are passed on as they stand.
/// </summary>
public void RemoveDefaultPackagePolicyForSoftwareReleaseById( Guid[] defaultPackagePolicyIds, Guid softwareReleaseId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	// A null or zero-length id array ends the call quietly with no request.
	if ( defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0 )
	{
		modelService.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackagePolicyForSoftwareRelease" ), softwareReleaseId, defaultPackagePolicyIds );
	}
}
/// <summary>
/// Both arguments are dereferenced for `Id`, so neither may be null.
/// </summary>
public void SetDefaultPackagePolicyForSoftwareRelease( SoftwareRelease softwareRelease, InventoryRule defaultPackagePolicy, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.SetDefaultPackagePolicyForSoftwareReleaseById( softwareRelease.Id, defaultPackagePolicy.Id, nsName, token,  useHttps  );
}
/// <summary>
/// Set replaces rather than adds. All existing default package policy links of the parent are
/// cleared first, and only `childId` is linked afterwards.
/// </summary>
public void SetDefaultPackagePolicyForSoftwareReleaseById( Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	// The clear must come before the form. Traced: with rules A and B linked and `childId` C, the
	// clear breaks A and B, then C is formed, leaving only C.
	this.ClearDefaultPackagePolicyForSoftwareReleaseById( parentId, nsName, token, useHttps  );
	// The child is wrapped in a one-element array because `FormAssociation` takes a GUID list. If
	// this call fails, the earlier clear has already run, so the parent is left with no link of
	// this kind.
	modelService.FormAssociation( EnumHelper.GetGuidForEnum( "DefaultPackagePolicyForSoftwareRelease" ), parentId, new Guid[] {childId} );
}
/// <summary>
/// Fetches the software types whose GUIDs are listed and passes `fetchDataWith` through to choose
/// which data classes are loaded with them.
/// </summary>
public SoftwareType[] GetSoftwareTypeByIds( Guid[] ids, SoftwareTypeDataClasses[] fetchDataWith, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	return (SoftwareType[])ServiceHelper.GetResourcesById( ids, fetchDataWith, typeof( SoftwareType ), nsName, token, useHttps );
}
/// <summary>
/// Loads every resource of type `SoftwareType` visible through the given namespace and token, again
/// with the requested data classes.
/// </summary>
public SoftwareType[] GetAllSoftwareTypes( SoftwareTypeDataClasses[] fetchDataWith, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	return (SoftwareType[])ServiceHelper.GetAllResourcesOfType( typeof( SoftwareType ), fetchDataWith, nsName, token, useHttps );
}
/// <summary>
/// Persists a software type in two phases: it first creates the bare resource if the object has no
/// id yet, then sends the object's data. It returns the resource GUID from that data.
/// </summary>
public Guid SaveSoftwareType( SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	// This proxy serves only the final `SaveResource`. Creating a new resource goes through
	// `ServiceHelper`, which obtains its own connection.
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	//save the resource if necessary
	if ( softwareType.Id.Equals( Guid.Empty ) )
	{
		// A new resource is created from only the name and description. The server's copy supplies
		// the id and the audit fields that are copied back below.
		SoftwareType newSoftwareType = (SoftwareType)ServiceHelper.CreateResource( softwareType.Name, softwareType.Description, typeof( SoftwareType ), nsName, token, useHttps );
		//update the resource
		softwareType.SetProtectedInfo( "_id", newSoftwareType.Id );
		// The id is written through `SetProtectedInfo` with the `_id` key instead of a setter.
		// After this line the object counts as saved, so a retry after a later failure skips
		// creation and reuses this id.
		softwareType.OwnerNSGUID = newSoftwareType.OwnerNSGUID;
		softwareType.CreateDate = newSoftwareType.CreateDate;
		softwareType.CreatedBy = newSoftwareType.CreatedBy;
	}
	//now save the data part of the resource
	Alvovio.Workflow.Core.ResourceModelService7.ResourceData data = ServiceHelper.CreateResourceDataFromResource( softwareType );
	// The list is never filled, so `ClassData` becomes a zero-length `DataClassData` array rather
	// than null. The save therefore carries the resource fields produced by
	// `CreateResourceDataFromResource` and no data class entries.
	ArrayList dataClassList = new ArrayList();
	// `ToArray(typeof(...))` is needed to get a typed array from the non-generic `ArrayList`. A
	// plain `ToArray()` would give `object[]`, which cannot be assigned to `ClassData`.
	data.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])dataClassList.ToArray( typeof( Alvovio.Workflow.Core.ResourceModelService7.DataClassData ) );
	// Any failure of the remote save is caught and rethrown, so callers see one exception type
	// whatever the proxy threw.
	try
	{
		modelService.SaveResource( data );
	}
	catch ( Exception ex )
	{
		// The new message names the resource kind and the object's id, which is already the
		// created id if creation ran above. The original exception is kept as the inner exception.
		throw new Exception( String.Format( "Error saving resource: {0} - {1}", "SoftwareType", softwareType.Id ), ex );
	}
	// Dirty flags are reset only after a successful save, so after a failure the object still
	// reports its unsaved changes.
	softwareType.ClearDirtyAttributes();
	// The GUID is read from the data sent to the server, viewed as `ResourceDataInfo`. For a new
	// object this data was built after the created id was copied in.
	return ((Alvovio.Workflow.Core.ResourceModelService7.ResourceDataInfo)(data)).ResourceGUID;
}
/// <summary>
/// Only the id is taken from the object, and the object itself is not changed or marked deleted.
/// </summary>
public void DeleteSoftwareType( SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.DeleteSoftwareTypeById( softwareType.Id, nsName, token,  useHttps  );
}
/// <summary>
/// Deletes by GUID with one `DeleteResource` call. No link of the software type is cleared here
/// first.
/// </summary>
public void DeleteSoftwareTypeById( Guid softwareTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	modelService.DeleteResource( softwareTypeId );
}
/// <summary>
/// Convenience overload: unwraps the software type's id and returns whatever the `ById` read
/// returns.
/// </summary>
public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareType( SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	return this.GetServiceDeskChangesAffectingResourceForSoftwareTypeById( softwareType.Id, nsName, token,  useHttps );
}
public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareTypeById( Guid softwareTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	// Multi-valued link. The full array of linked `ServiceDeskChange` resources is returned as the
	// helper gives it, cast to the typed array.
	return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent( softwareTypeId, "ServiceDeskChangesAffectingResourceForSoftwareType",typeof( SoftwareType ), typeof( ServiceDeskChange ), nsName, token, useHttps );
}
public void ClearServiceDeskChangesAffectingResourceForSoftwareType( SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.ClearServiceDeskChangesAffectingResourceForSoftwareTypeById( softwareType.Id, nsName, token,  useHttps  );
}
/// <summary>
/// Follows the same read-then-break pattern as the release policy clear, here for the service desk
/// change link of a software type.
/// </summary>
public void ClearServiceDeskChangesAffectingResourceForSoftwareTypeById( Guid softwareTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	ServiceDeskChange[] associatedResources = this.GetServiceDeskChangesAffectingResourceForSoftwareTypeById( softwareTypeId, nsName, token,  useHttps );
	if ( associatedResources != null && associatedResources.Length > 0 )
	{
		modelService.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskChangesAffectingResourceForSoftwareType" ), softwareTypeId, ServiceHelper.BuildGuidsFromResources( associatedResources ) );
	}
}
/// <summary>
/// Unlinks only the listed changes. Each change object is reduced to its GUID before forwarding.
/// </summary>
public void RemoveServiceDeskChangesAffectingResourceForSoftwareType( ServiceDeskChange[] serviceDeskChangesAffectingResource, SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.RemoveServiceDeskChangesAffectingResourceForSoftwareTypeById( ServiceHelper.BuildGuidsFromResources( serviceDeskChangesAffectingResource ), softwareType.Id, nsName, token,  useHttps  );
}
/// <summary>
/// Null or empty GUID arrays are ignored, so passing no changes is a no-op and not an error.
/// </summary>
public void RemoveServiceDeskChangesAffectingResourceForSoftwareTypeById( Guid[] serviceDeskChangesAffectingResourceIds, Guid softwareTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	if ( serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0 )
	{
		modelService.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskChangesAffectingResourceForSoftwareType" ), softwareTypeId, serviceDeskChangesAffectingResourceIds );
	}
}
/// <summary>
/// Takes one change, not an array, because Set works with a single child.
/// </summary>
public void SetServiceDeskChangesAffectingResourceForSoftwareType( SoftwareType softwareType, ServiceDeskChange serviceDeskChangesAffectingResource, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.SetServiceDeskChangesAffectingResourceForSoftwareTypeById( softwareType.Id, serviceDeskChangesAffectingResource.Id, nsName, token,  useHttps  );
}
/// <summary>
/// Even though this link can hold many changes, Set leaves exactly one. Every change already linked
/// is broken before `childId` is formed.
/// </summary>
public void SetServiceDeskChangesAffectingResourceForSoftwareTypeById( Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	// Without this clear, the form below would add to the existing changes instead of replacing
	// them.
	this.ClearServiceDeskChangesAffectingResourceForSoftwareTypeById( parentId, nsName, token, useHttps  );
	modelService.FormAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskChangesAffectingResourceForSoftwareType" ), parentId, new Guid[] {childId} );
}
/// <summary>
/// Returns every service desk problem linked to the given software type, through the `ById`
/// overload.
/// </summary>
public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareType( SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	return this.GetServiceDeskProblemsForSoftwareTypeById( softwareType.Id, nsName, token,  useHttps );
}
public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareTypeById( Guid softwareTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	// The association name here is also the one that Clear, Remove and Set turn into a GUID, so
	// the four stay consistent only while the strings match.
	return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent( softwareTypeId, "ServiceDeskProblemsForSoftwareType",typeof( SoftwareType ), typeof( ServiceDeskProblem ), nsName, token, useHttps );
}
public void ClearServiceDeskProblemsForSoftwareType( SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.ClearServiceDeskProblemsForSoftwareTypeById( softwareType.Id, nsName, token,  useHttps  );
}
/// <summary>
/// Costs two remote round trips: one to list the linked problems and one to break them all.
/// </summary>
public void ClearServiceDeskProblemsForSoftwareTypeById( Guid softwareTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	ServiceDeskProblem[] associatedResources = this.GetServiceDeskProblemsForSoftwareTypeById( softwareTypeId, nsName, token,  useHttps );
	if ( associatedResources != null && associatedResources.Length > 0 )
	{
		modelService.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskProblemsForSoftwareType" ), softwareTypeId, ServiceHelper.BuildGuidsFromResources( associatedResources ) );
	}
}
/// <summary>
/// Forwards only the GUIDs of the given problems. Problems not listed keep their link.
/// </summary>
public void RemoveServiceDeskProblemsForSoftwareType( ServiceDeskProblem[] serviceDeskProblems, SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.RemoveServiceDeskProblemsForSoftwareTypeById( ServiceHelper.BuildGuidsFromResources( serviceDeskProblems ), softwareType.Id, nsName, token,  useHttps  );
}
/// <summary>
/// The break goes straight to the server with the caller's GUIDs, without checking them against the
/// current links.
/// </summary>
public void RemoveServiceDeskProblemsForSoftwareTypeById( Guid[] serviceDeskProblemsIds, Guid softwareTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	if ( serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0 )
	{
		modelService.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskProblemsForSoftwareType" ), softwareTypeId, serviceDeskProblemsIds );
	}
}
/// <summary>
/// The single problem given becomes the only linked problem once the Set completes.
/// </summary>
public void SetServiceDeskProblemsForSoftwareType( SoftwareType softwareType, ServiceDeskProblem serviceDeskProblems, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.SetServiceDeskProblemsForSoftwareTypeById( softwareType.Id, serviceDeskProblems.Id, nsName, token,  useHttps  );
}
/// <summary>
/// Clearing first and then forming gives replace semantics. For example, with problems P1 and P2
/// linked and `childId` P3, only P3 remains.
/// </summary>
public void SetServiceDeskProblemsForSoftwareTypeById( Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	this.ClearServiceDeskProblemsForSoftwareTypeById( parentId, nsName, token, useHttps  );
	modelService.FormAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskProblemsForSoftwareType" ), parentId, new Guid[] {childId} );
}
/// <summary>
/// Single-valued read: returns at most one `InventoryRule`, or null when none is linked.
/// </summary>
public InventoryRule GetIsInstalledForSoftwareType( SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	return this.GetIsInstalledForSoftwareTypeById( softwareType.Id, nsName, token,  useHttps );
}
/// <summary>
/// Wraps the list read and collapses it to one result.
/// </summary>
public InventoryRule GetIsInstalledForSoftwareTypeById( Guid softwareTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	// The helper returns an array even for this single-valued link, so it is cast before picking
	// an element.
	InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( softwareTypeId, "IsInstalledForSoftwareType",typeof( SoftwareType ), typeof( InventoryRule ), nsName, token, useHttps );
	// When several rules are linked, only the first element is returned and the rest are not
	// visible through this method.
	if ( associatedResources.Length > 0 )
		return associatedResources[0];
	// Null means no rule is linked, and the Clear method below relies on that to skip the break.
	return null;
}
public void ClearIsInstalledForSoftwareType( SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.ClearIsInstalledForSoftwareTypeById( softwareType.Id, nsName, token,  useHttps  );
}
/// <summary>
/// Breaks the link to the one rule that Get returns. With several rules linked, only the first one
/// is unlinked.
/// </summary>
public void ClearIsInstalledForSoftwareTypeById( Guid softwareTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	// Goes through the single-valued Get, so this clear never sees more than one rule.
	InventoryRule associatedResource = this.GetIsInstalledForSoftwareTypeById( softwareTypeId, nsName, token,  useHttps );
	if ( associatedResource != null )
	{
		// The one id is wrapped in an array because `BreakAssociation` takes a GUID list.
		modelService.BreakAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForSoftwareType" ), softwareTypeId, new Guid[] {associatedResource.Id} );
	}
}
public void SetIsInstalledForSoftwareType( SoftwareType softwareType, InventoryRule isInstalled, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.SetIsInstalledForSoftwareTypeById( softwareType.Id, isInstalled.Id, nsName, token,  useHttps  );
}
/// <summary>
/// Set replaces the current rule of this kind: the existing rule, if any, is unlinked before
/// `childId` is linked.
/// </summary>
public void SetIsInstalledForSoftwareTypeById( Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	// The clear must run first. Otherwise a second rule would be linked, and the Get above would
	// report whichever comes first in the helper's result.
	this.ClearIsInstalledForSoftwareTypeById( parentId, nsName, token, useHttps  );
	modelService.FormAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForSoftwareType" ), parentId, new Guid[] {childId} );
}
/// <summary>
/// Object overload. A null software type throws on `Id` before any request is made.
/// </summary>
public InventoryRule GetIsApplicableForSoftwareType( SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	return this.GetIsApplicableForSoftwareTypeById( softwareType.Id, nsName, token,  useHttps );
}
/// <summary>
/// Uses the same first-or-null reduction as the is-installed read, under its own association name.
/// </summary>
public InventoryRule GetIsApplicableForSoftwareTypeById( Guid softwareTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( softwareTypeId, "IsApplicableForSoftwareType",typeof( SoftwareType ), typeof( InventoryRule ), nsName, token, useHttps );
	if ( associatedResources.Length > 0 )
		return associatedResources[0];
	return null;
}
public void ClearIsApplicableForSoftwareType( SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.ClearIsApplicableForSoftwareTypeById( softwareType.Id, nsName, token,  useHttps  );
}
/// <summary>
/// Unlinks the rule currently returned by the is-applicable read. When the read returns null, no
/// request is sent.
/// </summary>
public void ClearIsApplicableForSoftwareTypeById( Guid softwareTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	InventoryRule associatedResource = this.GetIsApplicableForSoftwareTypeById( softwareTypeId, nsName, token,  useHttps );
	if ( associatedResource != null )
	{
		modelService.BreakAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForSoftwareType" ), softwareTypeId, new Guid[] {associatedResource.Id} );
	}
}
public void SetIsApplicableForSoftwareType( SoftwareType softwareType, InventoryRule isApplicable, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.SetIsApplicableForSoftwareTypeById( softwareType.Id, isApplicable.Id, nsName, token,  useHttps  );
}
/// <summary>
/// The sequence is clear then form. A failure in the form step leaves the type with no applicable
/// rule, because the old link is already broken.
/// </summary>
public void SetIsApplicableForSoftwareTypeById( Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	this.ClearIsApplicableForSoftwareTypeById( parentId, nsName, token, useHttps  );
	modelService.FormAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForSoftwareType" ), parentId, new Guid[] {childId} );
}
/// <summary>
/// Returns the full list of linked service desk incidents by forwarding the type's id.
/// </summary>
public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareType( SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	return this.GetServiceDeskIncidentsForSoftwareTypeById( softwareType.Id, nsName, token,  useHttps );
}
/// <summary>
/// Multi-valued incident link, returned as the helper's array without reducing it.
/// </summary>
public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareTypeById( Guid softwareTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent( softwareTypeId, "ServiceDeskIncidentsForSoftwareType",typeof( SoftwareType ), typeof( ServiceDeskIncident ), nsName, token, useHttps );
}
public void ClearServiceDeskIncidentsForSoftwareType( SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.ClearServiceDeskIncidentsForSoftwareTypeById( softwareType.Id, nsName, token,  useHttps  );
}
/// <summary>
/// Lists all linked incidents, then breaks them in one call. An empty or null list sends nothing.
/// </summary>
public void ClearServiceDeskIncidentsForSoftwareTypeById( Guid softwareTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	ServiceDeskIncident[] associatedResources = this.GetServiceDeskIncidentsForSoftwareTypeById( softwareTypeId, nsName, token,  useHttps );
	if ( associatedResources != null && associatedResources.Length > 0 )
	{
		modelService.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskIncidentsForSoftwareType" ), softwareTypeId, ServiceHelper.BuildGuidsFromResources( associatedResources ) );
	}
}
/// <summary>
/// Each incident object is reduced to its GUID, and only those incidents are unlinked.
/// </summary>
public void RemoveServiceDeskIncidentsForSoftwareType( ServiceDeskIncident[] serviceDeskIncidents, SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.RemoveServiceDeskIncidentsForSoftwareTypeById( ServiceHelper.BuildGuidsFromResources( serviceDeskIncidents ), softwareType.Id, nsName, token,  useHttps  );
}
/// <summary>
/// A null or empty id array ends the call without any request.
/// </summary>
public void RemoveServiceDeskIncidentsForSoftwareTypeById( Guid[] serviceDeskIncidentsIds, Guid softwareTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	if ( serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0 )
	{
		modelService.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskIncidentsForSoftwareType" ), softwareTypeId, serviceDeskIncidentsIds );
	}
}
/// <summary>
/// Takes a single incident, which after the call is the only one linked.
/// </summary>
public void SetServiceDeskIncidentsForSoftwareType( SoftwareType softwareType, ServiceDeskIncident serviceDeskIncidents, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.SetServiceDeskIncidentsForSoftwareTypeById( softwareType.Id, serviceDeskIncidents.Id, nsName, token,  useHttps  );
}
/// <summary>
/// The existing incidents are all cleared before the single `childId` is linked, so Set narrows the
/// list to one item.
/// </summary>
public void SetServiceDeskIncidentsForSoftwareTypeById( Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	this.ClearServiceDeskIncidentsForSoftwareTypeById( parentId, nsName, token, useHttps  );
	modelService.FormAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskIncidentsForSoftwareType" ), parentId, new Guid[] {childId} );
}
/// <summary>
/// Returns the single upgradability rule of the type, or null when none is linked.
/// </summary>
public InventoryRule GetIsUpgradableForSoftwareType( SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	return this.GetIsUpgradableForSoftwareTypeById( softwareType.Id, nsName, token,  useHttps );
}
/// <summary>
/// Picks the first `InventoryRule` from the helper's result, or gives null when the array is empty.
/// </summary>
public InventoryRule GetIsUpgradableForSoftwareTypeById( Guid softwareTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( softwareTypeId, "IsUpgradableForSoftwareType",typeof( SoftwareType ), typeof( InventoryRule ), nsName, token, useHttps );
	if ( associatedResources.Length > 0 )
		return associatedResources[0];
	return null;
}
public void ClearIsUpgradableForSoftwareType( SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.ClearIsUpgradableForSoftwareTypeById( softwareType.Id, nsName, token,  useHttps  );
}
/// <summary>
/// Unlinks the one rule found by the Get above and leaves the type without an upgradability rule.
/// </summary>
public void ClearIsUpgradableForSoftwareTypeById( Guid softwareTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	InventoryRule associatedResource = this.GetIsUpgradableForSoftwareTypeById( softwareTypeId, nsName, token,  useHttps );
	if ( associatedResource != null )
	{
		modelService.BreakAssociation( EnumHelper.GetGuidForEnum( "IsUpgradableForSoftwareType" ), softwareTypeId, new Guid[] {associatedResource.Id} );
	}
}
public void SetIsUpgradableForSoftwareType( SoftwareType softwareType, InventoryRule isUpgradable, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.SetIsUpgradableForSoftwareTypeById( softwareType.Id, isUpgradable.Id, nsName, token,  useHttps  );
}
/// <summary>
/// Same clear-then-form replacement as the other single-rule links, under the is-upgradable
/// association name.
/// </summary>
public void SetIsUpgradableForSoftwareTypeById( Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	this.ClearIsUpgradableForSoftwareTypeById( parentId, nsName, token, useHttps  );
	modelService.FormAssociation( EnumHelper.GetGuidForEnum( "IsUpgradableForSoftwareType" ), parentId, new Guid[] {childId} );
}
/// <summary>
/// Multi-valued counterpart of the release's default package policy read, keyed on a software type
/// instead of a release.
/// </summary>
public InventoryRule[] GetDefaultPackagePolicyForSoftwareType( SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	return this.GetDefaultPackagePolicyForSoftwareTypeById( softwareType.Id, nsName, token,  useHttps );
}
/// <summary>
/// The association name differs from the release version. The two link kinds are tracked separately
/// even though both point at `InventoryRule`.
/// </summary>
public InventoryRule[] GetDefaultPackagePolicyForSoftwareTypeById( Guid softwareTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( softwareTypeId, "DefaultPackagePolicyForSoftwareType",typeof( SoftwareType ), typeof( InventoryRule ), nsName, token, useHttps );
}
public void ClearDefaultPackagePolicyForSoftwareType( SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	this.ClearDefaultPackagePolicyForSoftwareTypeById( softwareType.Id, nsName, token,  useHttps  );
}
/// <summary>
/// Read-then-break over every default package policy rule of the type. The break request is skipped
/// when nothing is linked.
/// </summary>
public void ClearDefaultPackagePolicyForSoftwareTypeById( Guid softwareTypeId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	ResourceModelService modelService = ServiceHelper.GetService( nsName, token, useHttps  );
	InventoryRule[] associatedResources = this.GetDefaultPackagePolicyForSoftwareTypeById( softwareTypeId, nsName, token,  useHttps );
	if ( associatedResources != null && associatedResources.Length > 0 )
	{
		modelService.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackagePolicyForSoftwareType" ), softwareTypeId, ServiceHelper.BuildGuidsFromResources( associatedResources ) );
	}
}
/// <summary>
/// Converts the rule objects to GUIDs and forwards them with the type's id, so only the listed
/// policy rules lose their link.
/// </summary>
public void RemoveDefaultPackagePolicyForSoftwareType( InventoryRule[] defaultPackagePolicy, SoftwareType softwareType, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps  )
{
	// The argument order puts the child GUIDs first and the parent id second, the reverse of the
	// Set overloads.
	this.RemoveDefaultPackagePolicyForSoftwareTypeById( ServiceHelper.BuildGuidsFromResources( defaultPackagePolicy ), softwareType.Id, nsName, token,  useHttps  );
}
}
}
