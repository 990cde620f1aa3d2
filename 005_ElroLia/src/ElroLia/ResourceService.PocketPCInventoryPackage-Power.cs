/*
 * Saves, deletes and links two resource types, PocketPCInventoryPackage and Power, through a
 * remote ResourceModelService. Every method passes nsName, token and useHttps through to
 * ServiceHelper, and the class keeps no state between calls. The Save methods run in a fixed
 * order: create the resource if it has no id yet, gather its data classes, save, then clear the
 * dirty flags. Each association is reached by a relation name, and Get, Clear, Remove and Set
 * methods are built on top of one another. A Set method first clears the relation and then forms
 * the new link. The overloads that take an object read its Id and delegate to the ById form.
 */
namespace ElroLia
{
    using global::System;
    using global::System.Web.Services;
    using global::System.Xml.Serialization;
	using global::System.Collections;
	using JalteZa.Components.Default.Security;
	using Alvovio.Workflow.Core.ResourceModelService;

	public partial class ResourceService
	{
        /// <summary>
        /// A Guid.Empty id marks an unsaved object, so a resource is created first and its
        /// server-assigned id, owner, create date and creator are copied back onto the caller's
        /// object. The object is changed in place, and the method returns the ResourceGUID of the
        /// saved data.
        /// </summary>
        public global::System.Guid SavePocketPCInventoryPackage(PocketPCInventoryPackage pocketPCInventoryPackage, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Once set, every non-null data class is sent for a just-created resource, even when
			// IsDirty reports false for it.
			bool NewResource = false;
			if (pocketPCInventoryPackage.Id.Equals(global::System.Guid.Empty))
			{
				NewResource = true;
				PocketPCInventoryPackage tempPocketPCInventoryPackage = (PocketPCInventoryPackage)ServiceHelper.CreateResource(pocketPCInventoryPackage.Name, pocketPCInventoryPackage.Description, pocketPCInventoryPackage.ParentFolderGUID, typeof(PocketPCInventoryPackage), nsName, token, useHttps);
				pocketPCInventoryPackage.SetProtectedInfo("_id", tempPocketPCInventoryPackage.Id);
				pocketPCInventoryPackage.OwnerNSGUID = tempPocketPCInventoryPackage.OwnerNSGUID;
				pocketPCInventoryPackage.CreateDate = tempPocketPCInventoryPackage.CreateDate;
				pocketPCInventoryPackage.CreatedBy = tempPocketPCInventoryPackage.CreatedBy;
			}
            
			// This is built after the identity copy, so a new resource is saved under the id that
			// CreateResource returned.
			ResourceData saveResourceData = ServiceHelper.CreateResourceDataFromResource(pocketPCInventoryPackage);
			// classData gathers one DataClassData per data class that is written. rowData is
			// cleared before each use.
			ArrayList classData = new ArrayList();
			ArrayList rowData = new ArrayList();
			if (pocketPCInventoryPackage.Audit != null && (NewResource || pocketPCInventoryPackage.IsDirty("Audit")))
			{
				Audit[] dataClassValue = pocketPCInventoryPackage.Audit;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				rowData.Clear();
				// Null entries are dropped. For example, an array of three with one null yields
				// two rows.
				foreach (Audit data in dataClassValue)
				{
					if (data != null)
						rowData.Add(data.MyDataRow);
				}
              
				// Length counts null slots, so an array of two nulls goes to the else branch with
				// a zero-length DataRows. An empty array removes the class remotely right away,
				// before SaveResource, and still adds an entry that has no rows.
				if (dataClassValue.Length == 0)
					resourceModelService.RemoveDataClassFromResource(pocketPCInventoryPackage.Id, dataClassData.DataClassGUID);
				else
					dataClassData.DataRows = (DataClassRowData[])rowData.ToArray(typeof(DataClassRowData));
                
				classData.Add(dataClassData);
			}
			// When no data class qualified, ClassData is an empty array and SaveResource receives
			// only the base resource data.
			saveResourceData.ClassData = (DataClassData[])classData.ToArray(typeof(DataClassData));
			resourceModelService.SaveResource(saveResourceData);
			// If SaveResource throws, this line is never reached. The dirty flags then stay set,
			// and a later save sends the same classes again.
			pocketPCInventoryPackage.ClearDirtyAttributes();
			return saveResourceData.ResourceGUID;
		}
        
