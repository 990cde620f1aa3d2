/*
 * Reads and changes the links between resources held by a remote resource model service, and saves
 * and deletes two kinds of resource records. Every method gets its own ResourceModelService from
 * ServiceHelper.GetService using the same namespace name, token and HTTPS flag. Relations are
 * looked up by name through GetAssociatedResourcesForParent and changed through BreakAssociation
 * and FormAssociation, using the GUID that EnumHelper maps from that same name. Single-valued
 * relations return only the first match; multi-valued ones return the whole array. Each Set first
 * runs the matching Clear and then forms one link, so the relation is replaced rather than added
 * to.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using LorveTra;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	public partial class ResourceService
	{

		/// <summary>
		/// Reads the upgradable rule linked to a monitor. ClearIsUpgradableForMonitorById uses this
		/// lookup to decide what to break, so if the service ever returned two rules, a clear would
		/// break only the first one.
		/// </summary>
		public InventoryRule GetIsUpgradableForMonitorById(global::System.Guid monitorId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			// Type.GetType returns null if a type named by string is renamed or moved, so these
			// names must match the LorveTra classes. The relation is treated as single-valued:
			// only the first associated rule is returned, and null when there is none.
			InventoryRule[] inventoryrules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(monitorId, "IsUpgradableForMonitor", Type.GetType("LorveTra.Monitor"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (inventoryrules.Length > 0)
			{
				return inventoryrules[0];
			}
			else
			{
				return null;
			}
		}
		

		/// <summary>
		/// Passes the monitor's Id on to the by-id version, so a null monitor throws
		/// NullReferenceException before any service call is made.
		/// </summary>
		public void ClearIsUpgradableForMonitor(Monitor monitor, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ClearIsUpgradableForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		

		/// <summary>
		/// Makes a read round trip to find the current rule and then breaks that one link. When no
		/// rule is linked, the lookup returns null and nothing is written to the service.
		/// </summary>
		public void ClearIsUpgradableForMonitorById(global::System.Guid monitorId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isUpgradable =  GetIsUpgradableForMonitorById(monitorId, nsName, token, useHttps);
			
			if (isUpgradable != null)
			{
				// The relation GUID comes from the same name string that the lookup uses, so the
				// two strings must stay identical or the clear will target a different relation
				// than the one it read.
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForMonitor"), monitorId, new global::System.Guid[] { isUpgradable.Id });
			}
		}
		

		/// <summary>
		/// Needs both objects to be non-null, because each one's Id is read here before the by-id
		/// call.
		/// </summary>
		public void SetIsUpgradableForMonitor(Monitor monitor, InventoryRule isUpgradable, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SetIsUpgradableForMonitorById(monitor.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		

		/// <summary>
		/// Clearing before forming is what keeps this relation single-valued. For example, if the
		/// monitor is linked to rule A and B is set, the clear finds A and breaks it, and then only
		/// B is linked.
		/// </summary>
		public void SetIsUpgradableForMonitorById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// If this step were left out, FormAssociation would add childId next to any rule
			// already linked. GetIsUpgradableForMonitorById would then return whichever rule the
			// service listed first.
			ClearIsUpgradableForMonitorById(parentId, nsName, token, useHttps);
			
			// The child is sent as a one-element array, which is the same shape BreakAssociation
			// takes.
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForMonitor"), parentId, new global::System.Guid[] { childId });
		}



		/// <summary>
		/// Multi-valued read. It forwards the monitor's Id and returns every linked rule, not just
		/// one.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForMonitor(Monitor monitor, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return GetDefaultPackagePolicyForMonitorById(monitor.Id, nsName, token, useHttps);
		}
		

		public InventoryRule[] GetDefaultPackagePolicyForMonitorById(global::System.Guid monitorId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			// The array from the helper is returned unchanged. Callers get all linked rules and
			// must handle an empty array themselves.
			InventoryRule[] inventoryrules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(monitorId, "DefaultPackagePolicyForMonitor", Type.GetType("LorveTra.Monitor"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			return inventoryrules;
		}
		
		
		public void ClearDefaultPackagePolicyForMonitor(Monitor monitor, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ClearDefaultPackagePolicyForMonitorById(monitor.Id, nsName, token, useHttps);
		}

		
		/// <summary>
		/// Breaks every default package policy link in a single BreakAssociation call. A null or
		/// empty lookup result skips the call entirely.
		/// </summary>
		public void ClearDefaultPackagePolicyForMonitorById(global::System.Guid monitorId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultpackagepolicies =  GetDefaultPackagePolicyForMonitorById(monitorId, nsName, token, useHttps);
			
			if (defaultpackagepolicies != null && defaultpackagepolicies.Length > 0)
			{
				// BuildGuidsFromResources turns the rules just read into the id array that
				// BreakAssociation needs.
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForMonitor"), monitorId, ServiceHelper.BuildGuidsFromResources(defaultpackagepolicies));
			}
		}


		/// <summary>
		/// Turns the given rules into ids before delegating. Only those rules are targeted, not
		/// every rule linked to the monitor.
		/// </summary>
		public void RemoveDefaultPackagePolicyForMonitor(InventoryRule[] defaultPackagePolicy, Monitor monitor, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			RemoveDefaultPackagePolicyForMonitorById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), monitor.Id, nsName, token, useHttps);
		}
		

		/// <summary>
		/// Unlike the Clear method, this breaks only the listed ids and does no lookup first. For
		/// example, if rules A, B and C are linked and [B] is passed, only B's link is asked to be
		/// broken.
		/// </summary>
		public void RemoveDefaultPackagePolicyForMonitorById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid monitorId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty id array means there is nothing to unlink, so no service call is
			// made.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForMonitor"), monitorId, defaultPackagePolicyIds);
			}
		}
		

		public void SetDefaultPackagePolicyForMonitor(Monitor monitor, InventoryRule defaultPackagePolicy, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SetDefaultPackagePolicyForMonitorById(monitor.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		

		/// <summary>
		/// Even though this relation holds an array, Set clears it first. With A and B linked,
		/// setting C breaks both A and B and then links C alone.
		/// </summary>
		public void SetDefaultPackagePolicyForMonitorById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			ClearDefaultPackagePolicyForMonitorById(parentId, nsName, token, useHttps);
			
			rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForMonitor"), parentId, new global::System.Guid[] { childId });
		}


		/// <summary>
		/// Passes null for the data class selection, because fingerprints are fetched without any
		/// data classes. The cast relies on the helper building an MsiFingerprint array.
		/// </summary>
		public MsiFingerprint[] GetMsiFingerprintByIds(global::System.Guid[] ids, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return (MsiFingerprint[])ServiceHelper.GetResourcesById(ids, null, Type.GetType("LorveTra.MsiFingerprint"), nsName, token, useHttps);
		}
		

		/// <summary>
		/// Fetches every fingerprint resource in the namespace, again with no data class selection.
		/// </summary>
		public MsiFingerprint[] GetAllMsiFingerprints(global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return (MsiFingerprint[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.MsiFingerprint"), null, nsName, token, useHttps);
		}
		

		/// <summary>
		/// Saves the fingerprint in two stages. A resource with an empty Id is created on the
		/// service first, and then the full record is written with SaveResource. The caller's
		/// object is changed in place: it receives the server-assigned fields and, once the save
		/// succeeds, its dirty flags are cleared.
		/// </summary>
		public global::System.Guid SaveMsiFingerprint(MsiFingerprint msiFingerprint, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			MsiFingerprint realresource;

			// Guid.Empty marks a fingerprint that has not been created on the service yet. Any
			// other Id goes straight to SaveResource.
			if (msiFingerprint.Id.Equals(Guid.Empty))
			{
				// CreateResource sends only the name and description. The rest of the attributes
				// reach the service through the SaveResource call that follows.
				realresource = (MsiFingerprint)ServiceHelper.CreateResource(msiFingerprint.Name, msiFingerprint.Description, Type.GetType("LorveTra.MsiFingerprint"), nsName, token, useHttps);
				// Copies the id, owner namespace, create date and creator from the new resource
				// onto the caller's object. The record built below is made from that object, so
				// these values must be in place before it is built.
				msiFingerprint.SetProtectedInfo("_id", realresource.Id);
				msiFingerprint.OwnerNSGUID = realresource.OwnerNSGUID;
				msiFingerprint.CreateDate = realresource.CreateDate;
				msiFingerprint.CreatedBy = realresource.CreatedBy;
			}

			// Built after the creation step so that a new fingerprint's record carries the fields
			// that were just copied.
			ResourceData msiFingerprintData = ServiceHelper.CreateResourceDataFromResource(msiFingerprint);
			ArrayList lobsarray = new ArrayList();
			// The list is empty, so ClassData is set to a zero-length array and no data class
			// payload goes with this save.
			msiFingerprintData.ClassData = (DataClassData[])lobsarray.ToArray(typeof(DataClassData));

			try
			{
				// For a new fingerprint, CreateResource has already run by this point. If this
				// call fails, the resource still exists on the service and the caller's object
				// already holds its id.
				rms.SaveResource(msiFingerprintData);
			}
			catch (Exception e)
			{
				// Wraps any failure with the type name and id, for example "Error saving resource:
				// MsiFingerprint - <id>", and keeps the original exception as the inner exception.
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "MsiFingerprint", msiFingerprint.Id), e);
			}

			// Reached only after a successful save, because the catch rethrows. When the save
			// fails, the object's dirty attributes are left as they were.
			msiFingerprint.ClearDirtyAttributes();

			// Returns the GUID held by the saved record rather than reading msiFingerprint.Id
			// again.
			return msiFingerprintData.ResourceGUID;
	}

	
		/// <summary>
		/// Forwards the fingerprint's Id, so a null argument throws before the service is
		/// contacted.
		/// </summary>
		public void DeleteMsiFingerprint(MsiFingerprint msiFingerprint, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			DeleteMsiFingerprintById(msiFingerprint.Id, nsName, token, useHttps);
		}
		


		/// <summary>
		/// Sends one DeleteResource call for the id. No links are cleared here before the delete.
		/// </summary>
		public void DeleteMsiFingerprintById(global::System.Guid msiFingerprintId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			rms.DeleteResource(msiFingerprintId);
		}

		/// <summary>
		/// Unlike the fingerprint lookup, the caller's data class selection is passed through to
		/// decide which data classes are loaded with each file.
		/// </summary>
		public MSISoftwareInstallationFile[] GetMSISoftwareInstallationFileByIds(global::System.Guid[] ids, MSISoftwareInstallationFileDataClasses[] fetchDataWith, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return (MSISoftwareInstallationFile[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.MSISoftwareInstallationFile"), nsName, token, useHttps);
		}
		

		public MSISoftwareInstallationFile[] GetAllMSISoftwareInstallationFiles(MSISoftwareInstallationFileDataClasses[] fetchDataWith, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			// Loads every installation file in the namespace, with the data classes named in
			// fetchDataWith.
			return (MSISoftwareInstallationFile[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.MSISoftwareInstallationFile"), fetchDataWith, nsName, token, useHttps);
		}
		

		/// <summary>
		/// Follows the same create-then-save sequence as SaveMsiFingerprint. An empty Id triggers
		/// creation, the server fields are copied back, the record is saved, and the dirty flags
		/// are cleared only on success.
		/// </summary>
		public global::System.Guid SaveMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			MSISoftwareInstallationFile realresource;

			if (mSISoftwareInstallationFile.Id.Equals(Guid.Empty))
			{
				// The type name string must resolve to the installation file class, or the cast of
				// the created resource fails.
				realresource = (MSISoftwareInstallationFile)ServiceHelper.CreateResource(mSISoftwareInstallationFile.Name, mSISoftwareInstallationFile.Description, Type.GetType("LorveTra.MSISoftwareInstallationFile"), nsName, token, useHttps);
				mSISoftwareInstallationFile.SetProtectedInfo("_id", realresource.Id);
				mSISoftwareInstallationFile.OwnerNSGUID = realresource.OwnerNSGUID;
				mSISoftwareInstallationFile.CreateDate = realresource.CreateDate;
				mSISoftwareInstallationFile.CreatedBy = realresource.CreatedBy;
			}

			// Built after the copy step so that a newly created file's record carries its new id.
			ResourceData mSISoftwareInstallationFileData = ServiceHelper.CreateResourceDataFromResource(mSISoftwareInstallationFile);
			ArrayList lobsarray = new ArrayList();
			// As in the fingerprint save, ClassData ends up as an empty array because the list
			// never receives any entries.
			mSISoftwareInstallationFileData.ClassData = (DataClassData[])lobsarray.ToArray(typeof(DataClassData));

			try
			{
				rms.SaveResource(mSISoftwareInstallationFileData);
			}
			catch (Exception e)
			{
				// The message names the resource type and the id, which is the newly assigned one
				// when the file was created just above.
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "MSISoftwareInstallationFile", mSISoftwareInstallationFile.Id), e);
			}

			// Skipped when SaveResource throws, so a failed save leaves the object still marked as
			// changed.
			mSISoftwareInstallationFile.ClearDirtyAttributes();
			return mSISoftwareInstallationFileData.ResourceGUID;
	}

	
		public void DeleteMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			DeleteMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		


		/// <summary>
		/// Deletes by id with a single service call.
		/// </summary>
		public void DeleteMSISoftwareInstallationFileById(global::System.Guid mSISoftwareInstallationFileId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			rms.DeleteResource(mSISoftwareInstallationFileId);
		}


		/// <summary>
		/// Forwards the file's Id to the single-valued installation type lookup.
		/// </summary>
		public SoftwareInstallationType GetSoftwareInstallationTypeForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return GetSoftwareInstallationTypeForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		

		/// <summary>
		/// Treats the installation type as single-valued. It returns the first associated type, or
		/// null when the array is empty.
		/// </summary>
		public SoftwareInstallationType GetSoftwareInstallationTypeForMSISoftwareInstallationFileById(global::System.Guid mSISoftwareInstallationFileId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SoftwareInstallationType[] softwareinstallationtypes = (SoftwareInstallationType[])ServiceHelper.GetAssociatedResourcesForParent(mSISoftwareInstallationFileId, "SoftwareInstallationTypeForMSISoftwareInstallationFile", Type.GetType("LorveTra.MSISoftwareInstallationFile"), Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps);
			if (softwareinstallationtypes.Length > 0)
			{
				return softwareinstallationtypes[0];
			}
			else
			{
				return null;
			}
		}
		

		/// <summary>
		/// Wrapper that reads the file's Id, so the file must not be null.
		/// </summary>
		public void ClearSoftwareInstallationTypeForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ClearSoftwareInstallationTypeForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		

		/// <summary>
		/// Looks up the current installation type and breaks only that link. When no type is
		/// linked, nothing is written.
		/// </summary>
		public void ClearSoftwareInstallationTypeForMSISoftwareInstallationFileById(global::System.Guid mSISoftwareInstallationFileId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwareInstallationType softwareInstallationType =  GetSoftwareInstallationTypeForMSISoftwareInstallationFileById(mSISoftwareInstallationFileId, nsName, token, useHttps);
			
			if (softwareInstallationType != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, new global::System.Guid[] { softwareInstallationType.Id });
			}
		}
		

		public void SetSoftwareInstallationTypeForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, SoftwareInstallationType softwareInstallationType, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SetSoftwareInstallationTypeForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
		}
		

		/// <summary>
		/// Clears the current type and then links childId, so the file ends up with just one
		/// installation type from this code.
		/// </summary>
		public void SetSoftwareInstallationTypeForMSISoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			ClearSoftwareInstallationTypeForMSISoftwareInstallationFileById(parentId, nsName, token, useHttps);
			
			rms.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForMSISoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
		}



		/// <summary>
		/// Forwards the file's Id to the multi-valued service desk change lookup.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		

		/// <summary>
		/// Returns every service desk change linked to the file, exactly as the helper built the
		/// array.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForMSISoftwareInstallationFileById(global::System.Guid mSISoftwareInstallationFileId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ServiceDeskChange[] servicedeskchanges = (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(mSISoftwareInstallationFileId, "ServiceDeskChangesAffectingResourceForMSISoftwareInstallationFile", Type.GetType("LorveTra.MSISoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
			return servicedeskchanges;
		}
		
		
		/// <summary>
		/// Wrapper that clears every service desk change link on the file.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		
		/// <summary>
		/// Reads all linked changes and breaks them in one call. A null or empty result leaves the
		/// service untouched.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForMSISoftwareInstallationFileById(global::System.Guid mSISoftwareInstallationFileId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] servicedeskchangesaffectingresources =  GetServiceDeskChangesAffectingResourceForMSISoftwareInstallationFileById(mSISoftwareInstallationFileId, nsName, token, useHttps);
			
			if (servicedeskchangesaffectingresources != null && servicedeskchangesaffectingresources.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(servicedeskchangesaffectingresources));
			}
		}


		/// <summary>
		/// Turns the given changes into ids and breaks only those links.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForMSISoftwareInstallationFile(ServiceDeskChange[] serviceDeskChangesAffectingResource, MSISoftwareInstallationFile mSISoftwareInstallationFile, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForMSISoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		

		/// <summary>
		/// Breaks only the listed ids with no prior lookup. A null or empty array skips the call.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForMSISoftwareInstallationFileById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid mSISoftwareInstallationFileId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, serviceDeskChangesAffectingResourceIds);
			}
		}
		

		/// <summary>
		/// Replaces the file's service desk changes with the single change that is passed in.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, ServiceDeskChange serviceDeskChangesAffectingResource, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SetServiceDeskChangesAffectingResourceForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		

		/// <summary>
		/// Clears every existing change link before forming the new one. With changes X and Y
		/// linked, setting Z leaves only Z requested as linked.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForMSISoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			ClearServiceDeskChangesAffectingResourceForMSISoftwareInstallationFileById(parentId, nsName, token, useHttps);
			
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForMSISoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
		}


		/// <summary>
		/// Forwards the file's Id to the multi-valued service desk problem lookup.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return GetServiceDeskProblemsForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		

		/// <summary>
		/// Returns the whole array of linked problems, with no pick of a first element.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForMSISoftwareInstallationFileById(global::System.Guid mSISoftwareInstallationFileId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ServiceDeskProblem[] servicedeskproblems = (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(mSISoftwareInstallationFileId, "ServiceDeskProblemsForMSISoftwareInstallationFile", Type.GetType("LorveTra.MSISoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
			return servicedeskproblems;
		}
		
		
		/// <summary>
		/// Wrapper that unlinks every problem from the file.
		/// </summary>
		public void ClearServiceDeskProblemsForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ClearServiceDeskProblemsForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		
		/// <summary>
		/// Breaks all problem links found for the file in one BreakAssociation call, and skips the
		/// call when none are found.
		/// </summary>
		public void ClearServiceDeskProblemsForMSISoftwareInstallationFileById(global::System.Guid mSISoftwareInstallationFileId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] servicedeskproblemss =  GetServiceDeskProblemsForMSISoftwareInstallationFileById(mSISoftwareInstallationFileId, nsName, token, useHttps);
			
			if (servicedeskproblemss != null && servicedeskproblemss.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(servicedeskproblemss));
			}
		}


		/// <summary>
		/// Turns the given problems into ids, so only those problems are targeted.
		/// </summary>
		public void RemoveServiceDeskProblemsForMSISoftwareInstallationFile(ServiceDeskProblem[] serviceDeskProblems, MSISoftwareInstallationFile mSISoftwareInstallationFile, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			RemoveServiceDeskProblemsForMSISoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		

		/// <summary>
		/// Breaks only the given problem ids. A null or empty array means no service call is made.
		/// </summary>
		public void RemoveServiceDeskProblemsForMSISoftwareInstallationFileById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid mSISoftwareInstallationFileId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, serviceDeskProblemsIds);
			}
		}
		

		/// <summary>
		/// Replaces all linked problems with the one problem that is passed in.
		/// </summary>
		public void SetServiceDeskProblemsForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, ServiceDeskProblem serviceDeskProblems, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SetServiceDeskProblemsForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		

		/// <summary>
		/// Runs the clear before forming the link. Any problems linked earlier are unlinked, not
		/// kept next to the new one.
		/// </summary>
		public void SetServiceDeskProblemsForMSISoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			ClearServiceDeskProblemsForMSISoftwareInstallationFileById(parentId, nsName, token, useHttps);
			
			rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForMSISoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
		}


		/// <summary>
		/// Forwards the file's Id to the single-valued installed-rule lookup.
		/// </summary>
		public InventoryRule GetIsInstalledForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return GetIsInstalledForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		

		/// <summary>
		/// Returns the first rule linked by the installed relation, or null when there is none.
		/// </summary>
		public InventoryRule GetIsInstalledForMSISoftwareInstallationFileById(global::System.Guid mSISoftwareInstallationFileId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			InventoryRule[] inventoryrules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(mSISoftwareInstallationFileId, "IsInstalledForMSISoftwareInstallationFile", Type.GetType("LorveTra.MSISoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (inventoryrules.Length > 0)
			{
				return inventoryrules[0];
			}
			else
			{
				return null;
			}
		}
		

		/// <summary>
		/// Wrapper that reads the file's Id before clearing.
		/// </summary>
		public void ClearIsInstalledForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ClearIsInstalledForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		

		/// <summary>
		/// Breaks the link to the rule returned by the lookup. When that lookup gives null, no
		/// write is made.
		/// </summary>
		public void ClearIsInstalledForMSISoftwareInstallationFileById(global::System.Guid mSISoftwareInstallationFileId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isInstalled =  GetIsInstalledForMSISoftwareInstallationFileById(mSISoftwareInstallationFileId, nsName, token, useHttps);
			
			if (isInstalled != null)
			{
				rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMSISoftwareInstallationFile"), mSISoftwareInstallationFileId, new global::System.Guid[] { isInstalled.Id });
			}
		}
		

		/// <summary>
		/// Both the file and the rule must be non-null, since each one's Id is read here.
		/// </summary>
		public void SetIsInstalledForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, InventoryRule isInstalled, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			SetIsInstalledForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
		}
		

		/// <summary>
		/// Clears first so that the file keeps a single installed rule, and then links childId.
		/// </summary>
		public void SetIsInstalledForMSISoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsInstalledForMSISoftwareInstallationFileById(parentId, nsName, token, useHttps);
			
			rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForMSISoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
		}


		/// <summary>
		/// Forwards the file's Id to the by-id lookup for the applicable rule relation.
		/// </summary>
		public InventoryRule GetIsApplicableForMSISoftwareInstallationFile(MSISoftwareInstallationFile mSISoftwareInstallationFile, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, global::System.Boolean useHttps)
		{
			return GetIsApplicableForMSISoftwareInstallationFileById(mSISoftwareInstallationFile.Id, nsName, token, useHttps);
		}
	}
	
}
