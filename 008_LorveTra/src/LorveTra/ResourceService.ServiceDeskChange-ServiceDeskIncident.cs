/*
 * Reads and rewrites named associations between a ServiceDeskChange parent and its linked changes,
 * problems, incidents and inventory rules, and loads, saves and deletes ServiceDeskIncident
 * resources through a remote resource-model proxy. Every overload that takes an object reads its
 * Id and calls the matching ById method, which does the work. Reads go through
 * ServiceHelper.GetAssociatedResourcesForParent with an association name plus parent and child
 * types. Changes go through the proxy's BreakAssociation and FormAssociation, keyed by
 * EnumHelper.GetGuidForEnum on the same name. Set methods first clear the association and then
 * link the one given child, and the class keeps no state of its own between calls.
 */
using System;
using System.Collections;

namespace LorveTra
{
	/// <summary>
	/// Use this class to call service related methods
	/// </summary>
	public partial class ResourceService
	{

		/// <summary>
		/// Reading serviceDeskChange.Id throws NullReferenceException when serviceDeskChange is
		/// null, and this holds for every object overload here.
		/// </summary>
		public ServiceDeskChange[]  GetServiceDeskChangesAffectingResourceForServiceDeskChange( ServiceDeskChange serviceDeskChange, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									return GetServiceDeskChangesAffectingResourceForServiceDeskChangeById( serviceDeskChange.Id, nsName, token, useHttps );
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Both the parent and the child type are ServiceDeskChange, so this association links one
		/// change to other changes. Type.GetType with a namespace-qualified name and no assembly
		/// name searches only the calling assembly and mscorlib. The returned value is cast to
		/// ServiceDeskChange[], and the cast throws InvalidCastException if the helper returns an
		/// array of another element type.
		/// </summary>
		public ServiceDeskChange[]  GetServiceDeskChangesAffectingResourceForServiceDeskChangeById( Guid serviceDeskChangeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									return (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent( serviceDeskChangeId, "ServiceDeskChangesAffectingResourceForServiceDeskChange", Type.GetType("LorveTra.ServiceDeskChange"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps );
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Removes every current child of this association from the given change, using the
		/// change's Id.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForServiceDeskChange( ServiceDeskChange serviceDeskChange, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			ClearServiceDeskChangesAffectingResourceForServiceDeskChangeById( serviceDeskChange.Id, nsName, token, useHttps );
		}

		/// <summary>
		/// Reads the current children first so it can pass their ids to BreakAssociation. Only that
		/// read decides what gets unlinked.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForServiceDeskChangeById( Guid serviceDeskChangeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
									// The read fetches its own proxy through ServiceHelper. The
									// proxy obtained just above is used only for the break call.
									ServiceDeskChange[] associatedResources = GetServiceDeskChangesAffectingResourceForServiceDeskChangeById( serviceDeskChangeId, nsName, token, useHttps );
									// A null or empty result skips the remote call, so clearing a
									// change that has no linked changes sends nothing. For
									// example, three linked changes give three ids and one
									// BreakAssociation call.
									if( associatedResources != null && associatedResources.Length > 0 )
									{
										// The enum name must be the same string the Get method
										// passes to ServiceHelper. Otherwise the code would read
										// one association and break links in a different one.
										proxy.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskChangesAffectingResourceForServiceDeskChange" ), serviceDeskChangeId, ServiceHelper.BuildGuidsFromResources(associatedResources) );
									}
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Lets a caller unlink specific changes without reading the association first.
		/// ServiceHelper.BuildGuidsFromResources turns the objects into ids.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForServiceDeskChange( ServiceDeskChange[] serviceDeskChangesAffectingResource, ServiceDeskChange serviceDeskChange, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			RemoveServiceDeskChangesAffectingResourceForServiceDeskChangeById( ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), serviceDeskChange.Id, nsName, token, useHttps );
		}

		/// <summary>
		/// Unlike Clear, this does not read the current links. The given ids go to the proxy as
		/// they are, so ids that are not linked are still sent.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForServiceDeskChangeById( Guid[] serviceDeskChangesAffectingResourceIds, Guid serviceDeskChangeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
									// A null or zero-length id array returns without any remote
									// call.
									if( serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0 )
									{
										proxy.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskChangesAffectingResourceForServiceDeskChange" ), serviceDeskChangeId, serviceDeskChangesAffectingResourceIds );
									}
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// The second argument is the single child that will remain linked after the call.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForServiceDeskChange( ServiceDeskChange serviceDeskChange, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			SetServiceDeskChangesAffectingResourceForServiceDeskChangeById( serviceDeskChange.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps );
		}

		/// <summary>
		/// parentId is the change and childId is the resource to link. The two Guids have the same
		/// type, so swapping them compiles but links in the wrong direction.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForServiceDeskChangeById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
									// Clearing before forming replaces the association. Example:
									// with changes A and B linked, Set with C breaks A and B and
									// then links only C.
									ClearServiceDeskChangesAffectingResourceForServiceDeskChangeById( parentId, nsName, token, useHttps);
									// FormAssociation receives a one-element array, so each Set
									// call adds exactly one link.
									proxy.FormAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskChangesAffectingResourceForServiceDeskChange" ), parentId, new Guid[] { childId} );
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Returns the problems linked to this change.
		/// </summary>
		public ServiceDeskProblem[]  GetServiceDeskProblemsForServiceDeskChange( ServiceDeskChange serviceDeskChange, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									return GetServiceDeskProblemsForServiceDeskChangeById( serviceDeskChange.Id, nsName, token, useHttps );
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// The parent type is ServiceDeskChange and the child type is ServiceDeskProblem. The
		/// string "ServiceDeskProblemsForServiceDeskChange" also keys the Clear, Remove and Set
		/// methods below.
		/// </summary>
		public ServiceDeskProblem[]  GetServiceDeskProblemsForServiceDeskChangeById( Guid serviceDeskChangeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									return (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent( serviceDeskChangeId, "ServiceDeskProblemsForServiceDeskChange", Type.GetType("LorveTra.ServiceDeskChange"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps );
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Unlinks all problems from the given change. The problems themselves are not deleted.
		/// </summary>
		public void ClearServiceDeskProblemsForServiceDeskChange( ServiceDeskChange serviceDeskChange, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			ClearServiceDeskProblemsForServiceDeskChangeById( serviceDeskChange.Id, nsName, token, useHttps );
		}

		/// <summary>
		/// Same read-then-break sequence as the change-to-change Clear, applied to the problems
		/// association.
		/// </summary>
		public void ClearServiceDeskProblemsForServiceDeskChangeById( Guid serviceDeskChangeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
									// This read decides which problem ids are unlinked.
									ServiceDeskProblem[] associatedResources = GetServiceDeskProblemsForServiceDeskChangeById( serviceDeskChangeId, nsName, token, useHttps );
									// Nothing is sent when the change has no problems or the read
									// returns null.
									if( associatedResources != null && associatedResources.Length > 0 )
									{
										// All problem ids go in one BreakAssociation call.
										proxy.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskProblemsForServiceDeskChange" ), serviceDeskChangeId, ServiceHelper.BuildGuidsFromResources(associatedResources) );
									}
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Converts the problem objects to ids with BuildGuidsFromResources before delegating.
		/// </summary>
		public void RemoveServiceDeskProblemsForServiceDeskChange( ServiceDeskProblem[] serviceDeskProblems, ServiceDeskChange serviceDeskChange, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			RemoveServiceDeskProblemsForServiceDeskChangeById( ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), serviceDeskChange.Id, nsName, token, useHttps );
		}

		/// <summary>
		/// Breaks only the listed problem links and leaves the others in place.
		/// </summary>
		public void RemoveServiceDeskProblemsForServiceDeskChangeById( Guid[] serviceDeskProblemsIds, Guid serviceDeskChangeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
									// Guard against a null or empty list, which would otherwise
									// reach the proxy.
									if( serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0 )
									{
										proxy.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskProblemsForServiceDeskChange" ), serviceDeskChangeId, serviceDeskProblemsIds );
									}
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Replaces all problem links of the change with the one problem given.
		/// </summary>
		public void SetServiceDeskProblemsForServiceDeskChange( ServiceDeskChange serviceDeskChange, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			SetServiceDeskProblemsForServiceDeskChangeById( serviceDeskChange.Id, serviceDeskProblems.Id, nsName, token, useHttps );
		}

		/// <summary>
		/// Costs three remote steps: a read, a break when something was linked, and a form.
		/// </summary>
		public void SetServiceDeskProblemsForServiceDeskChangeById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
									// After this clear, the form call below leaves the change with
									// one problem linked, as far as the read saw.
									ClearServiceDeskProblemsForServiceDeskChangeById( parentId, nsName, token, useHttps);
									proxy.FormAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskProblemsForServiceDeskChange" ), parentId, new Guid[] { childId} );
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Returns a single InventoryRule, or null, for the IsInstalled association of the change.
		/// </summary>
		public InventoryRule GetIsInstalledForServiceDeskChange( ServiceDeskChange serviceDeskChange, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
								return GetIsInstalledForServiceDeskChangeById( serviceDeskChange.Id, nsName, token, useHttps );
							/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// The association is read as an array and reduced to at most one item.
		/// </summary>
		public InventoryRule GetIsInstalledForServiceDeskChangeById( Guid serviceDeskChangeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
								InventoryRule[] assocResources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent( serviceDeskChangeId, "IsInstalledForServiceDeskChange", Type.GetType("LorveTra.ServiceDeskChange"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps );
								// The first element is returned. Example: a read with two rules
								// returns index 0 only, and an empty read returns null. The Length
								// check runs without a null check, so a null array from the helper
								// would throw here.
								if ( assocResources.Length > 0 )	
									return assocResources[0];
								else
									return null;
							/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Unlinks the IsInstalled rule from the given change.
		/// </summary>
		public void ClearIsInstalledForServiceDeskChange( ServiceDeskChange serviceDeskChange, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			ClearIsInstalledForServiceDeskChangeById( serviceDeskChange.Id, nsName, token, useHttps );
		}

		/// <summary>
		/// Only the rule returned by the Get method is unlinked. If several rules are linked, only
		/// the first is broken.
		/// </summary>
		public void ClearIsInstalledForServiceDeskChangeById( Guid serviceDeskChangeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
								Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
								// Uses the Get method's first-or-null result as the single
								// candidate to unlink.
								InventoryRule assocResource = GetIsInstalledForServiceDeskChangeById( serviceDeskChangeId, nsName, token, useHttps );
								// A null result means nothing is linked, so no remote call is
								// made.
								if (assocResource != null)
									proxy.BreakAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForServiceDeskChange" ), serviceDeskChangeId, new Guid[] {assocResource.Id} );
							/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// isInstalled must be non-null, because its Id is read before delegating.
		/// </summary>
		public void SetIsInstalledForServiceDeskChange( ServiceDeskChange serviceDeskChange, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			SetIsInstalledForServiceDeskChangeById( serviceDeskChange.Id, isInstalled.Id, nsName, token, useHttps );
		}

		/// <summary>
		/// Clears the current IsInstalled rule, then links childId.
		/// </summary>
		public void SetIsInstalledForServiceDeskChangeById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
								Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
								// Clearing first keeps the association at one rule when it held at
								// most one before.
								ClearIsInstalledForServiceDeskChangeById( parentId, nsName, token, useHttps);
								// Links the new rule under the IsInstalled enum guid.
								proxy.FormAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForServiceDeskChange" ), parentId, new Guid[] { childId} );
							/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}
		/// <summary>
		/// Same single-value pattern as IsInstalled, applied to the IsApplicable association.
		/// </summary>
		public InventoryRule GetIsApplicableForServiceDeskChange( ServiceDeskChange serviceDeskChange, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
								return GetIsApplicableForServiceDeskChangeById( serviceDeskChange.Id, nsName, token, useHttps );
							/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// The parent is a ServiceDeskChange and the child an InventoryRule, under the name
		/// "IsApplicableForServiceDeskChange".
		/// </summary>
		public InventoryRule GetIsApplicableForServiceDeskChangeById( Guid serviceDeskChangeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
								InventoryRule[] assocResources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent( serviceDeskChangeId, "IsApplicableForServiceDeskChange", Type.GetType("LorveTra.ServiceDeskChange"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps );
								// Returns the first rule or null, as in the IsInstalled read.
								if ( assocResources.Length > 0 )	
									return assocResources[0];
								else
									return null;
							/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Unlinks the IsApplicable rule of the given change.
		/// </summary>
		public void ClearIsApplicableForServiceDeskChange( ServiceDeskChange serviceDeskChange, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			ClearIsApplicableForServiceDeskChangeById( serviceDeskChange.Id, nsName, token, useHttps );
		}

		/// <summary>
		/// Reads the current rule, then breaks it if one exists.
		/// </summary>
		public void ClearIsApplicableForServiceDeskChangeById( Guid serviceDeskChangeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
								Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
								// The first-or-null result decides which single rule is unlinked.
								InventoryRule assocResource = GetIsApplicableForServiceDeskChangeById( serviceDeskChangeId, nsName, token, useHttps );
								// A missing rule makes this a no-op with no proxy call.
								if (assocResource != null)
									proxy.BreakAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForServiceDeskChange" ), serviceDeskChangeId, new Guid[] {assocResource.Id} );
							/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Both objects must be non-null, because the Id of each is read.
		/// </summary>
		public void SetIsApplicableForServiceDeskChange( ServiceDeskChange serviceDeskChange, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			SetIsApplicableForServiceDeskChangeById( serviceDeskChange.Id, isApplicable.Id, nsName, token, useHttps );
		}

		/// <summary>
		/// Replace semantics: clear the existing IsApplicable rule, then link childId.
		/// </summary>
		public void SetIsApplicableForServiceDeskChangeById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
								Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
								// Must run before FormAssociation, or the old rule would stay
								// linked next to the new one.
								ClearIsApplicableForServiceDeskChangeById( parentId, nsName, token, useHttps);
								// Forms the single link for the new rule.
								proxy.FormAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForServiceDeskChange" ), parentId, new Guid[] { childId} );
							/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}
		/// <summary>
		/// Returns the incidents linked to this change.
		/// </summary>
		public ServiceDeskIncident[]  GetServiceDeskIncidentsForServiceDeskChange( ServiceDeskChange serviceDeskChange, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									return GetServiceDeskIncidentsForServiceDeskChangeById( serviceDeskChange.Id, nsName, token, useHttps );
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// The parent type is ServiceDeskChange and the child type is ServiceDeskIncident. The
		/// association name must match the one passed to GetGuidForEnum in the methods that follow.
		/// </summary>
		public ServiceDeskIncident[]  GetServiceDeskIncidentsForServiceDeskChangeById( Guid serviceDeskChangeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									return (ServiceDeskIncident[]) ServiceHelper.GetAssociatedResourcesForParent( serviceDeskChangeId, "ServiceDeskIncidentsForServiceDeskChange", Type.GetType("LorveTra.ServiceDeskChange"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps );
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Unlinks every incident from the given change.
		/// </summary>
		public void ClearServiceDeskIncidentsForServiceDeskChange( ServiceDeskChange serviceDeskChange, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			ClearServiceDeskIncidentsForServiceDeskChangeById( serviceDeskChange.Id, nsName, token, useHttps );
		}

		/// <summary>
		/// Reads the linked incidents, then breaks all of them in one call.
		/// </summary>
		public void ClearServiceDeskIncidentsForServiceDeskChangeById( Guid serviceDeskChangeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
									// The proxy above is not used for this read, which goes
									// through ServiceHelper again.
									ServiceDeskIncident[] associatedResources = GetServiceDeskIncidentsForServiceDeskChangeById( serviceDeskChangeId, nsName, token, useHttps );
									// No incidents, or a null read, means no BreakAssociation
									// call.
									if( associatedResources != null && associatedResources.Length > 0 )
									{
										// The ids come from the objects just read, so only links
										// that existed at read time are broken.
										proxy.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskIncidentsForServiceDeskChange" ), serviceDeskChangeId, ServiceHelper.BuildGuidsFromResources(associatedResources) );
									}
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Converts the incidents to ids before delegating.
		/// </summary>
		public void RemoveServiceDeskIncidentsForServiceDeskChange( ServiceDeskIncident[] serviceDeskIncidents, ServiceDeskChange serviceDeskChange, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			RemoveServiceDeskIncidentsForServiceDeskChangeById( ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), serviceDeskChange.Id, nsName, token, useHttps );
		}

		/// <summary>
		/// Breaks only the given incident links and skips the read.
		/// </summary>
		public void RemoveServiceDeskIncidentsForServiceDeskChangeById( Guid[] serviceDeskIncidentsIds, Guid serviceDeskChangeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
									// A null or empty id array ends the method without a remote
									// call.
									if( serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0 )
									{
										proxy.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskIncidentsForServiceDeskChange" ), serviceDeskChangeId, serviceDeskIncidentsIds );
									}
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Replaces every incident link of the change with the single incident given.
		/// </summary>
		public void SetServiceDeskIncidentsForServiceDeskChange( ServiceDeskChange serviceDeskChange, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			SetServiceDeskIncidentsForServiceDeskChangeById( serviceDeskChange.Id, serviceDeskIncidents.Id, nsName, token, useHttps );
		}

		/// <summary>
		/// Example: incidents I1 and I2 linked, Set with I3 leaves only I3 linked.
		/// </summary>
		public void SetServiceDeskIncidentsForServiceDeskChangeById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
									// The clear must come first, because FormAssociation only adds
									// links.
									ClearServiceDeskIncidentsForServiceDeskChangeById( parentId, nsName, token, useHttps);
									// Adds the one-child link.
									proxy.FormAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskIncidentsForServiceDeskChange" ), parentId, new Guid[] { childId} );
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Single-value read of the IsUpgradable association, delegating to the ById form.
		/// </summary>
		public InventoryRule GetIsUpgradableForServiceDeskChange( ServiceDeskChange serviceDeskChange, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
								return GetIsUpgradableForServiceDeskChangeById( serviceDeskChange.Id, nsName, token, useHttps );
							/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Reads InventoryRule children under "IsUpgradableForServiceDeskChange" and keeps at most
		/// one.
		/// </summary>
		public InventoryRule GetIsUpgradableForServiceDeskChangeById( Guid serviceDeskChangeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
								InventoryRule[] assocResources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent( serviceDeskChangeId, "IsUpgradableForServiceDeskChange", Type.GetType("LorveTra.ServiceDeskChange"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps );
								// An empty array gives null, otherwise element 0.
								if ( assocResources.Length > 0 )	
									return assocResources[0];
								else
									return null;
							/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Unlinks the IsUpgradable rule from the given change.
		/// </summary>
		public void ClearIsUpgradableForServiceDeskChange( ServiceDeskChange serviceDeskChange, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			ClearIsUpgradableForServiceDeskChangeById( serviceDeskChange.Id, nsName, token, useHttps );
		}

		/// <summary>
		/// Read-then-break for the single IsUpgradable rule.
		/// </summary>
		public void ClearIsUpgradableForServiceDeskChangeById( Guid serviceDeskChangeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
								Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
								// Only this first-or-null rule is considered for unlinking.
								InventoryRule assocResource = GetIsUpgradableForServiceDeskChangeById( serviceDeskChangeId, nsName, token, useHttps );
								// Breaks the link only when a rule was found.
								if (assocResource != null)
									proxy.BreakAssociation( EnumHelper.GetGuidForEnum( "IsUpgradableForServiceDeskChange" ), serviceDeskChangeId, new Guid[] {assocResource.Id} );
							/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// isUpgradable is the rule to link, and its Id is read before delegating.
		/// </summary>
		public void SetIsUpgradableForServiceDeskChange( ServiceDeskChange serviceDeskChange, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			SetIsUpgradableForServiceDeskChangeById( serviceDeskChange.Id, isUpgradable.Id, nsName, token, useHttps );
		}

		/// <summary>
		/// Clear, then form, so the change ends with childId as its IsUpgradable rule.
		/// </summary>
		public void SetIsUpgradableForServiceDeskChangeById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
								Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
								// Removes the previous rule before the new link is formed.
								ClearIsUpgradableForServiceDeskChangeById( parentId, nsName, token, useHttps);
								// Forms the link to the new rule.
								proxy.FormAssociation( EnumHelper.GetGuidForEnum( "IsUpgradableForServiceDeskChange" ), parentId, new Guid[] { childId} );
							/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}
		/// <summary>
		/// Unlike the Is* associations, this one is read as a full InventoryRule array, not reduced
		/// to one item.
		/// </summary>
		public InventoryRule[]  GetDefaultPackagePolicyForServiceDeskChange( ServiceDeskChange serviceDeskChange, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									return GetDefaultPackagePolicyForServiceDeskChangeById( serviceDeskChange.Id, nsName, token, useHttps );
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// The cast array is returned as is, with no first-or-null step.
		/// </summary>
		public InventoryRule[]  GetDefaultPackagePolicyForServiceDeskChangeById( Guid serviceDeskChangeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent( serviceDeskChangeId, "DefaultPackagePolicyForServiceDeskChange", Type.GetType("LorveTra.ServiceDeskChange"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps );
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Unlinks every default package policy rule from the change.
		/// </summary>
		public void ClearDefaultPackagePolicyForServiceDeskChange( ServiceDeskChange serviceDeskChange, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			ClearDefaultPackagePolicyForServiceDeskChangeById( serviceDeskChange.Id, nsName, token, useHttps );
		}

		/// <summary>
		/// Reads all linked rules and breaks them together.
		/// </summary>
		public void ClearDefaultPackagePolicyForServiceDeskChangeById( Guid serviceDeskChangeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
									// This read decides which rules are unlinked.
									InventoryRule[] associatedResources = GetDefaultPackagePolicyForServiceDeskChangeById( serviceDeskChangeId, nsName, token, useHttps );
									// Nothing is sent when no rule is linked or the read returns
									// null.
									if( associatedResources != null && associatedResources.Length > 0 )
									{
										// Builds the id array from the rules read just above.
										proxy.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackagePolicyForServiceDeskChange" ), serviceDeskChangeId, ServiceHelper.BuildGuidsFromResources(associatedResources) );
									}
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Turns the given rules into ids, then breaks only those links.
		/// </summary>
		public void RemoveDefaultPackagePolicyForServiceDeskChange( InventoryRule[] defaultPackagePolicy, ServiceDeskChange serviceDeskChange, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			RemoveDefaultPackagePolicyForServiceDeskChangeById( ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), serviceDeskChange.Id, nsName, token, useHttps );
		}

		/// <summary>
		/// The ids are passed to the proxy without checking whether they are currently linked.
		/// </summary>
		public void RemoveDefaultPackagePolicyForServiceDeskChangeById( Guid[] defaultPackagePolicyIds, Guid serviceDeskChangeId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
									// Skips the proxy for null or empty input.
									if( defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0 )
									{
										proxy.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackagePolicyForServiceDeskChange" ), serviceDeskChangeId, defaultPackagePolicyIds );
									}
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Although the association holds many rules, Set links exactly one, replacing the others.
		/// </summary>
		public void SetDefaultPackagePolicyForServiceDeskChange( ServiceDeskChange serviceDeskChange, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			SetDefaultPackagePolicyForServiceDeskChangeById( serviceDeskChange.Id, defaultPackagePolicy.Id, nsName, token, useHttps );
		}

		/// <summary>
		/// Example: rules R1, R2 and R3 linked, Set with R4 leaves only R4.
		/// </summary>
		public void SetDefaultPackagePolicyForServiceDeskChangeById( Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
									// Removes all current rules first.
									ClearDefaultPackagePolicyForServiceDeskChangeById( parentId, nsName, token, useHttps);
									// Then links the single new rule.
									proxy.FormAssociation( EnumHelper.GetGuidForEnum( "DefaultPackagePolicyForServiceDeskChange" ), parentId, new Guid[] { childId} );
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// ids selects the incidents and fetchDataWith the data classes to load with them. Both are
		/// handed to ServiceHelper.GetResourcesById and the result is cast to
		/// ServiceDeskIncident[].
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentByIds( Guid[] ids , ServiceDeskIncidentDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									return (ServiceDeskIncident[]) ServiceHelper.GetResourcesById( ids, fetchDataWith, Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps );
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Loads every ServiceDeskIncident visible through the proxy for nsName and token, with the
		/// data classes named in fetchDataWith.
		/// </summary>
		public ServiceDeskIncident[] GetAllServiceDeskIncidents( ServiceDeskIncidentDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									return (ServiceDeskIncident[]) ServiceHelper.GetAllResourcesOfType( Type.GetType("LorveTra.ServiceDeskIncident"), fetchDataWith, nsName, token, useHttps );
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Creates the incident remotely when its Id is Guid.Empty, then saves its resource data
		/// and returns the resource guid.
		/// </summary>
		public Guid SaveServiceDeskIncident( ServiceDeskIncident serviceDeskIncident, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
									// Records whether this call created the resource.
									bool isNew = false;
									// Guid.Empty marks an incident that does not yet exist
									// remotely. Any other Id is treated as an existing resource
									// and goes straight to the save.
									if( serviceDeskIncident.Id.Equals( Guid.Empty ) )
									{
										isNew = true;
										// Only Name and Description are sent at creation, and the
										// created resource supplies the id and audit fields.
										ServiceDeskIncident newServiceDeskIncident = (ServiceDeskIncident) ServiceHelper.CreateResource( serviceDeskIncident.Name, serviceDeskIncident.Description, Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps );
										// The id from the created resource is written into the
										// caller's object through SetProtectedInfo under the key
										// "_id".
										serviceDeskIncident.SetProtectedInfo("_id", newServiceDeskIncident.Id);
										// The owner guid, creation date and creator are copied
										// from the created resource, so the resource data built
										// below carries them.
										serviceDeskIncident.OwnerNSGUID = newServiceDeskIncident.OwnerNSGUID;
										serviceDeskIncident.CreateDate = newServiceDeskIncident.CreateDate;
										serviceDeskIncident.CreatedBy = newServiceDeskIncident.CreatedBy;
									}

									// Built after the copies above, so a new incident's data
									// carries the id and audit fields from creation.
									Alvovio.Workflow.Core.ResourceModelService7.ResourceData serviceDeskIncidentData = ServiceHelper.CreateResourceDataFromResource( serviceDeskIncident );

 									ArrayList list = new ArrayList();
 									ArrayList clearList = new ArrayList();
 									serviceDeskIncidentData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[]) list.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));

									// Any failure of SaveResource is rethrown as a new Exception
									// with the type name and id in its message, and the original
									// kept as the inner exception.
									try
									{
										// For a new incident the resource was already created at
										// creation time. A failure here leaves that creation in
										// place, because nothing in this method deletes it.
										proxy.SaveResource( serviceDeskIncidentData );
									}
									catch (Exception e)
									{
										// Example message: "Error saving resource:
										// ServiceDeskIncident - " followed by the incident's Id.
										throw new Exception( String.Format( "Error saving resource: {0} - {1}" , "ServiceDeskIncident" , serviceDeskIncident.Id ) , e);
									}
									
										// Reached only after a successful save, so a failed save
										// leaves the dirty attributes marked.
										serviceDeskIncident.ClearDirtyAttributes();

									if( isNew )
									{
										new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
									}
									// Returns the ResourceGUID of the data sent, which for a new
									// incident comes from the created resource.
									return serviceDeskIncidentData.ResourceGUID;
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// Reads the incident's Id and delegates, so a null incident throws NullReferenceException.
		/// </summary>
		public void DeleteServiceDeskIncident( ServiceDeskIncident serviceDeskIncident, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									DeleteServiceDeskIncidentById( serviceDeskIncident.Id, nsName, token, useHttps );
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}

		/// <summary>
		/// The id goes to DeleteResource unchecked, and Guid.Empty or an unknown id reaches the
		/// proxy as is.
		/// </summary>
		public void DeleteServiceDeskIncidentById( Guid serviceDeskIncidentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService( nsName, token, useHttps );
									// Deletes through the proxy obtained for nsName, token and
									// useHttps.
									proxy.DeleteResource( serviceDeskIncidentId );
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}
		/// <summary>
		/// Starts the associations whose parent is a ServiceDeskIncident, delegating with the
		/// incident's Id in the same way as the change-parent reads above.
		/// </summary>
		public ServiceDeskChange[]  GetServiceDeskChangesAffectingResourceForServiceDeskIncident( ServiceDeskIncident serviceDeskIncident, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps )
		{
			/*Begin-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
			
									return GetServiceDeskChangesAffectingResourceForServiceDeskIncidentById( serviceDeskIncident.Id, nsName, token, useHttps );
								/*End-Not-Carriage-Return-Line-Feed-Find-Or-Replace-On-This-File*/
		}
	}
}
