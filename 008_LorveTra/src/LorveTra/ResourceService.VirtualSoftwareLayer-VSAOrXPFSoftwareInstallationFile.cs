/*
 * Links virtual software layers and installation-file resources to inventory rules, installation
 * types and service desk records through a ResourceModelService. It also loads, saves and deletes
 * installation-file resources. Each public method takes the same nsName, token and useHttps values
 * and hands them to ServiceHelper, so every call runs against the endpoint those values select.
 * Most methods come in pairs: the one taking resource objects reads their Id and forwards to a
 * ById form that does the work. An association is named by a string; EnumHelper.GetGuidForEnum
 * turns it into a Guid for FormAssociation and BreakAssociation, while
 * GetAssociatedResourcesForParent takes it as-is, so both spellings must match exactly. Set
 * methods clear before forming a single link, Clear methods read the current links and break them,
 * and Remove methods break only the ids they are given.
 */
using System;
using System.Collections;

using Alvovio.Workflow.Components.Data;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.XmlDataProvider;
using JalteZa.Framework;
using LorveTra;

namespace LorveTra
{
	public partial class ResourceService
	{
		/// <summary>
		/// Breaks the links from the layer to the given incident ids in one BreakAssociation call
		/// and leaves any other linked incidents in place. The service is obtained before the
		/// guard, so a call with nothing to remove still pays for that step.
		/// </summary>
		public void RemoveServiceDeskIncidentsForVirtualSoftwareLayerById(global::System.Guid[] serviceDeskIncidentsIds , global::System.Guid virtualSoftwareLayerId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// A null or zero-length id array skips BreakAssociation, so removing nothing is a
			// no-op rather than an empty request.
			if ( null != serviceDeskIncidentsIds && serviceDeskIncidentsIds.Length > 0 )
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForVirtualSoftwareLayer"), virtualSoftwareLayerId, serviceDeskIncidentsIds);
			}
		}
		
		/// <summary>
		/// Both objects are dereferenced for their Id, so passing null for either throws
		/// NullReferenceException before any service call.
		/// </summary>
		public void SetServiceDeskIncidentsForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer , ServiceDeskIncident serviceDeskIncidents, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SetServiceDeskIncidentsForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clear runs before FormAssociation, so the new link replaces whatever Clear removed
		/// instead of being added beside it.
		/// </summary>
		public void SetServiceDeskIncidentsForVirtualSoftwareLayerById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Make sure that the single-access association does not have an association
			ClearServiceDeskIncidentsForVirtualSoftwareLayerById(parentId, nsName, token, useHttps);
			
