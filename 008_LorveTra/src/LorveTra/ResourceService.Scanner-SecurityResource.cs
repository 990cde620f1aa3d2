using System.ComponentModel;
using JalteZa.Framework;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using Alvovio.Workflow.Core;
using System.Security.Principal;
using System.Collections;

namespace LorveTra
{
	using global::System;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using JalteZa.Components.Default.Security; 


	public partial class ResourceService
	{


		/// <summary>
		/// Returns the associated InventoryRule to Scanner for the IsInstalledForScanner association.
		/// </summary>
		/// <param name='scanner'>A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public InventoryRule GetIsInstalledForScanner(Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The object overloads read scanner.Id, so a null argument throws before any service
			// call.
			return GetIsInstalledForScannerById(scanner.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the associated InventoryRule to Scanner for the IsInstalledForScanner association.
		/// </summary>
		/// <param name="scannerId">A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public InventoryRule GetIsInstalledForScannerById(Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType takes assembly-qualified-free names here, so they resolve only while
			// Scanner and InventoryRule live in the LorveTra namespace of the calling assembly.
			// Renaming either breaks the lookup.
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(scannerId, "IsInstalledForScanner", Type.GetType("LorveTra.Scanner"), Type.GetType("LorveTra.InventoryRule"),nsName, token,useHttps);
			// The association is treated as single-valued. When the server holds several links,
			// only the first returned is used. An empty result yields null.
			if (resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}

		/// <summary>
		/// Clears the IsInstalledForScanner association.
		/// </summary>
		/// <param name='scanner'>A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void ClearIsInstalledForScanner(Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForScannerById(scanner.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the IsInstalledForScanner association.
		/// </summary>
		/// <param name="scannerId">A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void ClearIsInstalledForScannerById(Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Only the one rule returned by Get is unlinked. When more than one is linked, the
			// others remain.
			InventoryRule isInstalled = GetIsInstalledForScannerById(scannerId, nsName, token, useHttps);
			if (isInstalled != null)
			{
				// The association name string must match the one used by the Get call above, or
				// the lookup and the break act on different associations.
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForScanner"),scannerId, new Guid[]{isInstalled.Id});
			}
		}

		/// <summary>
		/// Sets the IsInstalledForScanner association.
		/// </summary>
		/// <param name='scanner'>A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void SetIsInstalledForScanner(Scanner scanner, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both arguments are dereferenced for their Ids, so neither may be null.
			SetIsInstalledForScannerById(scanner.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the IsInstalledForScanner association.
		/// </summary>
		/// <param name="parentId">A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void SetIsInstalledForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// The clear has to come before FormAssociation. Clearing afterwards would break the
			// link just formed and leave the scanner with none. The pair is two separate server
			// calls, so a failure between them leaves the association empty.
			ClearIsInstalledForScannerById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForScanner"),parentId,new Guid[]{ childId });
		}

		/// <summary>
		/// Returns the associated InventoryRule to Scanner for the IsApplicableForScanner association.
		/// </summary>
		/// <param name='scanner'>A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public InventoryRule GetIsApplicableForScanner(Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForScannerById(scanner.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the associated InventoryRule to Scanner for the IsApplicableForScanner association.
		/// </summary>
		/// <param name="scannerId">A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public InventoryRule GetIsApplicableForScannerById(Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This reads the same way as IsInstalledForScanner: the first rule found or null. Only
			// the association name differs.
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(scannerId, "IsApplicableForScanner", Type.GetType("LorveTra.Scanner"), Type.GetType("LorveTra.InventoryRule"),nsName, token,useHttps);
			if (resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}

		/// <summary>
		/// Clears the IsApplicableForScanner association.
		/// </summary>
		/// <param name='scanner'>A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void ClearIsApplicableForScanner(Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForScannerById(scanner.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the IsApplicableForScanner association.
		/// </summary>
		/// <param name="scannerId">A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void ClearIsApplicableForScannerById(Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Only the first linked rule is unlinked. A null result skips the server call.
			InventoryRule isApplicable = GetIsApplicableForScannerById(scannerId, nsName, token, useHttps);
			if (isApplicable != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForScanner"),scannerId, new Guid[]{isApplicable.Id});
			}
		}