		/// <summary>
		/// The object must be non-null. An unsaved object passes Guid.Empty on unchanged.
		/// </summary>
		public void DeletePocketPCInventoryPackage(PocketPCInventoryPackage pocketPCInventoryPackage, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeletePocketPCInventoryPackageById(pocketPCInventoryPackage.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The delete is passed straight to the service, with no lookup or association cleanup
		/// here.
		/// </summary>
		public void DeletePocketPCInventoryPackageById(global::System.Guid pocketPCInventoryPackageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			resourceModelService.DeleteResource(pocketPCInventoryPackageId);
		}

        public InventoryRule GetIsInstalledForPocketPCInventoryPackage(PocketPCInventoryPackage pocketPCInventoryPackage, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return GetIsInstalledForPocketPCInventoryPackageById (pocketPCInventoryPackage.Id, nsName, token, useHttps);
        }
        
		/// <summary>
		/// This treats the relation as single-valued. It returns the first associated
		/// InventoryRule, or null when the array is empty, and ignores any further entries.
		/// </summary>
		public InventoryRule GetIsInstalledForPocketPCInventoryPackageById(global::System.Guid pocketPCInventoryPackageId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			InventoryRule[] tempArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(pocketPCInventoryPackageId, "IsInstalledForPocketPCInventoryPackage", typeof(PocketPCInventoryPackage), typeof(InventoryRule), nsName, token, useHttps);
				if (tempArray.Length > 0)
					return tempArray[0];
			return null;
		}

		public void ClearIsInstalledForPocketPCInventoryPackage(PocketPCInventoryPackage pocketPCInventoryPackage, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForPocketPCInventoryPackageById(pocketPCInventoryPackage.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The current rule is looked up first, and the link to only that rule is broken. When
		/// nothing is linked, no BreakAssociation call is made.
		/// </summary>
		public void ClearIsInstalledForPocketPCInventoryPackageById(global::System.Guid pocketPCInventoryPackageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			InventoryRule tempResource = GetIsInstalledForPocketPCInventoryPackageById (pocketPCInventoryPackageId, nsName, token, useHttps);
			if (tempResource != null)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPocketPCInventoryPackage"), pocketPCInventoryPackageId, new global::System.Guid[] {tempResource.Id});
		}

		public void SetIsInstalledForPocketPCInventoryPackage(PocketPCInventoryPackage pocketPCInventoryPackage, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForPocketPCInventoryPackageById(pocketPCInventoryPackage.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set replaces the rule: the clear removes any existing link, then the new one is formed.
		/// These are separate remote calls, so if FormAssociation throws, the earlier clear stays
		/// in effect.
		/// </summary>
		public void SetIsInstalledForPocketPCInventoryPackageById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
        
			this.ClearIsInstalledForPocketPCInventoryPackageById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPocketPCInventoryPackage"), parentId, new global::System.Guid[] {childId});
		}

        /// <summary>
        /// This mirrors the IsInstalled methods above, but under the relation name
        /// "IsApplicableForPocketPCInventoryPackage".
        /// </summary>
        public InventoryRule GetIsApplicableForPocketPCInventoryPackage(PocketPCInventoryPackage pocketPCInventoryPackage, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return GetIsApplicableForPocketPCInventoryPackageById (pocketPCInventoryPackage.Id, nsName, token, useHttps);
        }
        
		/// <summary>
		/// This returns the first linked rule, or null when there is none.
		/// </summary>
		public InventoryRule GetIsApplicableForPocketPCInventoryPackageById(global::System.Guid pocketPCInventoryPackageId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			InventoryRule[] tempArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(pocketPCInventoryPackageId, "IsApplicableForPocketPCInventoryPackage", typeof(PocketPCInventoryPackage), typeof(InventoryRule), nsName, token, useHttps);
				if (tempArray.Length > 0)
					return tempArray[0];
			return null;
		}

		public void ClearIsApplicableForPocketPCInventoryPackage(PocketPCInventoryPackage pocketPCInventoryPackage, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForPocketPCInventoryPackageById(pocketPCInventoryPackage.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The lookup runs through the getter above, and one BreakAssociation call is made for the
		/// single rule found.
		/// </summary>
		public void ClearIsApplicableForPocketPCInventoryPackageById(global::System.Guid pocketPCInventoryPackageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			InventoryRule tempResource = GetIsApplicableForPocketPCInventoryPackageById (pocketPCInventoryPackageId, nsName, token, useHttps);
			if (tempResource != null)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPocketPCInventoryPackage"), pocketPCInventoryPackageId, new global::System.Guid[] {tempResource.Id});
		}

		public void SetIsApplicableForPocketPCInventoryPackage(PocketPCInventoryPackage pocketPCInventoryPackage, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForPocketPCInventoryPackageById(pocketPCInventoryPackage.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The clear runs before the link is formed, so at most one applicability rule stays linked
		/// through these methods.
		/// </summary>
		public void SetIsApplicableForPocketPCInventoryPackageById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
        
			this.ClearIsApplicableForPocketPCInventoryPackageById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPocketPCInventoryPackage"), parentId, new global::System.Guid[] {childId});
		}

        public InventoryRule[] GetDefaultPackageRuleForPocketPCInventoryPackage(PocketPCInventoryPackage pocketPCInventoryPackage, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return GetDefaultPackageRuleForPocketPCInventoryPackageById (pocketPCInventoryPackage.Id, nsName, token, useHttps);
        }
        
		/// <summary>
		/// This is multi-valued: the whole array from ServiceHelper is returned without being
		/// filtered or trimmed.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForPocketPCInventoryPackageById(global::System.Guid pocketPCInventoryPackageId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(pocketPCInventoryPackageId, "DefaultPackageRuleForPocketPCInventoryPackage", typeof(PocketPCInventoryPackage), typeof(InventoryRule), nsName, token, useHttps);
		}

		public void ClearDefaultPackageRuleForPocketPCInventoryPackage(PocketPCInventoryPackage pocketPCInventoryPackage, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForPocketPCInventoryPackageById(pocketPCInventoryPackage.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// All current rules are turned into one id array, and their links are broken in a single
		/// call. A null or empty result makes no remote call.
		/// </summary>
		public void ClearDefaultPackageRuleForPocketPCInventoryPackageById(global::System.Guid pocketPCInventoryPackageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] tempResources = GetDefaultPackageRuleForPocketPCInventoryPackageById(pocketPCInventoryPackageId, nsName, token, useHttps);
			if (tempResources != null && tempResources.Length > 0)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPocketPCInventoryPackage"), pocketPCInventoryPackageId, ServiceHelper.BuildGuidsFromResources(tempResources));
		}

		/// <summary>
		/// The given rules are turned into ids, so only those links are broken and the others stay.
		/// </summary>
		public void RemoveDefaultPackageRuleForPocketPCInventoryPackage(InventoryRule[] defaultPackageRule, PocketPCInventoryPackage pocketPCInventoryPackage, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackageRuleForPocketPCInventoryPackageById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), pocketPCInventoryPackage.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Only the listed ids are unlinked. A null or empty array makes no BreakAssociation call,
		/// though a service is still obtained.
		/// </summary>
		public void RemoveDefaultPackageRuleForPocketPCInventoryPackageById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid pocketPCInventoryPackageId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
        
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPocketPCInventoryPackage"), pocketPCInventoryPackageId, defaultPackageRuleIds);
		}

		public void SetDefaultPackageRuleForPocketPCInventoryPackage(PocketPCInventoryPackage pocketPCInventoryPackage, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackageRuleForPocketPCInventoryPackageById(pocketPCInventoryPackage.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Even though the getter returns an array, Set leaves exactly one rule. For example, with
		/// rules A and B linked, setting C breaks A and B, then links C.
		/// </summary>
		public void SetDefaultPackageRuleForPocketPCInventoryPackageById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
        
			
			this.ClearDefaultPackageRuleForPocketPCInventoryPackageById(parentId, nsName, token, useHttps);
        
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPocketPCInventoryPackage"), parentId, new global::System.Guid[] {childId});
		}

        /// <summary>
        /// fetchDataWith chooses which Power data classes are loaded along with each resource.
        /// </summary>
        public Power[] GetPowerByIds(global::System.Guid[] ids, PowerDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return (Power[])ServiceHelper.GetResourcesById (ids, fetchDataWith, typeof(Power), nsName, token, useHttps);
        }

        /// <summary>
        /// This fetches every Power, and fetchDataWith limits the data classes that are loaded.
        /// </summary>
        public Power[] GetAllPowers(PowerDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return (Power[])ServiceHelper.GetAllResourcesOfType (typeof(Power), fetchDataWith, nsName, token, useHttps);
		}

        /// <summary>
        /// This works like SavePocketPCInventoryPackage, with PowerDetails as a second data class
        /// alongside Audit.
        /// </summary>
        public global::System.Guid SavePower(Power power, string nsName, ProxySecurityToken token, bool useHttps)
        {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			bool NewResource = false;
			if (power.Id.Equals(global::System.Guid.Empty))
			{
				NewResource = true;
				Power tempPower = (Power)ServiceHelper.CreateResource(power.Name, power.Description, power.ParentFolderGUID, typeof(Power), nsName, token, useHttps);
				power.SetProtectedInfo("_id", tempPower.Id);
				power.OwnerNSGUID = tempPower.OwnerNSGUID;
				power.CreateDate = tempPower.CreateDate;
				power.CreatedBy = tempPower.CreatedBy;
			}
            
			ResourceData saveResourceData = ServiceHelper.CreateResourceDataFromResource(power);
			ArrayList classData = new ArrayList();
			ArrayList rowData = new ArrayList();
			// Audit follows the same rules as in the package save: null skips, empty removes, and
			// null entries are dropped.
			if (power.Audit != null && (NewResource || power.IsDirty("Audit")))
			{
				Audit[] dataClassValue = power.Audit;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				rowData.Clear();
				foreach (Audit data in dataClassValue)
				{
					if (data != null)
						rowData.Add(data.MyDataRow);
				}
              
				if (dataClassValue.Length == 0)
					resourceModelService.RemoveDataClassFromResource(power.Id, dataClassData.DataClassGUID);
				else
					dataClassData.DataRows = (DataClassRowData[])rowData.ToArray(typeof(DataClassRowData));
                
				classData.Add(dataClassData);
			}
			// PowerDetails has no removal path. When it is null it is skipped, and its stored data
			// stays.
			if (power.PowerDetails != null && (NewResource || power.IsDirty("PowerDetails")))
			{
				PowerDetails dataClassValue = power.PowerDetails;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "PowerDetails";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PowerDetails");
				// A single object becomes exactly one row.
				dataClassData.DataRows = new DataClassRowData[]{dataClassValue.MyDataRow};
				classData.Add(dataClassData);
			}
			saveResourceData.ClassData = (DataClassData[])classData.ToArray(typeof(DataClassData));
			resourceModelService.SaveResource(saveResourceData);
			power.ClearDirtyAttributes();
			return saveResourceData.ResourceGUID;
		}
        
		public void DeletePower(Power power, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This takes the Id of a non-null object, and Guid.Empty is passed through for an
			// unsaved one.
			DeletePowerById(power.Id, nsName, token, useHttps);
		}

		public void DeletePowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// The resource is deleted by id only, and its associations are not cleared here first.
			resourceModelService.DeleteResource(powerId);
		}

        public NetworkResource[] GetNetworkResourceForPower(Power power, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return GetNetworkResourceForPowerById (power.Id, nsName, token, useHttps);
        }
        
		/// <summary>
		/// This is multi-valued: it returns every NetworkResource linked to the Power.
		/// </summary>
		public NetworkResource[] GetNetworkResourceForPowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return (NetworkResource[])ServiceHelper.GetAssociatedResourcesForParent(powerId, "NetworkResourceForPower", typeof(Power), typeof(NetworkResource), nsName, token, useHttps);
		}

		public void ClearNetworkResourceForPower(Power power, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearNetworkResourceForPowerById(power.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Every linked NetworkResource is unlinked in one call, and nothing happens when none are
		/// linked.
		/// </summary>
		public void ClearNetworkResourceForPowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			NetworkResource[] tempResources = GetNetworkResourceForPowerById(powerId, nsName, token, useHttps);
			if (tempResources != null && tempResources.Length > 0)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("NetworkResourceForPower"), powerId, ServiceHelper.BuildGuidsFromResources(tempResources));
		}

		public void RemoveNetworkResourceForPower(NetworkResource[] networkResource, Power power, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveNetworkResourceForPowerById(ServiceHelper.BuildGuidsFromResources(networkResource), power.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Only the given ids are unlinked. Null or empty input leads to no remote call.
		/// </summary>
		public void RemoveNetworkResourceForPowerById(global::System.Guid[] networkResourceIds, global::System.Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
        
			if (networkResourceIds != null && networkResourceIds.Length > 0)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("NetworkResourceForPower"), powerId, networkResourceIds);
		}

		public void SetNetworkResourceForPower(Power power, NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetNetworkResourceForPowerById(power.Id, networkResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// This replaces all existing NetworkResource links with exactly the one childId.
		/// </summary>
		public void SetNetworkResourceForPowerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
        
			
			this.ClearNetworkResourceForPowerById(parentId, nsName, token, useHttps);
        
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("NetworkResourceForPower"), parentId, new global::System.Guid[] {childId});
		}

        public UPS[] GetUPSForPower(Power power, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return GetUPSForPowerById (power.Id, nsName, token, useHttps);
        }
        
		/// <summary>
		/// This is multi-valued: it returns all UPS resources linked under "UPSForPower".
		/// </summary>
		public UPS[] GetUPSForPowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return (UPS[])ServiceHelper.GetAssociatedResourcesForParent(powerId, "UPSForPower", typeof(Power), typeof(UPS), nsName, token, useHttps);
		}

		public void ClearUPSForPower(Power power, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearUPSForPowerById(power.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// All linked UPS resources are gathered into one id array, and their links are broken
		/// together.
		/// </summary>
		public void ClearUPSForPowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			UPS[] tempResources = GetUPSForPowerById(powerId, nsName, token, useHttps);
			if (tempResources != null && tempResources.Length > 0)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("UPSForPower"), powerId, ServiceHelper.BuildGuidsFromResources(tempResources));
		}

		public void RemoveUPSForPower(UPS[] uPS, Power power, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveUPSForPowerById(ServiceHelper.BuildGuidsFromResources(uPS), power.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Only the listed UPS ids are unlinked, and other links are left alone.
		/// </summary>
		public void RemoveUPSForPowerById(global::System.Guid[] uPSIds, global::System.Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
        
			if (uPSIds != null && uPSIds.Length > 0)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("UPSForPower"), powerId, uPSIds);
		}

		public void SetUPSForPower(Power power, UPS uPS, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetUPSForPowerById(power.Id, uPS.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The clear comes first, so after this call childId is the only UPS linked to the Power.
		/// </summary>
		public void SetUPSForPowerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
        
			
			this.ClearUPSForPowerById(parentId, nsName, token, useHttps);
        
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("UPSForPower"), parentId, new global::System.Guid[] {childId});
		}

        public InventoryRule GetIsInstalledForPower(Power power, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return GetIsInstalledForPowerById (power.Id, nsName, token, useHttps);
        }
        
		/// <summary>
		/// This is single-valued: it returns the first InventoryRule, or null when none is linked.
		/// </summary>
		public InventoryRule GetIsInstalledForPowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			InventoryRule[] tempArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(powerId, "IsInstalledForPower", typeof(Power), typeof(InventoryRule), nsName, token, useHttps);
				if (tempArray.Length > 0)
					return tempArray[0];
			return null;
		}

		public void ClearIsInstalledForPower(Power power, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForPowerById(power.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// At most one link is broken, the one the getter returned.
		/// </summary>
		public void ClearIsInstalledForPowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			InventoryRule tempResource = GetIsInstalledForPowerById (powerId, nsName, token, useHttps);
			if (tempResource != null)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPower"), powerId, new global::System.Guid[] {tempResource.Id});
		}

		public void SetIsInstalledForPower(Power power, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForPowerById(power.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// This clears first and then links, so a Power keeps at most one installed rule through
		/// these methods.
		/// </summary>
		public void SetIsInstalledForPowerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
        
			this.ClearIsInstalledForPowerById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPower"), parentId, new global::System.Guid[] {childId});
		}

        public InventoryRule GetIsApplicableForPower(Power power, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return GetIsApplicableForPowerById (power.Id, nsName, token, useHttps);
        }
        
		/// <summary>
		/// This returns the first applicability rule for the Power, or null.
		/// </summary>
		public InventoryRule GetIsApplicableForPowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			InventoryRule[] tempArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(powerId, "IsApplicableForPower", typeof(Power), typeof(InventoryRule), nsName, token, useHttps);
				if (tempArray.Length > 0)
					return tempArray[0];
			return null;
		}

		public void ClearIsApplicableForPower(Power power, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForPowerById(power.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// This breaks only the link to the rule found by GetIsApplicableForPowerById, and does
		/// nothing when that returns null.
		/// </summary>
		public void ClearIsApplicableForPowerById(global::System.Guid powerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
		
			InventoryRule tempResource = GetIsApplicableForPowerById (powerId, nsName, token, useHttps);
			if (tempResource != null)
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPower"), powerId, new global::System.Guid[] {tempResource.Id});
		}
	}
}