			// FormAssociation takes an array even for a single child, so childId is wrapped in a
			// one-element array.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForVirtualSoftwareLayer"), parentId, new global::System.Guid[]{childId});
		}
		
		public InventoryRule GetIsUpgradableForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return this.GetIsUpgradableForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads every InventoryRule linked under "IsUpgradableForVirtualSoftwareLayer" and returns
		/// only the one at index 0, or null when none is linked. If the server holds two rules, the
		/// second is never seen by callers of this method.
		/// </summary>
		public InventoryRule GetIsUpgradableForVirtualSoftwareLayerById(global::System.Guid virtualSoftwareLayerId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			// Type.GetType with a namespace-qualified name and no assembly part searches only the
			// calling assembly and mscorlib; it returns null when the type lives elsewhere.
			InventoryRule[] isUpgradable = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(virtualSoftwareLayerId
					, "IsUpgradableForVirtualSoftwareLayer"
					, global::System.Type.GetType("LorveTra.VirtualSoftwareLayer")
					, global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			
			// Return the first result
			if (isUpgradable.Length > 0)
			{
				return isUpgradable[0];
			}
			else
			{
				// Null here means no linked rule. Callers such as the Clear method below test for
				// it rather than catching an exception.
				return null;
			}
		}
		
		public void ClearIsUpgradableForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.ClearIsUpgradableForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Uses the getter above to find the current rule, then breaks only that rule's link, so
		/// this takes two service round trips. If several rules were linked, only the first
		/// returned is unlinked per call.
		/// </summary>
		public void ClearIsUpgradableForVirtualSoftwareLayerById(global::System.Guid virtualSoftwareLayerId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			InventoryRule isUpgradable = GetIsUpgradableForVirtualSoftwareLayerById(virtualSoftwareLayerId, nsName, token, useHttps);
			
			// With nothing linked, the getter returned null and BreakAssociation is skipped.
			if (null != isUpgradable)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForVirtualSoftwareLayer"), virtualSoftwareLayerId, new global::System.Guid[] {isUpgradable.Id});
			}
		}
		
		public void SetIsUpgradableForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer , InventoryRule isUpgradable, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SetIsUpgradableForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The order matters. If FormAssociation ran first, the Clear call would read back
		/// whichever rule came first and might unlink the rule just added.
		/// </summary>
		public void SetIsUpgradableForVirtualSoftwareLayerById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Make sure that the single-access association does not have an association
			ClearIsUpgradableForVirtualSoftwareLayerById(parentId, nsName, token, useHttps);
			
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForVirtualSoftwareLayer"), parentId, new global::System.Guid[]{childId});
		}
		
		public InventoryRule[] GetDefaultPackagePolicyForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return this.GetDefaultPackagePolicyForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Unlike the single-valued getters, this returns the whole cast array, so callers receive
		/// every linked policy rule rather than only the first.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForVirtualSoftwareLayerById(global::System.Guid virtualSoftwareLayerId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(virtualSoftwareLayerId
					, "DefaultPackagePolicyForVirtualSoftwareLayer"
					, global::System.Type.GetType("LorveTra.VirtualSoftwareLayer")
					, global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		
		public void ClearDefaultPackagePolicyForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.ClearDefaultPackagePolicyForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads all linked policy rules and breaks them in one BreakAssociation call, turning them
		/// into Guids with BuildGuidsFromResources. For example, three linked rules produce one
		/// call carrying three Guids. A null or empty result skips the call.
		/// </summary>
		public void ClearDefaultPackagePolicyForVirtualSoftwareLayerById(global::System.Guid virtualSoftwareLayerId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			InventoryRule[] defaultPackagePolicy = GetDefaultPackagePolicyForVirtualSoftwareLayerById(virtualSoftwareLayerId, nsName, token, useHttps);
			
			if (null != defaultPackagePolicy && defaultPackagePolicy.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForVirtualSoftwareLayer"), virtualSoftwareLayerId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
			}
		}
		
		/// <summary>
		/// Converts the rule objects to Guids with BuildGuidsFromResources, then defers to the ById
		/// form. The layer must be non-null because its Id is read here.
		/// </summary>
		public void RemoveDefaultPackagePolicyForVirtualSoftwareLayer(InventoryRule[] defaultPackagePolicy, VirtualSoftwareLayer virtualSoftwareLayer, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.RemoveDefaultPackagePolicyForVirtualSoftwareLayerById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), virtualSoftwareLayer.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Unlinks just the listed policy ids from the layer and leaves the others linked. A null
		/// or empty array makes this a no-op after the service is obtained.
		/// </summary>
		public void RemoveDefaultPackagePolicyForVirtualSoftwareLayerById(global::System.Guid[] defaultPackagePolicyIds , global::System.Guid virtualSoftwareLayerId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			if ( null != defaultPackagePolicyIds && defaultPackagePolicyIds.Length > 0 )
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForVirtualSoftwareLayer"), virtualSoftwareLayerId, defaultPackagePolicyIds);
			}
		}
		
		public void SetDefaultPackagePolicyForVirtualSoftwareLayer(VirtualSoftwareLayer virtualSoftwareLayer , InventoryRule defaultPackagePolicy, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SetDefaultPackagePolicyForVirtualSoftwareLayerById(virtualSoftwareLayer.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Although this association can hold several rules, Set first clears all of them, so it
		/// leaves exactly one. With rules R1 and R2 linked, setting R3 breaks R1 and R2 and then
		/// links only R3.
		/// </summary>
		public void SetDefaultPackagePolicyForVirtualSoftwareLayerById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Remove any existing associations first
			ClearDefaultPackagePolicyForVirtualSoftwareLayerById(parentId, nsName, token, useHttps);
			
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForVirtualSoftwareLayer"), parentId, new global::System.Guid[]{childId});
		}

        /// <summary>
        /// Fetches the resources with the given ids and casts the returned array to the typed
        /// array. fetchDataWith is passed unchanged to ServiceHelper.GetResourcesById. The cast
        /// throws InvalidCastException if the returned array is of another element type.
        /// </summary>
        public VSAOrXPFSoftwareInstallationFile[] GetVSAOrXPFSoftwareInstallationFileByIds(
                global::System.Guid[] ids,
                VSAOrXPFSoftwareInstallationFileDataClasses[] fetchDataWith,
                global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps
        ) {
            return (VSAOrXPFSoftwareInstallationFile[]) ServiceHelper.GetResourcesById(ids, fetchDataWith
                    , global::System.Type.GetType("LorveTra.VSAOrXPFSoftwareInstallationFile")
                    , nsName, token, useHttps);
        }

        /// <summary>
        /// Loads every resource of this type with the same fetchDataWith selection and returns them
        /// as a typed array.
        /// </summary>
        public VSAOrXPFSoftwareInstallationFile[] GetAllVSAOrXPFSoftwareInstallationFiles(
                VSAOrXPFSoftwareInstallationFileDataClasses[] fetchDataWith,
                global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps
        ) {
            return (VSAOrXPFSoftwareInstallationFile[]) ServiceHelper.GetAllResourcesOfType(
                    global::System.Type.GetType("LorveTra.VSAOrXPFSoftwareInstallationFile"), fetchDataWith,
                    nsName, token, useHttps);
        }

		/// <summary>
		/// Saves an installation-file resource. A new object is recognised by an Id equal to
		/// Guid.Empty and is first created on the server. The object is then converted to
		/// ResourceData, sent with SaveResource, marked clean, and the saved resource's Guid is
		/// returned.
		/// </summary>
		public global::System.Guid SaveVSAOrXPFSoftwareInstallationFile(VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			// The service to retrieve meta data
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// If this is a new object, create an instance
			if (vSAOrXPFSoftwareInstallationFile.Id.Equals(Guid.Empty))
			{
				// Only Name and Description go into the create call; the object's other data is
				// carried by the SaveResource call that follows.
				VSAOrXPFSoftwareInstallationFile createdVSAOrXPFSoftwareInstallationFile = (VSAOrXPFSoftwareInstallationFile) ServiceHelper.CreateResource(vSAOrXPFSoftwareInstallationFile.Name, vSAOrXPFSoftwareInstallationFile.Description
						, global::System.Type.GetType("LorveTra.VSAOrXPFSoftwareInstallationFile")
						, nsName, token, useHttps);

				// Hands the created resource's Id to the caller's object under "_id". This happens
				// before CreateResourceDataFromResource builds the data to save, and before the
				// error message below reads Id.
				vSAOrXPFSoftwareInstallationFile.SetProtectedInfo("_id", createdVSAOrXPFSoftwareInstallationFile.Id);
				// Owner and creation metadata are copied from the created resource so the caller's
				// object and the saved data agree with what the server assigned.
				vSAOrXPFSoftwareInstallationFile.OwnerNSGUID = createdVSAOrXPFSoftwareInstallationFile.OwnerNSGUID;
				vSAOrXPFSoftwareInstallationFile.CreateDate = createdVSAOrXPFSoftwareInstallationFile.CreateDate;
				vSAOrXPFSoftwareInstallationFile.CreatedBy = createdVSAOrXPFSoftwareInstallationFile.CreatedBy;
			}

			// Create ResourceData for the VSAOrXPFSoftwareInstallationFile resource to be saved
			ResourceData vSAOrXPFSoftwareInstallationFileResourceData = ServiceHelper.CreateResourceDataFromResource(vSAOrXPFSoftwareInstallationFile);
			
			// Create an ArrayList to hold the extended data
			ArrayList data = new ArrayList();

			// Store the extended class data
			vSAOrXPFSoftwareInstallationFileResourceData.ClassData = (DataClassData[]) data.ToArray(typeof(DataClassData));
			
            // Save VSAOrXPFSoftwareInstallationFile
			try
			{
				// Nothing is added to data before this point, so ClassData is a zero-length
				// DataClassData array when the save is sent. A failure is rethrown as an Exception
				// naming the type and Id, with the original kept as InnerException.
				service.SaveResource(vSAOrXPFSoftwareInstallationFileResourceData);
			}
			catch (Exception ex)
			{
				// Throw a friendly error
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "VSAOrXPFSoftwareInstallationFile", vSAOrXPFSoftwareInstallationFile.Id), ex);
			}
			
			// Reached only when SaveResource did not throw, so a failed save leaves the object's
			// dirty attributes as they were.
			vSAOrXPFSoftwareInstallationFile.ClearDirtyAttributes();

			// Return guid of the created or updated VSAOrXPFSoftwareInstallationFile
			return vSAOrXPFSoftwareInstallationFileResourceData.ResourceGUID;
		}

		/// <summary>
		/// The resource is dereferenced for its Id, so a null argument throws before the service is
		/// contacted.
		/// </summary>
		public void DeleteVSAOrXPFSoftwareInstallationFile(VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			DeleteVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Deletes by id through ResourceModelService.DeleteResource. This method itself breaks no
		/// associations before the delete.
		/// </summary>
		public void DeleteVSAOrXPFSoftwareInstallationFileById(global::System.Guid vSAOrXPFSoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			service.DeleteResource(vSAOrXPFSoftwareInstallationFileId);
		}
		
		public SoftwareInstallationType GetSoftwareInstallationTypeForVSAOrXPFSoftwareInstallationFile(VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return this.GetSoftwareInstallationTypeForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Single-valued lookup: returns the first linked installation type, or null when the array
		/// is empty.
		/// </summary>
		public SoftwareInstallationType GetSoftwareInstallationTypeForVSAOrXPFSoftwareInstallationFileById(global::System.Guid vSAOrXPFSoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SoftwareInstallationType[] softwareInstallationType = (SoftwareInstallationType[]) ServiceHelper.GetAssociatedResourcesForParent(vSAOrXPFSoftwareInstallationFileId
					, "SoftwareInstallationTypeForVSAOrXPFSoftwareInstallationFile"
					, global::System.Type.GetType("LorveTra.VSAOrXPFSoftwareInstallationFile")
					, global::System.Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps);
			
			// Return the first result
			if (softwareInstallationType.Length > 0)
			{
				return softwareInstallationType[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearSoftwareInstallationTypeForVSAOrXPFSoftwareInstallationFile(VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.ClearSoftwareInstallationTypeForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Finds the current installation type through the getter and breaks only its link. Nothing
		/// is sent when no type is linked.
		/// </summary>
		public void ClearSoftwareInstallationTypeForVSAOrXPFSoftwareInstallationFileById(global::System.Guid vSAOrXPFSoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			SoftwareInstallationType softwareInstallationType = GetSoftwareInstallationTypeForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFileId, nsName, token, useHttps);
			
			if (null != softwareInstallationType)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForVSAOrXPFSoftwareInstallationFile"), vSAOrXPFSoftwareInstallationFileId, new global::System.Guid[] {softwareInstallationType.Id});
			}
		}
		
		public void SetSoftwareInstallationTypeForVSAOrXPFSoftwareInstallationFile(VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile , SoftwareInstallationType softwareInstallationType, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SetSoftwareInstallationTypeForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears before forming, so the file ends with only childId linked as its installation
		/// type. Swapping the steps could let Clear read back and unlink the new type.
		/// </summary>
		public void SetSoftwareInstallationTypeForVSAOrXPFSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Make sure that the single-access association does not have an association
			ClearSoftwareInstallationTypeForVSAOrXPFSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			
			service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForVSAOrXPFSoftwareInstallationFile"), parentId, new global::System.Guid[]{childId});
		}
		
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFile(VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return this.GetServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns every change linked to the file under
		/// "ServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFile" as a typed
		/// array.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFileById(global::System.Guid vSAOrXPFSoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(vSAOrXPFSoftwareInstallationFileId
					, "ServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFile"
					, global::System.Type.GetType("LorveTra.VSAOrXPFSoftwareInstallationFile")
					, global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFile(VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.ClearServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks all linked changes in one call, built from BuildGuidsFromResources. A null or
		/// empty lookup result skips the call.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFileById(global::System.Guid vSAOrXPFSoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			ServiceDeskChange[] serviceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFileId, nsName, token, useHttps);
			
			if (null != serviceDeskChangesAffectingResource && serviceDeskChangesAffectingResource.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFile"), vSAOrXPFSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
			}
		}
		
		/// <summary>
		/// Turns the given change objects into Guids and forwards them, together with the file's
		/// Id, to the ById form.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFile(ServiceDeskChange[] serviceDeskChangesAffectingResource, VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.RemoveServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Unlinks only the listed change ids and leaves other changes linked. A null or empty
		/// array results in no BreakAssociation call.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFileById(global::System.Guid[] serviceDeskChangesAffectingResourceIds , global::System.Guid vSAOrXPFSoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			if ( null != serviceDeskChangesAffectingResourceIds && serviceDeskChangesAffectingResourceIds.Length > 0 )
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFile"), vSAOrXPFSoftwareInstallationFileId, serviceDeskChangesAffectingResourceIds);
			}
		}
		
		public void SetServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFile(VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile , ServiceDeskChange serviceDeskChangesAffectingResource, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SetServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Even though many changes can be linked, Set clears them all first. Linking change C to a
		/// file holding A and B leaves only C linked.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Make sure that the single-access association does not have an association
			ClearServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForVSAOrXPFSoftwareInstallationFile"), parentId, new global::System.Guid[]{childId});
		}
		
		public ServiceDeskProblem[] GetServiceDeskProblemsForVSAOrXPFSoftwareInstallationFile(VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return this.GetServiceDeskProblemsForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns every linked service desk problem for the file, cast to ServiceDeskProblem[].
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForVSAOrXPFSoftwareInstallationFileById(global::System.Guid vSAOrXPFSoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent(vSAOrXPFSoftwareInstallationFileId
					, "ServiceDeskProblemsForVSAOrXPFSoftwareInstallationFile"
					, global::System.Type.GetType("LorveTra.VSAOrXPFSoftwareInstallationFile")
					, global::System.Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskProblemsForVSAOrXPFSoftwareInstallationFile(VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.ClearServiceDeskProblemsForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Gathers all linked problems and breaks them together. Zero linked problems means no
		/// request is sent.
		/// </summary>
		public void ClearServiceDeskProblemsForVSAOrXPFSoftwareInstallationFileById(global::System.Guid vSAOrXPFSoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFileId, nsName, token, useHttps);
			
			if (null != serviceDeskProblems && serviceDeskProblems.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForVSAOrXPFSoftwareInstallationFile"), vSAOrXPFSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
			}
		}
		
		/// <summary>
		/// Converts problem objects to their Guids, then defers to the ById form with the file's
		/// Id.
		/// </summary>
		public void RemoveServiceDeskProblemsForVSAOrXPFSoftwareInstallationFile(ServiceDeskProblem[] serviceDeskProblems, VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			this.RemoveServiceDeskProblemsForVSAOrXPFSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Removes just the listed problem links. A null or empty id array leaves everything
		/// untouched.
		/// </summary>
		public void RemoveServiceDeskProblemsForVSAOrXPFSoftwareInstallationFileById(global::System.Guid[] serviceDeskProblemsIds , global::System.Guid vSAOrXPFSoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			if ( null != serviceDeskProblemsIds && serviceDeskProblemsIds.Length > 0 )
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForVSAOrXPFSoftwareInstallationFile"), vSAOrXPFSoftwareInstallationFileId, serviceDeskProblemsIds);
			}
		}
		
		public void SetServiceDeskProblemsForVSAOrXPFSoftwareInstallationFile(VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile , ServiceDeskProblem serviceDeskProblems, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SetServiceDeskProblemsForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Replaces every existing problem link with the single childId: Clear unlinks them all
		/// before FormAssociation adds the new one.
		/// </summary>
		public void SetServiceDeskProblemsForVSAOrXPFSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Make sure that the single-access association does not have an association
			ClearServiceDeskProblemsForVSAOrXPFSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForVSAOrXPFSoftwareInstallationFile"), parentId, new global::System.Guid[]{childId});
		}
		
		public InventoryRule GetIsInstalledForVSAOrXPFSoftwareInstallationFile(VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return this.GetIsInstalledForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the first InventoryRule linked under
		/// "IsInstalledForVSAOrXPFSoftwareInstallationFile", or null when none is linked; any
		/// further rules are ignored.
		/// </summary>
		public InventoryRule GetIsInstalledForVSAOrXPFSoftwareInstallationFileById(global::System.Guid vSAOrXPFSoftwareInstallationFileId, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			InventoryRule[] isInstalled = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(vSAOrXPFSoftwareInstallationFileId
					, "IsInstalledForVSAOrXPFSoftwareInstallationFile"
					, global::System.Type.GetType("LorveTra.VSAOrXPFSoftwareInstallationFile")
					, global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			
			// Return the first result
			if (isInstalled.Length > 0)
			{
				return isInstalled[0];
			}
			else
			{
				return null;
			}
		}
		
		public void ClearIsInstalledForVSAOrXPFSoftwareInstallationFile(VSAOrXPFSoftwareInstallationFile vSAOrXPFSoftwareInstallationFile, global::System.String nsName, ProxySecurityToken token, global::System.Boolean useHttps)
		{
			// Reads the file's Id and forwards it, so a null file throws before any service call.
			this.ClearIsInstalledForVSAOrXPFSoftwareInstallationFileById(vSAOrXPFSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
	}
}