		/// <summary>
		/// Sets the IsApplicableForScanner association.
		/// </summary>
		/// <param name='scanner'>A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void SetIsApplicableForScanner(Scanner scanner, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForScannerById(scanner.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the IsApplicableForScanner association.
		/// </summary>
		/// <param name="parentId">A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void SetIsApplicableForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Clearing first makes this a replace: after it returns, the scanner has exactly the
			// one InventoryRule given, or none if forming fails.
			ClearIsApplicableForScannerById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForScanner"),parentId,new Guid[]{ childId });
		}

		/// <summary>
		/// Returns the associated ServiceDeskIncident to Scanner for the ServiceDeskIncidentsForScanner association.
		/// </summary>
		/// <param name='scanner'>A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForScanner(Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForScannerById(scanner.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the associated ServiceDeskIncident to Scanner for the ServiceDeskIncidentsForScanner association.
		/// </summary>
		/// <param name="scannerId">A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForScannerById(Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The cast needs the helper to return a ServiceDeskIncident[]; a base-typed array
			// would fail the cast at run time.
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(scannerId, "ServiceDeskIncidentsForScanner", Type.GetType("LorveTra.Scanner"), Type.GetType("LorveTra.ServiceDeskIncident"),nsName, token,useHttps);
		}

		/// <summary>
		/// Clears the ServiceDeskIncidentsForScanner association.
		/// </summary>
		/// <param name='scanner'>A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void ClearServiceDeskIncidentsForScanner(Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForScannerById(scanner.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the ServiceDeskIncidentsForScanner association.
		/// </summary>
		/// <param name="scannerId">A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void ClearServiceDeskIncidentsForScannerById(Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForScannerById(scannerId, nsName, token, useHttps);
			// Both null and empty are checked, so nothing is sent to BreakAssociation when no
			// incidents are linked.
			if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForScanner"),scannerId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
			}
		}

		/// <summary>
		/// Removes the associated ServiceDeskIncident(s) from ServiceDeskIncidentForScanner.
		/// </summary>
		/// <param name="serviceDeskIncidents">The ServiceDeskIncident(s) that are in a ServiceDeskIncidentsForScanner association with the Scanner object.</param>
		/// <param name="scanner">A (or multiple) Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void RemoveServiceDeskIncidentsForScanner(ServiceDeskIncident[] serviceDeskIncidents, Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Ids are taken from the given objects. It throws if scanner is null, because its Id
			// is read.
			RemoveServiceDeskIncidentsForScannerById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), scanner.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes the associated ServiceDeskIncident(s) from ServiceDeskIncidentForScanner.
		/// </summary>
		/// <param name="serviceDeskIncidentsIds">An array of ServiceDeskIncident guids that are in a ServiceDeskIncidentsForScanner association with the Scanner object.</param>
		/// <param name="scannerId">The guid of a Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void RemoveServiceDeskIncidentsForScannerById(Guid[] serviceDeskIncidentsIds, Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty Id array is ignored without a server call. The Ids given are
			// unlinked as-is, whether or not they are currently linked.
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForScanner"), scannerId, serviceDeskIncidentsIds);
			}
		}

		/// <summary>
		/// Sets the ServiceDeskIncidentsForScanner association.
		/// </summary>
		/// <param name='scanner'>A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void SetServiceDeskIncidentsForScanner(Scanner scanner, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForScannerById(scanner.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the ServiceDeskIncidentsForScanner association.
		/// </summary>
		/// <param name="parentId">A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void SetServiceDeskIncidentsForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// This clears every linked incident, not just one, so Set leaves exactly one
			// ServiceDeskIncident linked. Use FormAssociation directly to add to the existing set.
			ClearServiceDeskIncidentsForScannerById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForScanner"),parentId,new Guid[]{ childId });
		}

		/// <summary>
		/// Returns the associated InventoryRule to Scanner for the IsUpgradableForScanner association.
		/// </summary>
		/// <param name='scanner'>A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public InventoryRule GetIsUpgradableForScanner(Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForScannerById(scanner.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the associated InventoryRule to Scanner for the IsUpgradableForScanner association.
		/// </summary>
		/// <param name="scannerId">A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public InventoryRule GetIsUpgradableForScannerById(Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This returns the first linked rule, or null when none is linked.
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(scannerId, "IsUpgradableForScanner", Type.GetType("LorveTra.Scanner"), Type.GetType("LorveTra.InventoryRule"),nsName, token,useHttps);
			if (resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}

		/// <summary>
		/// Clears the IsUpgradableForScanner association.
		/// </summary>
		/// <param name='scanner'>A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void ClearIsUpgradableForScanner(Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForScannerById(scanner.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the IsUpgradableForScanner association.
		/// </summary>
		/// <param name="scannerId">A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void ClearIsUpgradableForScannerById(Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Only the first linked rule is unlinked.
			InventoryRule isUpgradable = GetIsUpgradableForScannerById(scannerId, nsName, token, useHttps);
			if (isUpgradable != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForScanner"),scannerId, new Guid[]{isUpgradable.Id});
			}
		}

		/// <summary>
		/// Sets the IsUpgradableForScanner association.
		/// </summary>
		/// <param name='scanner'>A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void SetIsUpgradableForScanner(Scanner scanner, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForScannerById(scanner.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the IsUpgradableForScanner association.
		/// </summary>
		/// <param name="parentId">A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void SetIsUpgradableForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Clearing first makes Set a replace of the single InventoryRule link rather than an
			// addition.
			ClearIsUpgradableForScannerById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForScanner"),parentId,new Guid[]{ childId });
		}

		/// <summary>
		/// Returns the associated InventoryRule to Scanner for the DefaultPackagePolicyForScanner association.
		/// </summary>
		/// <param name='scanner'>A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public InventoryRule[] GetDefaultPackagePolicyForScanner(Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForScannerById(scanner.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the associated InventoryRule to Scanner for the DefaultPackagePolicyForScanner association.
		/// </summary>
		/// <param name="scannerId">A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public InventoryRule[] GetDefaultPackagePolicyForScannerById(Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Unlike the other scanner-to-rule associations, this one is read as many-valued and
			// every linked rule is returned.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(scannerId, "DefaultPackagePolicyForScanner", Type.GetType("LorveTra.Scanner"), Type.GetType("LorveTra.InventoryRule"),nsName, token,useHttps);
		}

		/// <summary>
		/// Clears the DefaultPackagePolicyForScanner association.
		/// </summary>
		/// <param name='scanner'>A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void ClearDefaultPackagePolicyForScanner(Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForScannerById(scanner.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the DefaultPackagePolicyForScanner association.
		/// </summary>
		/// <param name="scannerId">A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void ClearDefaultPackagePolicyForScannerById(Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule[] defaultPackagePolicy = GetDefaultPackagePolicyForScannerById(scannerId, nsName, token, useHttps);
			// Every linked rule is unlinked in one call. A null or empty result skips it.
			if (defaultPackagePolicy != null && defaultPackagePolicy.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForScanner"),scannerId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
			}
		}

		/// <summary>
		/// Removes the associated InventoryRule(s) from DefaultPackagePolicyForScanner.
		/// </summary>
		/// <param name="defaultPackagePolicy">The InventoryRule(s) that are in a DefaultPackagePolicyForScanner association with the Scanner object.</param>
		/// <param name="scanner">A (or multiple) Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void RemoveDefaultPackagePolicyForScanner(InventoryRule[] defaultPackagePolicy, Scanner scanner, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForScannerById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), scanner.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes the associated InventoryRule(s) from DefaultPackagePolicyForScanner.
		/// </summary>
		/// <param name="defaultPackagePolicyIds">An array of InventoryRule guids that are in a DefaultPackagePolicyForScanner association with the Scanner object.</param>
		/// <param name="scannerId">The guid of a Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void RemoveDefaultPackagePolicyForScannerById(Guid[] defaultPackagePolicyIds, Guid scannerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty Id array skips the server call.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForScanner"), scannerId, defaultPackagePolicyIds);
			}
		}

		/// <summary>
		/// Sets the DefaultPackagePolicyForScanner association.
		/// </summary>
		/// <param name='scanner'>A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void SetDefaultPackagePolicyForScanner(Scanner scanner, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForScannerById(scanner.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the DefaultPackagePolicyForScanner association.
		/// </summary>
		/// <param name="parentId">A Scanner that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void SetDefaultPackagePolicyForScannerById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// This clears every linked InventoryRule, so after Set the scanner has exactly one
			// default package policy, even though Get returns an array.
			ClearDefaultPackagePolicyForScannerById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForScanner"),parentId,new Guid[]{ childId });
		}

		/// <summary>
		/// Returns a SecurityResource object with all readable attributes hydrated.
		/// </summary>
		/// <param name='ids'>IDs of SecurityResources to be returned by this method.</param>
		/// <param name="fetchDataWith">List of data classes to hydrate to avoid multiple service calls.</param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public SecurityResource[] GetSecurityResourceByIds(Guid[] ids, SecurityResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// fetchDataWith chooses which data classes are loaded in the same request. Classes
			// left out are not filled on the returned objects.
			return (SecurityResource[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.SecurityResource"), nsName, token, useHttps);
		}

		/// <summary>
		/// Returns all SecurityResource objects with the input hydrated.
		/// </summary>
		/// <param name="fetchDataWith">List of data classes to hydrate to avoid multiple service calls.</param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public SecurityResource[] GetAllSecurityResources(SecurityResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This returns every SecurityResource on the server, so the result size grows with the
			// whole store.
			return (SecurityResource[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.SecurityResource"),fetchDataWith,nsName, token,useHttps);
		}

		/// <summary>
		/// Saves a resource to Resource Manager.
		/// </summary>
		/// <param name="securityResource">An input object to be saved.</param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public Guid SaveSecurityResource(SecurityResource securityResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
        	
			// We need to set the uniqueIds of new objects using the internal ID because the GUID doesn't exist yet.
			if ( securityResource.Id.Equals(Guid.Empty) ) {
				// Knock down the resource
				SecurityResource tempResource = (SecurityResource)ServiceHelper.CreateResource(securityResource.Name, securityResource.Description, Type.GetType("LorveTra.SecurityResource"), nsName, token, useHttps);
				// The Id is written through SetProtectedInfo under "_id", so that key must match
				// the field the Id property reads. Otherwise the save below would still send
				// Guid.Empty.
				securityResource.SetProtectedInfo("_id", tempResource.Id);
				securityResource.OwnerNSGUID = tempResource.OwnerNSGUID;
				securityResource.CreateDate = tempResource.CreateDate;
				securityResource.CreatedBy = tempResource.CreatedBy;
			}
			
			// This runs after the new-resource branch, so the ResourceData picks up the
			// server-assigned Id and creation fields.
			ResourceData resource = ServiceHelper.CreateResourceDataFromResource(securityResource);
			
			ArrayList classData = new ArrayList();
			
	
			// The ResourceData is sent with a ClassData array built from the list above, which
			// holds no entries here.
			resource.ClassData = (DataClassData[])classData.ToArray(typeof(DataClassData));
			// Any failure is rethrown with the resource type and Id in the message and the
			// original exception kept as the inner exception. For a new resource the Id shown is
			// the one already created on the server.
			try {    
				rms.SaveResource(resource);
			} catch (Exception e) {
				throw new Exception("Error saving resource: "+"SecurityResource" +" - "+ securityResource.Id, e);      
			}

			// Dirty attributes are cleared only after SaveResource returns. A failed save leaves
			// them marked dirty, so a retry sends them again.
			securityResource.ClearDirtyAttributes();
			
			// The Guid comes from the ResourceData, not from the input object. For a new resource
			// it is the Id the server assigned in the creation step.
			return resource.ResourceGUID;
		}
		

		/// <summary>
		/// Deletes a SecurityResource resource from Resource Manager.
		/// </summary>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void DeleteSecurityResource(SecurityResource securityResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The object is used only for its Id. A null argument throws.
			DeleteSecurityResourceById(securityResource.Id, nsName, token, useHttps);
		}		

		/// <summary>
		/// Deletes a SecurityResource resource from Resource Manager.
		/// </summary>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void DeleteSecurityResourceById(Guid securityResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// This deletes by Id only. Associations are not cleared here first.
			rms.DeleteResource(securityResourceId);
		}

		/// <summary>
		/// Returns the associated ServiceDeskChange to SecurityResource for the ServiceDeskChangesAffectingResourceForSecurityResource association.
		/// </summary>
		/// <param name='securityResource'>A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSecurityResource(SecurityResource securityResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForSecurityResourceById(securityResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the associated ServiceDeskChange to SecurityResource for the ServiceDeskChangesAffectingResourceForSecurityResource association.
		/// </summary>
		/// <param name="securityResourceId">A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSecurityResourceById(Guid securityResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The array is cast from the helper result, so the helper must return
			// ServiceDeskChange[] for this association.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(securityResourceId, "ServiceDeskChangesAffectingResourceForSecurityResource", Type.GetType("LorveTra.SecurityResource"), Type.GetType("LorveTra.ServiceDeskChange"),nsName, token,useHttps);
		}

		/// <summary>
		/// Clears the ServiceDeskChangesAffectingResourceForSecurityResource association.
		/// </summary>
		/// <param name='securityResource'>A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void ClearServiceDeskChangesAffectingResourceForSecurityResource(SecurityResource securityResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForSecurityResourceById(securityResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the ServiceDeskChangesAffectingResourceForSecurityResource association.
		/// </summary>
		/// <param name="securityResourceId">A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void ClearServiceDeskChangesAffectingResourceForSecurityResourceById(Guid securityResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskChange[] serviceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForSecurityResourceById(securityResourceId, nsName, token, useHttps);
			// All linked changes are unlinked in one call. Nothing is sent when none are linked.
			if (serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSecurityResource"),securityResourceId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
			}
		}

		/// <summary>
		/// Removes the associated ServiceDeskChange(s) from ServiceDeskChangesAffectingResourceForSecurityResource.
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResource">The ServiceDeskChange(s) that are in a ServiceDeskChangesAffectingResourceForSecurityResource association with the SecurityResource object.</param>
		/// <param name="securityResource">A (or multiple) SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void RemoveServiceDeskChangesAffectingResourceForSecurityResource(ServiceDeskChange[] serviceDeskChangesAffectingResource, SecurityResource securityResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForSecurityResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), securityResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes the associated ServiceDeskChange(s) from ServiceDeskChangesAffectingResourceForSecurityResource.
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResourceIds">An array of ServiceDeskChange guids that are in a ServiceDeskChangesAffectingResourceForSecurityResource association with the SecurityResource object.</param>
		/// <param name="securityResourceId">The guid of a SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void RemoveServiceDeskChangesAffectingResourceForSecurityResourceById(Guid[] serviceDeskChangesAffectingResourceIds, Guid securityResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty Id array skips the server call.
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSecurityResource"), securityResourceId, serviceDeskChangesAffectingResourceIds);
			}
		}

		/// <summary>
		/// Sets the ServiceDeskChangesAffectingResourceForSecurityResource association.
		/// </summary>
		/// <param name='securityResource'>A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void SetServiceDeskChangesAffectingResourceForSecurityResource(SecurityResource securityResource, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForSecurityResourceById(securityResource.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the ServiceDeskChangesAffectingResourceForSecurityResource association.
		/// </summary>
		/// <param name="parentId">A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void SetServiceDeskChangesAffectingResourceForSecurityResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// This clears all linked changes first, so Set replaces the whole set with the single
			// given ServiceDeskChange.
			ClearServiceDeskChangesAffectingResourceForSecurityResourceById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSecurityResource"),parentId,new Guid[]{ childId });
		}

		/// <summary>
		/// Returns the associated ServiceDeskProblem to SecurityResource for the ServiceDeskProblemsForSecurityResource association.
		/// </summary>
		/// <param name='securityResource'>A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public ServiceDeskProblem[] GetServiceDeskProblemsForSecurityResource(SecurityResource securityResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForSecurityResourceById(securityResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the associated ServiceDeskProblem to SecurityResource for the ServiceDeskProblemsForSecurityResource association.
		/// </summary>
		/// <param name="securityResourceId">A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public ServiceDeskProblem[] GetServiceDeskProblemsForSecurityResourceById(Guid securityResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(securityResourceId, "ServiceDeskProblemsForSecurityResource", Type.GetType("LorveTra.SecurityResource"), Type.GetType("LorveTra.ServiceDeskProblem"),nsName, token,useHttps);
		}

		/// <summary>
		/// Clears the ServiceDeskProblemsForSecurityResource association.
		/// </summary>
		/// <param name='securityResource'>A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void ClearServiceDeskProblemsForSecurityResource(SecurityResource securityResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForSecurityResourceById(securityResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the ServiceDeskProblemsForSecurityResource association.
		/// </summary>
		/// <param name="securityResourceId">A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void ClearServiceDeskProblemsForSecurityResourceById(Guid securityResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForSecurityResourceById(securityResourceId, nsName, token, useHttps);
			// All linked problems are unlinked in one call. Nothing is sent when none are linked.
			if (serviceDeskProblems != null && serviceDeskProblems.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSecurityResource"),securityResourceId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
			}
		}

		/// <summary>
		/// Removes the associated ServiceDeskProblem(s) from ServiceDeskProblemForSecurityResource.
		/// </summary>
		/// <param name="serviceDeskProblems">The ServiceDeskProblem(s) that are in a ServiceDeskProblemsForSecurityResource association with the SecurityResource object.</param>
		/// <param name="securityResource">A (or multiple) SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void RemoveServiceDeskProblemsForSecurityResource(ServiceDeskProblem[] serviceDeskProblems, SecurityResource securityResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskProblemsForSecurityResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), securityResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes the associated ServiceDeskProblem(s) from ServiceDeskProblemForSecurityResource.
		/// </summary>
		/// <param name="serviceDeskProblemsIds">An array of ServiceDeskProblem guids that are in a ServiceDeskProblemsForSecurityResource association with the SecurityResource object.</param>
		/// <param name="securityResourceId">The guid of a SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void RemoveServiceDeskProblemsForSecurityResourceById(Guid[] serviceDeskProblemsIds, Guid securityResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty Id array skips the server call.
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSecurityResource"), securityResourceId, serviceDeskProblemsIds);
			}
		}

		/// <summary>
		/// Sets the ServiceDeskProblemsForSecurityResource association.
		/// </summary>
		/// <param name='securityResource'>A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void SetServiceDeskProblemsForSecurityResource(SecurityResource securityResource, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForSecurityResourceById(securityResource.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the ServiceDeskProblemsForSecurityResource association.
		/// </summary>
		/// <param name="parentId">A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void SetServiceDeskProblemsForSecurityResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// This clears all linked problems first, so Set replaces the whole set with the single
			// given ServiceDeskProblem.
			ClearServiceDeskProblemsForSecurityResourceById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSecurityResource"),parentId,new Guid[]{ childId });
		}

		/// <summary>
		/// Returns the associated InventoryRule to SecurityResource for the IsInstalledForSecurityResource association.
		/// </summary>
		/// <param name='securityResource'>A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public InventoryRule GetIsInstalledForSecurityResource(SecurityResource securityResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForSecurityResourceById(securityResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the associated InventoryRule to SecurityResource for the IsInstalledForSecurityResource association.
		/// </summary>
		/// <param name="securityResourceId">A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public InventoryRule GetIsInstalledForSecurityResourceById(Guid securityResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(securityResourceId, "IsInstalledForSecurityResource", Type.GetType("LorveTra.SecurityResource"), Type.GetType("LorveTra.InventoryRule"),nsName, token,useHttps);
			// This returns the first linked rule, or null when none is linked.
			if (resources.Length > 0)
			{
				return resources[0];
			}
			return null;
		}

		/// <summary>
		/// Clears the IsInstalledForSecurityResource association.
		/// </summary>
		/// <param name='securityResource'>A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void ClearIsInstalledForSecurityResource(SecurityResource securityResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForSecurityResourceById(securityResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the IsInstalledForSecurityResource association.
		/// </summary>
		/// <param name="securityResourceId">A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void ClearIsInstalledForSecurityResourceById(Guid securityResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Only the first linked rule is unlinked. Null skips the call.
			InventoryRule isInstalled = GetIsInstalledForSecurityResourceById(securityResourceId, nsName, token, useHttps);
			if (isInstalled != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSecurityResource"),securityResourceId, new Guid[]{isInstalled.Id});
			}
		}

		/// <summary>
		/// Sets the IsInstalledForSecurityResource association.
		/// </summary>
		/// <param name='securityResource'>A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void SetIsInstalledForSecurityResource(SecurityResource securityResource, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForSecurityResourceById(securityResource.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the IsInstalledForSecurityResource association.
		/// </summary>
		/// <param name="parentId">A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public void SetIsInstalledForSecurityResourceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Clearing first keeps at most one InventoryRule in this association after Set.
			ClearIsInstalledForSecurityResourceById(parentId, nsName, token, useHttps);
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSecurityResource"),parentId,new Guid[]{ childId });
		}

		/// <summary>
		/// Returns the associated InventoryRule to SecurityResource for the IsApplicableForSecurityResource association.
		/// </summary>
		/// <param name='securityResource'>A SecurityResource that the resources are associated to. </param>
		/// <param name="token">Use this object to have your access validated.</param>
		/// <param name="useHttps">A flag that allows you to change if this service call is over http or https. Changes need to be approved by administrator account.</param>
		public InventoryRule GetIsApplicableForSecurityResource(SecurityResource securityResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForSecurityResourceById(securityResource.Id, nsName, token, useHttps);
		}
	}
}
