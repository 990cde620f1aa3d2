/*
 * Manages the links between a patch software update package resource and its related problems,
 * incidents and inventory rules through a remote resource model service, and also fetches
 * peripherals. Each link type is named by a string that EnumHelper turns into the Guid the service
 * uses as the association id. Each link type has a Get that reads linked resources through
 * ServiceHelper, a Clear that breaks the links its Get returns, and a Set that clears before
 * forming one new link; the many-valued ones also have a Remove that breaks only the ids given.
 * Overloads taking objects just pass each object's Id on to the ById variant.
 */
using System;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	public partial class ResourceService
	{
		
		/// <summary>
		/// Breaks every problem link the package currently has. It first reads the current links,
		/// because BreakAssociation needs explicit child ids. When nothing is linked, no break call
		/// is sent.
		/// </summary>
		public void ClearServiceDeskProblemsForPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId,string nsName, ProxySecurityToken token,bool useHttps)
		{
			// A proxy is built from the namespace name, token and HTTPS flag. It is made before
			// the lookup, so it is created even when there is nothing to break.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskProblem[] resources = GetServiceDeskProblemsForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResourceId,nsName, token, useHttps);
			if (resources != null && resources.Length > 0)
			{
				svc.BreakAssociation((Guid)EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPatchSoftwareUpdatePackageResource"),patchSoftwareUpdatePackageResourceId,ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		
		/// <summary>
		/// Turns the given problems into their ids and removes only those links. Other linked
		/// problems stay in place.
		/// </summary>
		public void RemoveServiceDeskProblemsForPatchSoftwareUpdatePackageResource(ServiceDeskProblem[] serviceDeskProblems, PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource,string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskProblemsForPatchSoftwareUpdatePackageResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems),patchSoftwareUpdatePackageResource.Id, nsName,token,useHttps);
		}
		
		
		/// <summary>
		/// Breaks the links from the package to the listed problem ids, without first checking
		/// which ids are actually linked.
		/// </summary>
		public void RemoveServiceDeskProblemsForPatchSoftwareUpdatePackageResourceById(Guid[] serviceDeskProblemsIds,Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id array sends no request, so an empty Remove does nothing.
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				svc.BreakAssociation((Guid)EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPatchSoftwareUpdatePackageResource"),patchSoftwareUpdatePackageResourceId,serviceDeskProblemsIds);
			}
		}
		
		
		/// <summary>
		/// Replaces every problem link of the package with one link to the given problem, by
		/// passing both Ids to the ById variant.
		/// </summary>
		public void SetServiceDeskProblemsForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource,ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, serviceDeskProblems.Id, nsName, token,useHttps);
		}
		
		
		/// <summary>
		/// Makes the given child the package's only linked problem. For example, if the package is
		/// linked to problems A and B, setting C breaks A and B and then forms C, so the result is
		/// {C}.
		/// </summary>
		public void SetServiceDeskProblemsForPatchSoftwareUpdatePackageResourceById(Guid parentId,Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing has to come before forming. If the order were reversed, the link just
			// formed would be among those read and broken by the clear.
			this.ClearServiceDeskProblemsForPatchSoftwareUpdatePackageResourceById(parentId, nsName, token,useHttps);
			
			// The new link is sent as a one-element array, because FormAssociation takes an array
			// of child ids.
			svc.FormAssociation((Guid)EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPatchSoftwareUpdatePackageResource"), parentId, new Guid[] { childId });
		}
		
		/// <summary>
		/// Returns the single "is installed" rule by passing the package Id on.
		/// </summary>
		public InventoryRule GetIsInstalledForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Reads every rule linked under this association and returns only the first one, or null
		/// when none is linked.
		/// </summary>
		public InventoryRule GetIsInstalledForPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
	 		InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdatePackageResourceId, "IsInstalledForPatchSoftwareUpdatePackageResource", typeof(PatchSoftwareUpdatePackageResource), typeof(InventoryRule), nsName, token, useHttps);
            // When the lookup returns more than one rule, only element 0 is returned and the rest
            // are ignored.
            if(resources.Length>0)
            {
                return (InventoryRule)resources[0];
            }
            else
            {
                return null;
            }
		}
		
		
		/// <summary>
		/// Removes the "is installed" rule link of the package given as an object.
		/// </summary>
		public void ClearIsInstalledForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Breaks the link to the "is installed" rule that the matching Get returns, if there is
		/// one. Because that Get yields at most one rule, at most one link is broken per call.
		/// </summary>
		public void ClearIsInstalledForPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId,string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule associatedResource = (InventoryRule)GetIsInstalledForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResourceId, nsName, token, useHttps);
			// A null result means no rule is linked, so no break call is sent.
			if (associatedResource != null)
			{
				svc.BreakAssociation((Guid)EnumHelper.GetGuidForEnum("IsInstalledForPatchSoftwareUpdatePackageResource"), patchSoftwareUpdatePackageResourceId, new Guid[] { associatedResource.Id });
			}
		}
		
		
		/// <summary>
		/// Makes the given rule the package's "is installed" rule.
		/// </summary>
		public void SetIsInstalledForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, isInstalled.Id,nsName,token,useHttps);
		}
		
		
		/// <summary>
		/// Clears the existing "is installed" link, then forms one to childId. After this call, the
		/// Get returns this rule if no other link remains.
		/// </summary>
		public void SetIsInstalledForPatchSoftwareUpdatePackageResourceById(Guid parentId, Guid childId,string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// This clear must run before FormAssociation, or the new link could be the one that
			// gets broken.
			this.ClearIsInstalledForPatchSoftwareUpdatePackageResourceById(parentId, nsName, token, useHttps);

			svc.FormAssociation((Guid)EnumHelper.GetGuidForEnum("IsInstalledForPatchSoftwareUpdatePackageResource"), parentId, new Guid[] { childId });
		}
		
		/// <summary>
		/// Returns the single "is applicable" rule by passing the package Id on.
		/// </summary>
		public InventoryRule GetIsApplicableForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Reads every linked "is applicable" rule and returns only element 0, or null when the
		/// result is empty.
		/// </summary>
		public InventoryRule GetIsApplicableForPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
	 		InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdatePackageResourceId, "IsApplicableForPatchSoftwareUpdatePackageResource", typeof(PatchSoftwareUpdatePackageResource), typeof(InventoryRule), nsName, token, useHttps);
            if(resources.Length>0)
            {
                return (InventoryRule)resources[0];
            }
            else
            {
                return null;
            }
		}
		
		
		/// <summary>
		/// Removes the "is applicable" rule link of the package given as an object.
		/// </summary>
		public void ClearIsApplicableForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Breaks the link to whichever "is applicable" rule the Get returns. This is at most one
		/// link, and nothing is sent when there is none.
		/// </summary>
		public void ClearIsApplicableForPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId,string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule associatedResource = (InventoryRule)GetIsApplicableForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResourceId, nsName, token, useHttps);
			if (associatedResource != null)
			{
				svc.BreakAssociation((Guid)EnumHelper.GetGuidForEnum("IsApplicableForPatchSoftwareUpdatePackageResource"), patchSoftwareUpdatePackageResourceId, new Guid[] { associatedResource.Id });
			}
		}
		
		
		/// <summary>
		/// Makes the given rule the package's "is applicable" rule.
		/// </summary>
		public void SetIsApplicableForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, isApplicable.Id,nsName,token,useHttps);
		}
		
		
		/// <summary>
		/// Clears the current "is applicable" link before forming the new one, so the clear cannot
		/// undo the new link.
		/// </summary>
		public void SetIsApplicableForPatchSoftwareUpdatePackageResourceById(Guid parentId, Guid childId,string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsApplicableForPatchSoftwareUpdatePackageResourceById(parentId, nsName, token, useHttps);

			svc.FormAssociation((Guid)EnumHelper.GetGuidForEnum("IsApplicableForPatchSoftwareUpdatePackageResource"), parentId, new Guid[] { childId });
		}
		
		/// <summary>
		/// Returns every incident linked to the package given as an object.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Returns every linked incident as an array, cast straight from the ServiceHelper result
		/// with no filtering or null handling.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdatePackageResourceId, "ServiceDeskIncidentsForPatchSoftwareUpdatePackageResource", typeof(PatchSoftwareUpdatePackageResource), typeof(ServiceDeskIncident), nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Removes all incident links of the package given as an object.
		/// </summary>
		public void ClearServiceDeskIncidentsForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Reads the current incidents and breaks all of their links in one BreakAssociation call.
		/// </summary>
		public void ClearServiceDeskIncidentsForPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId,string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskIncident[] resources = GetServiceDeskIncidentsForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResourceId,nsName, token, useHttps);
			// A null or empty result skips the break call.
			if (resources != null && resources.Length > 0)
			{
				svc.BreakAssociation((Guid)EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPatchSoftwareUpdatePackageResource"),patchSoftwareUpdatePackageResourceId,ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		
		
		/// <summary>
		/// Converts the given incidents to ids and breaks only those links.
		/// </summary>
		public void RemoveServiceDeskIncidentsForPatchSoftwareUpdatePackageResource(ServiceDeskIncident[] serviceDeskIncidents, PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource,string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskIncidentsForPatchSoftwareUpdatePackageResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents),patchSoftwareUpdatePackageResource.Id, nsName,token,useHttps);
		}
		
		
		/// <summary>
		/// Breaks the links to the listed incident ids. A null or empty array sends nothing.
		/// </summary>
		public void RemoveServiceDeskIncidentsForPatchSoftwareUpdatePackageResourceById(Guid[] serviceDeskIncidentsIds,Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				svc.BreakAssociation((Guid)EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPatchSoftwareUpdatePackageResource"),patchSoftwareUpdatePackageResourceId,serviceDeskIncidentsIds);
			}
		}
		
		
		/// <summary>
		/// Replaces all incident links of the package with one link to the given incident.
		/// </summary>
		public void SetServiceDeskIncidentsForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource,ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, serviceDeskIncidents.Id, nsName, token,useHttps);
		}
		
		
		/// <summary>
		/// Leaves exactly one incident linked. Any earlier incidents are broken first and then
		/// childId is formed, for example {X, Y} plus Z gives {Z}.
		/// </summary>
		public void SetServiceDeskIncidentsForPatchSoftwareUpdatePackageResourceById(Guid parentId,Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// The clear runs first so the set replaces the links rather than adding one.
			this.ClearServiceDeskIncidentsForPatchSoftwareUpdatePackageResourceById(parentId, nsName, token,useHttps);
			
			svc.FormAssociation((Guid)EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPatchSoftwareUpdatePackageResource"), parentId, new Guid[] { childId });
		}
		
		/// <summary>
		/// Returns the single "is upgradable" rule by passing the package Id on.
		/// </summary>
		public InventoryRule GetIsUpgradableForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Reads all linked "is upgradable" rules and returns only the first, or null if there is
		/// none.
		/// </summary>
		public InventoryRule GetIsUpgradableForPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
	 		InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdatePackageResourceId, "IsUpgradableForPatchSoftwareUpdatePackageResource", typeof(PatchSoftwareUpdatePackageResource), typeof(InventoryRule), nsName, token, useHttps);
            if(resources.Length>0)
            {
                return (InventoryRule)resources[0];
            }
            else
            {
                return null;
            }
		}
		
		
		/// <summary>
		/// Removes the "is upgradable" rule link of the package given as an object.
		/// </summary>
		public void ClearIsUpgradableForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Breaks the link only for the rule returned by the matching Get. Nothing is sent if it
		/// returns null.
		/// </summary>
		public void ClearIsUpgradableForPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId,string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule associatedResource = (InventoryRule)GetIsUpgradableForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResourceId, nsName, token, useHttps);
			if (associatedResource != null)
			{
				svc.BreakAssociation((Guid)EnumHelper.GetGuidForEnum("IsUpgradableForPatchSoftwareUpdatePackageResource"), patchSoftwareUpdatePackageResourceId, new Guid[] { associatedResource.Id });
			}
		}
		
		
		/// <summary>
		/// Makes the given rule the package's "is upgradable" rule.
		/// </summary>
		public void SetIsUpgradableForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, isUpgradable.Id,nsName,token,useHttps);
		}
		
		
		/// <summary>
		/// Clears and then forms the "is upgradable" link. The order keeps the new link from being
		/// broken by the clear.
		/// </summary>
		public void SetIsUpgradableForPatchSoftwareUpdatePackageResourceById(Guid parentId, Guid childId,string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsUpgradableForPatchSoftwareUpdatePackageResourceById(parentId, nsName, token, useHttps);

			svc.FormAssociation((Guid)EnumHelper.GetGuidForEnum("IsUpgradableForPatchSoftwareUpdatePackageResource"), parentId, new Guid[] { childId });
		}
		
		/// <summary>
		/// Returns the default package policy rules of the package given as an object.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Unlike the single-rule getters, this one returns the whole array of linked rules rather
		/// than only the first.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(patchSoftwareUpdatePackageResourceId, "DefaultPackagePolicyForPatchSoftwareUpdatePackageResource", typeof(PatchSoftwareUpdatePackageResource), typeof(InventoryRule), nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Removes all default package policy links of the package given as an object.
		/// </summary>
		public void ClearDefaultPackagePolicyForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Reads every linked policy rule and breaks all of their links in one call. A null or
		/// empty result sends nothing.
		/// </summary>
		public void ClearDefaultPackagePolicyForPatchSoftwareUpdatePackageResourceById(Guid patchSoftwareUpdatePackageResourceId,string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule[] resources = GetDefaultPackagePolicyForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResourceId,nsName, token, useHttps);
			if (resources != null && resources.Length > 0)
			{
				svc.BreakAssociation((Guid)EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPatchSoftwareUpdatePackageResource"),patchSoftwareUpdatePackageResourceId,ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		
		
		/// <summary>
		/// Converts the given policy rules to ids and breaks only those links.
		/// </summary>
		public void RemoveDefaultPackagePolicyForPatchSoftwareUpdatePackageResource(InventoryRule[] defaultPackagePolicy, PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource,string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveDefaultPackagePolicyForPatchSoftwareUpdatePackageResourceById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy),patchSoftwareUpdatePackageResource.Id, nsName,token,useHttps);
		}
		
		
		/// <summary>
		/// Breaks links to the listed policy rule ids and leaves any other policy links in place.
		/// </summary>
		public void RemoveDefaultPackagePolicyForPatchSoftwareUpdatePackageResourceById(Guid[] defaultPackagePolicyIds,Guid patchSoftwareUpdatePackageResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id array makes Remove do nothing.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				svc.BreakAssociation((Guid)EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPatchSoftwareUpdatePackageResource"),patchSoftwareUpdatePackageResourceId,defaultPackagePolicyIds);
			}
		}
		
		
		/// <summary>
		/// Replaces every default policy link with one link to the given rule.
		/// </summary>
		public void SetDefaultPackagePolicyForPatchSoftwareUpdatePackageResource(PatchSoftwareUpdatePackageResource patchSoftwareUpdatePackageResource,InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForPatchSoftwareUpdatePackageResourceById(patchSoftwareUpdatePackageResource.Id, defaultPackagePolicy.Id, nsName, token,useHttps);
		}
		
		
		/// <summary>
		/// Leaves exactly one default policy rule linked to the package, namely childId.
		/// </summary>
		public void SetDefaultPackagePolicyForPatchSoftwareUpdatePackageResourceById(Guid parentId,Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// Every existing policy link is cleared first, so forming childId afterwards is not
			// undone.
			this.ClearDefaultPackagePolicyForPatchSoftwareUpdatePackageResourceById(parentId, nsName, token,useHttps);
			
			svc.FormAssociation((Guid)EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPatchSoftwareUpdatePackageResource"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Fetches peripherals by id. fetchDataWith is passed to ServiceHelper along with the type,
		/// so the caller chooses which data classes are loaded.
		/// </summary>
		public Peripheral[] GetPeripheralByIds(Guid[] ids, PeripheralDataClasses[] fetchDataWith,string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Peripheral[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(Peripheral),nsName, token, useHttps);
		}

		/// <summary>
		/// Fetches every resource of type Peripheral. fetchDataWith selects the data classes
		/// loaded, as it does for the by-id lookup.
		/// </summary>
		public Peripheral[] GetAllPeripherals(PeripheralDataClasses[] fetchDataWith,string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Peripheral[])ServiceHelper.GetAllResourcesOfType(typeof(Peripheral), fetchDataWith,nsName, token, useHttps);
		}


	}
}
