/*
 * Reads and rewrites the links between a VSAOrXPFSoftwareInstallationFile resource and its related
 * inventory rules, service desk incidents and virtual software layers, and also fetches
 * warranties, all through a remote resource model service. Every method takes the server name,
 * security token and HTTPS flag and hands them to ServiceHelper, which supplies a service client
 * or runs the read. Each relation is keyed by one name string: EnumHelper turns it into the
 * relation Guid for FormAssociation and BreakAssociation, and the same string names the
 * association when children are read. Set methods clear the current links before forming the new
 * one, so a successful Set leaves only the given child; the overloads taking resource objects pass
 * on the Id values and delegate to the ById form.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;

namespace LorveTra {
	public partial class ResourceService {

		#region IsInstalledForVSAOrXPFSoftwareInstallationFile Accessor Methods

		
		/// <summary>
		/// Finds the current installed rule through the getter of the same relation and breaks only
		/// that one link. When the getter returns null there is nothing to unlink and no write goes
		/// to the service.
		/// </summary>
		public void ClearIsInstalledForVSAOrXPFSoftwareInstallationFileById(Guid vSAOrXPFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isInstalled = GetIsInstalledForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFileId, nsName, token, useHttps);
			if (isInstalled != null) {
				// The relation Guid is derived from the same name string used to read the link. If
				// the two strings differ, the link that was found is not the one broken.
				s.BreakAssociation(EnumHelper.GetGuidForEnum(@"IsInstalledForVSAOrXPFSoftwareInstallationFile"), vSAOrXPFSoftwareInstallationFileId, new Guid[]{isInstalled.Id});
			}
		}


		/// <summary>
		/// Only the two Id values are passed on. A null file or rule throws NullReferenceException
		/// here, before any service call is made.
		/// </summary>
		public void SetIsInstalledForVSAOrXPFSoftwareInstallationFile(LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, LorveTra.InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
			this.SetIsInstalledForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the link rather than adding to it. Example: with file F linked to rule A,
		/// SetById(F, B) first breaks F–A and then forms F–B. The break and the form are separate
		/// service calls, so if FormAssociation fails after the clear, F is left with no installed
		/// rule.
		/// </summary>
		public void SetIsInstalledForVSAOrXPFSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			// The clear gets its own client and does its own read, so one Set costs one lookup, at
			// most one break and one form call.
			this.ClearIsInstalledForVSAOrXPFSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			s.FormAssociation(EnumHelper.GetGuidForEnum(@"IsInstalledForVSAOrXPFSoftwareInstallationFile"), parentId, new Guid[]{childId});
		}

		#endregion
		
		#region IsApplicableForVSAOrXPFSoftwareInstallationFile Accessor Methods

		
		public LorveTra.InventoryRule GetIsApplicableForVSAOrXPFSoftwareInstallationFile(LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetIsApplicableForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Treats the relation as single valued. It asks ServiceHelper for every InventoryRule
		/// child of the file under this relation name, then returns the first one, or null when
		/// there are none. The cast works only if the helper returns an InventoryRule array at run
		/// time. Any other array type throws InvalidCastException.
		/// </summary>
		public LorveTra.InventoryRule GetIsApplicableForVSAOrXPFSoftwareInstallationFileById(Guid vSAOrXPFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			LorveTra.InventoryRule[] assocResources = (LorveTra.InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(vSAOrXPFSoftwareInstallationFileId, @"IsApplicableForVSAOrXPFSoftwareInstallationFile", typeof(LorveTra.VSAOrXPFSoftwareInstallationFile), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
			// With children [R1, R2] the result is R1 and R2 is ignored, so callers see one rule
			// even if the store holds more.
			if (assocResources.Length > 0)
				return assocResources[0];
			return null;
		}


		public void ClearIsApplicableForVSAOrXPFSoftwareInstallationFile(LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearIsApplicableForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks only the rule the getter returned. If several rules were linked, the first is
		/// broken and the later ones stay linked.
		/// </summary>
		public void ClearIsApplicableForVSAOrXPFSoftwareInstallationFileById(Guid vSAOrXPFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			LorveTra.InventoryRule isApplicable = GetIsApplicableForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFileId, nsName, token, useHttps);
			// A null lookup means no current rule, so BreakAssociation is skipped.
			if (isApplicable != null) {
				s.BreakAssociation(EnumHelper.GetGuidForEnum(@"IsApplicableForVSAOrXPFSoftwareInstallationFile"), vSAOrXPFSoftwareInstallationFileId, new Guid[]{isApplicable.Id});
			}
		}


		public void SetIsApplicableForVSAOrXPFSoftwareInstallationFile(LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, LorveTra.InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
			this.SetIsApplicableForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clearing before forming keeps this path from giving the file a second applicable rule. A
		/// failure between the two calls still leaves the file with none.
		/// </summary>
		public void SetIsApplicableForVSAOrXPFSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsApplicableForVSAOrXPFSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			s.FormAssociation(EnumHelper.GetGuidForEnum(@"IsApplicableForVSAOrXPFSoftwareInstallationFile"), parentId, new Guid[]{childId});
		}

		#endregion
		
		#region ServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFile Accessor Methods

		
		public LorveTra.ServiceDeskIncident[] GetServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFile(LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// A many-valued relation: the helper's array is returned as it comes, with no filtering or
		/// reordering. The cast needs a ServiceDeskIncident array at run time.
		/// </summary>
		public LorveTra.ServiceDeskIncident[] GetServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFileById(Guid vSAOrXPFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			return (LorveTra.ServiceDeskIncident[]) ServiceHelper.GetAssociatedResourcesForParent(vSAOrXPFSoftwareInstallationFileId, @"ServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFile", typeof(LorveTra.VSAOrXPFSoftwareInstallationFile), typeof(LorveTra.ServiceDeskIncident), nsName, token, useHttps);
		}


		public void ClearServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFile(LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every current incident link in a single BreakAssociation call, built from the Ids
		/// of the fetched incidents. The null and empty checks mean a file with no incidents causes
		/// no write.
		/// </summary>
		public void ClearServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFileById(Guid vSAOrXPFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			LorveTra.ServiceDeskIncident[] serviceDeskIncidents = this.GetServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFileId, nsName, token, useHttps);
			if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0) {
				s.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFile"), vSAOrXPFSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
			}
		}


		/// <summary>
		/// Turns the incident objects into Ids and removes only those links. Incidents not in the
		/// array stay attached.
		/// </summary>
		public void RemoveServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFile(LorveTra.ServiceDeskIncident[] serviceDeskIncidents, LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			this.RemoveServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Does not read the current links first. The given ids go straight to the service, whether
		/// or not they are linked. A null or empty array sends no BreakAssociation, although a
		/// client is still obtained.
		/// </summary>
		public void RemoveServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFileById(Guid[] serviceDeskIncidentsIds, Guid vSAOrXPFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
				s.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFile"), vSAOrXPFSoftwareInstallationFileId, serviceDeskIncidentsIds);
			}
		}


		/// <summary>
		/// Takes a single incident, not an array, and passes both Ids to the ById form.
		/// </summary>
		public void SetServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFile(LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, LorveTra.ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps) {
			this.SetServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Although the relation holds many incidents, Set clears all of them before linking the
		/// one child. Example: with F linked to I1 and I2, Set(F, I3) breaks I1 and I2 in one call
		/// and then forms F–I3, leaving exactly one incident. Callers that want to keep existing
		/// incidents must not use this method.
		/// </summary>
		public void SetServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			s.FormAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskIncidentsForVSAOrXPFSoftwareInstallationFile"), parentId, new Guid[]{childId});
		}

		#endregion
		
		#region IsUpgradableForVSAOrXPFSoftwareInstallationFile Accessor Methods

		
		public LorveTra.InventoryRule GetIsUpgradableForVSAOrXPFSoftwareInstallationFile(LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetIsUpgradableForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Works like the applicable-rule getter: it reads the InventoryRule children under the
		/// upgradable relation name and returns the first, or null when the array is empty.
		/// </summary>
		public LorveTra.InventoryRule GetIsUpgradableForVSAOrXPFSoftwareInstallationFileById(Guid vSAOrXPFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			LorveTra.InventoryRule[] assocResources = (LorveTra.InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(vSAOrXPFSoftwareInstallationFileId, @"IsUpgradableForVSAOrXPFSoftwareInstallationFile", typeof(LorveTra.VSAOrXPFSoftwareInstallationFile), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
			if (assocResources.Length > 0)
				return assocResources[0];
			return null;
		}


		public void ClearIsUpgradableForVSAOrXPFSoftwareInstallationFile(LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearIsUpgradableForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Depends on the getter above, so at most one upgradable rule is unlinked per call even if
		/// the service holds several.
		/// </summary>
		public void ClearIsUpgradableForVSAOrXPFSoftwareInstallationFileById(Guid vSAOrXPFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			LorveTra.InventoryRule isUpgradable = GetIsUpgradableForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFileId, nsName, token, useHttps);
			// With no upgradable rule linked, this branch is skipped and the call does nothing
			// remote beyond the lookup.
			if (isUpgradable != null) {
				s.BreakAssociation(EnumHelper.GetGuidForEnum(@"IsUpgradableForVSAOrXPFSoftwareInstallationFile"), vSAOrXPFSoftwareInstallationFileId, new Guid[]{isUpgradable.Id});
			}
		}


		public void SetIsUpgradableForVSAOrXPFSoftwareInstallationFile(LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, LorveTra.InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps) {
			this.SetIsUpgradableForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Example: with F upgradable through rule U1, SetById(F, U2) breaks F–U1 and then forms
		/// F–U2. If the form fails, F keeps no upgradable rule.
		/// </summary>
		public void SetIsUpgradableForVSAOrXPFSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsUpgradableForVSAOrXPFSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			s.FormAssociation(EnumHelper.GetGuidForEnum(@"IsUpgradableForVSAOrXPFSoftwareInstallationFile"), parentId, new Guid[]{childId});
		}

		#endregion
		
		#region DefaultPackagePolicyForVSAOrXPFSoftwareInstallationFile Accessor Methods

		
		public LorveTra.InventoryRule[] GetDefaultPackagePolicyForVSAOrXPFSoftwareInstallationFile(LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetDefaultPackagePolicyForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every InventoryRule linked under the default package policy relation, as an
		/// array rather than a single rule. This differs from the installed, applicable and
		/// upgradable relations, even though all four use the same child type.
		/// </summary>
		public LorveTra.InventoryRule[] GetDefaultPackagePolicyForVSAOrXPFSoftwareInstallationFileById(Guid vSAOrXPFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			return (LorveTra.InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(vSAOrXPFSoftwareInstallationFileId, @"DefaultPackagePolicyForVSAOrXPFSoftwareInstallationFile", typeof(LorveTra.VSAOrXPFSoftwareInstallationFile), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
		}


		public void ClearDefaultPackagePolicyForVSAOrXPFSoftwareInstallationFile(LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearDefaultPackagePolicyForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Fetches all current policy rules and unlinks them together in one BreakAssociation call.
		/// An empty or null result sends nothing.
		/// </summary>
		public void ClearDefaultPackagePolicyForVSAOrXPFSoftwareInstallationFileById(Guid vSAOrXPFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			LorveTra.InventoryRule[] defaultPackagePolicy = this.GetDefaultPackagePolicyForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFileId, nsName, token, useHttps);
			if (defaultPackagePolicy != null && defaultPackagePolicy.Length > 0) {
				s.BreakAssociation(EnumHelper.GetGuidForEnum(@"DefaultPackagePolicyForVSAOrXPFSoftwareInstallationFile"), vSAOrXPFSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
			}
		}


		/// <summary>
		/// Converts the given rules to Ids and removes only those policy links, so rules not listed
		/// remain attached.
		/// </summary>
		public void RemoveDefaultPackagePolicyForVSAOrXPFSoftwareInstallationFile(LorveTra.InventoryRule[] defaultPackagePolicy, LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			this.RemoveDefaultPackagePolicyForVSAOrXPFSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The ids are not checked against current links before the call. Null or empty input makes
		/// no BreakAssociation call.
		/// </summary>
		public void RemoveDefaultPackagePolicyForVSAOrXPFSoftwareInstallationFileById(Guid[] defaultPackagePolicyIds, Guid vSAOrXPFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
				s.BreakAssociation(EnumHelper.GetGuidForEnum(@"DefaultPackagePolicyForVSAOrXPFSoftwareInstallationFile"), vSAOrXPFSoftwareInstallationFileId, defaultPackagePolicyIds);
			}
		}


		public void SetDefaultPackagePolicyForVSAOrXPFSoftwareInstallationFile(LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, LorveTra.InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps) {
			this.SetDefaultPackagePolicyForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears every existing policy rule before forming the new link. Example: with policies P1
		/// and P2 on F, SetById(F, P3) leaves F with P3 only.
		/// </summary>
		public void SetDefaultPackagePolicyForVSAOrXPFSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearDefaultPackagePolicyForVSAOrXPFSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			s.FormAssociation(EnumHelper.GetGuidForEnum(@"DefaultPackagePolicyForVSAOrXPFSoftwareInstallationFile"), parentId, new Guid[]{childId});
		}

		#endregion
		
		#region VSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFile Accessor Methods

		
		public LorveTra.VirtualSoftwareLayer[] GetVSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFile(LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			return this.GetVSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every VirtualSoftwareLayer linked to the file under this relation name. The cast
		/// needs the helper to produce a VirtualSoftwareLayer array.
		/// </summary>
		public LorveTra.VirtualSoftwareLayer[] GetVSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFileById(Guid vSAOrXPFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			return (LorveTra.VirtualSoftwareLayer[]) ServiceHelper.GetAssociatedResourcesForParent(vSAOrXPFSoftwareInstallationFileId, @"VSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFile", typeof(LorveTra.VSAOrXPFSoftwareInstallationFile), typeof(LorveTra.VirtualSoftwareLayer), nsName, token, useHttps);
		}


		public void ClearVSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFile(LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			this.ClearVSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads all linked layers and breaks them in one call using their Ids. Nothing is sent
		/// when no layers are linked.
		/// </summary>
		public void ClearVSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFileById(Guid vSAOrXPFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			LorveTra.VirtualSoftwareLayer[] vSAProvidesVirtualSoftwareLayer = this.GetVSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFileId, nsName, token, useHttps);
			if (vSAProvidesVirtualSoftwareLayer != null && vSAProvidesVirtualSoftwareLayer.Length > 0) {
				s.BreakAssociation(EnumHelper.GetGuidForEnum(@"VSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFile"), vSAOrXPFSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(vSAProvidesVirtualSoftwareLayer));
			}
		}


		/// <summary>
		/// Removes only the listed layers, by Id, and leaves any other linked layers in place.
		/// </summary>
		public void RemoveVSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFile(LorveTra.VirtualSoftwareLayer[] vSAProvidesVirtualSoftwareLayer, LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps) {
			this.RemoveVSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(vSAProvidesVirtualSoftwareLayer), vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Skips the service write for null or empty id arrays. The client is obtained before that
		/// check either way.
		/// </summary>
		public void RemoveVSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFileById(Guid[] vSAProvidesVirtualSoftwareLayerIds, Guid vSAOrXPFSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			if (vSAProvidesVirtualSoftwareLayerIds != null && vSAProvidesVirtualSoftwareLayerIds.Length > 0) {
				s.BreakAssociation(EnumHelper.GetGuidForEnum(@"VSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFile"), vSAOrXPFSoftwareInstallationFileId, vSAProvidesVirtualSoftwareLayerIds);
			}
		}


		public void SetVSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFile(LorveTra.VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, LorveTra.VirtualSoftwareLayer vSAProvidesVirtualSoftwareLayer, string nsName, ProxySecurityToken token, bool useHttps) {
			this.SetVSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, vSAProvidesVirtualSoftwareLayer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the whole layer list with one layer: all current layers are unlinked first,
		/// then parentId is linked to childId. A failure in FormAssociation after the clear leaves
		/// the file with no layers.
		/// </summary>
		public void SetVSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearVSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			s.FormAssociation(EnumHelper.GetGuidForEnum(@"VSAProvidesVirtualSoftwareLayerForVSAOrXPFSoftwareInstallationFile"), parentId, new Guid[]{childId});
		}

		#endregion
		

        #region 
        
		/// <summary>
		/// Loads the warranties with the given ids, filling only the data classes listed in
		/// fetchDataWith. The cast requires ServiceHelper to return a Warranty array.
		/// </summary>
		public LorveTra.Warranty[] GetWarrantyByIds(Guid[] ids, LorveTra.WarrantyDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
			return (LorveTra.Warranty[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(LorveTra.Warranty), nsName, token, useHttps);
		}

		/// <summary>
		/// Reads every Warranty resource on the server with the requested data classes. No paging
		/// or filter is applied here.
		/// </summary>
		public LorveTra.Warranty[] GetAllWarranties(LorveTra.WarrantyDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
			return (LorveTra.Warranty[]) ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.Warranty), fetchDataWith, nsName, token, useHttps);
		}
        
        #endregion

	}
}
