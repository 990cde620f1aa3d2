/*
 * Handles two kinds of resource through a remote resource model service: links from software
 * installation types to inventory rules, and the saving, deleting and linking of software
 * licenses. Each operation gets its own service handle from ServiceHelper.GetService, using the
 * namespace name, proxy token and HTTPS flag it was given. A relationship is addressed by the GUID
 * that EnumHelper returns for its name string. The overloads that take objects pass only their Ids
 * to the ById forms, which do the work. The Set methods clear the links that the matching Get
 * reports and then form one new link, so Set replaces rather than adds. SaveSoftwareLicense
 * creates the resource when its Id is empty, then sends only the data classes that are new or
 * dirty in one SaveResource call.
 */
namespace ElroLia
{   
    public partial class ResourceService
	{   
		///<summary>
		///Clear all associations for IsApplicableForSoftwareInstallationType
		///</summary>
        public void ClearIsApplicableForSoftwareInstallationTypeById(global::System.Guid softwareInstallationTypeId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// The handle is fetched before the lookup and used only for the break call below; an
			// exception from GetService stops the method before anything is read.
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// The currently linked inventory rule is read as a single object. Null means nothing
			// is linked, and then no break call reaches the service.
			InventoryRule masterData = GetIsApplicableForSoftwareInstallationTypeById(softwareInstallationTypeId, nsName, token, useHttps);
			if (masterData != null)
            {
                // Only this one link is broken, with the parent id and a one-element child array.
                // The relationship is identified by the GUID mapped from its name string, not by
                // the string itself.
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareInstallationType"), softwareInstallationTypeId, new global::System.Guid[]{(masterData.Id)});
            }
		}

		///<summary>
		///Set association with IsApplicableForSoftwareInstallationType
		///</summary>
		
		public void SetIsApplicableForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, InventoryRule isApplicable,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// Only the two Ids are used. A null installation type or rule throws
			// NullReferenceException here, before any service call.
			SetIsApplicableForSoftwareInstallationTypeById(softwareInstallationType.Id, isApplicable.Id, nsName, token, useHttps);
		}
		///<summary>
		///Set association with IsApplicableForSoftwareInstallationType
		///</summary>
		
		public void SetIsApplicableForSoftwareInstallationTypeById(global::System.Guid parentId, global::System.Guid childId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing before forming is what makes this a replace: the old rule is detached
			// first. Clear opens its own service handle, so this method uses two handles for one
			// logical change.
			ClearIsApplicableForSoftwareInstallationTypeById(parentId, nsName, token, useHttps);
			// This call is separate from the clear above, so if it fails after the clear
			// succeeded, the installation type is left with no applicable rule.
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareInstallationType"), parentId, new global::System.Guid[]{childId});
		}
		
		///<summary>
		///Return all objects associated for DefaultPackageRuleForSoftwareInstallationType
		///</summary>
		
		public InventoryRule[] GetDefaultPackageRuleForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// This forwards only the Id; a null installation type throws before the lookup.
			return GetDefaultPackageRuleForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
		}
		///<summary>
		///Return all objects associated for DefaultPackageRuleForSoftwareInstallationType
		///</summary>
		
		public InventoryRule[] GetDefaultPackageRuleForSoftwareInstallationTypeById(global::System.Guid softwareInstallationTypeId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// Type.GetType with a namespace-qualified name, but no assembly name, searches only
			// the calling assembly and mscorlib. The parent and child types tell the helper which
			// kind to query and which kind to build. The returned object is cast to
			// InventoryRule[], so any other array type throws InvalidCastException.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareInstallationTypeId, "DefaultPackageRuleForSoftwareInstallationType", global::System.Type.GetType("ElroLia.SoftwareInstallationType"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
		}

		///<summary>
		///Clear all associations for DefaultPackageRuleForSoftwareInstallationType
		///</summary>
        public void ClearDefaultPackageRuleForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// The object overload of Clear adds nothing but the Id extraction.
			ClearDefaultPackageRuleForSoftwareInstallationTypeById(softwareInstallationType.Id, nsName, token, useHttps);
		}

		///<summary>
		///Clear all associations for DefaultPackageRuleForSoftwareInstallationType
		///</summary>
        public void ClearDefaultPackageRuleForSoftwareInstallationTypeById(global::System.Guid softwareInstallationTypeId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// Every currently linked rule is fetched so that all of their Ids can be broken in a
			// single remote call.
			InventoryRule[] masterData = GetDefaultPackageRuleForSoftwareInstallationTypeById(softwareInstallationTypeId, nsName, token, useHttps);
			// A null or empty result means there is nothing to detach, so the break call is
			// skipped.
			if (masterData != null && masterData.Length > 0)
            {
                // BuildGuidsFromResources turns the fetched rules into the Guid array the service
                // takes. For example, two linked rules A and B give one BreakAssociation call
                // carrying both Ids.
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareInstallationType"), softwareInstallationTypeId, ServiceHelper.BuildGuidsFromResources(masterData));
            }
		}

		///<summary>
		///Remove given objects from relationship DefaultPackageRuleForSoftwareInstallationType
		///</summary>
        public void RemoveDefaultPackageRuleForSoftwareInstallationType(InventoryRule[] defaultPackageRule, SoftwareInstallationType softwareInstallationType,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The rules array is converted to Ids here, and the installation type is used only for
            // its Id. The Ids are passed first and the parent second, the reverse of the Set
            // methods.
            RemoveDefaultPackageRuleForSoftwareInstallationTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareInstallationType.Id, nsName, token, useHttps);
		}

		///<summary>
		///Remove given objects from relationship DefaultPackageRuleForSoftwareInstallationType
		///</summary>
		
		public void RemoveDefaultPackageRuleForSoftwareInstallationTypeById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid softwareInstallationTypeId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// The handle is fetched even when the Id array turns out to be empty.
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty Id array is a no-op on the relationship; no break call is sent.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                // The given Ids are broken exactly as passed, with no read of the current links,
                // unlike Clear.
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareInstallationType"), softwareInstallationTypeId, defaultPackageRuleIds);
			}
		}

		///<summary>
		///Set association with DefaultPackageRuleForSoftwareInstallationType
		///</summary>
		
		public void SetDefaultPackageRuleForSoftwareInstallationType(SoftwareInstallationType softwareInstallationType, InventoryRule defaultPackageRule,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// The object overload uses only the two Ids; a null argument throws before any service
			// call.
			SetDefaultPackageRuleForSoftwareInstallationTypeById(softwareInstallationType.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}
		///<summary>
		///Set association with DefaultPackageRuleForSoftwareInstallationType
		///</summary>
		
		public void SetDefaultPackageRuleForSoftwareInstallationTypeById(global::System.Guid parentId, global::System.Guid childId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// The getter returns an array, but Set still leaves one default package rule, because
			// Clear detaches every rule it reads. For example, with A and B linked, Set with C
			// sends one break for A and B, then one form for C.
			ClearDefaultPackageRuleForSoftwareInstallationTypeById(parentId, nsName, token, useHttps);
            // The new link is formed only after the clear has returned, so a failure here leaves
            // no default package rule linked.
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareInstallationType"), parentId, new global::System.Guid[] { childId });
		}
		
		///<summary>
		///Gets all SoftwareLicense resources based on id array
		///</summary>
		
		public SoftwareLicense[] GetSoftwareLicenseByIds(global::System.Guid[] ids, SoftwareLicenseDataClasses[] fetchDataWith,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// fetchDataWith chooses which data classes the helper loads for each license. The
			// result is cast to SoftwareLicense[], and its order and length come from the helper.
			return (SoftwareLicense[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.SoftwareLicense"),nsName, token, useHttps);
		}
		///<summary>
		///Gets all SoftwareLicense resources
		///</summary>
		
		public SoftwareLicense[] GetAllSoftwareLicenses(SoftwareLicenseDataClasses[] fetchDataWith,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// This is the same pattern as the by-Id lookup, but with no Id filter, so every
			// license of the type is requested with the chosen data classes.
			return (SoftwareLicense[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.SoftwareLicense"), fetchDataWith, nsName ,token, useHttps);
		}

		///<summary>
		///Saves the specified SoftwareLicense
		///</summary>
        public global::System.Guid SaveSoftwareLicense(SoftwareLicense softwareLicense, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// isNewInstance decides below whether every non-null data class is written (a new
			// license) or only those flagged dirty (an existing one).
			bool isNewInstance = false;
			SoftwareLicense newSoftwareLicense;
			Alvovio.Workflow.Core.ResourceModelService.ResourceData resData;
			// sectsToUpdate gathers one DataClassData for each class to send. dataRowsToAdd is a
			// scratch list that is reused and cleared for each multi-row class.
			global::System.Collections.ArrayList sectsToUpdate, dataRowsToAdd;
			
			Alvovio.Workflow.Core.ResourceModelService.DataClassData rowsToUpdate;
			// The masterData locals hold the array-valued data classes, and the rw locals hold the
			// single-row ones. Each is read once from the license before its rows are built.
			AssociatedDocuments[] masterData;
			Audit[] masterData1;
			AuthorizedCollections[] masterData2;
			Comment rw3;
			ContractDetails rw4;
			InternalReference rw5;
			NonInventoriedInstalls[] masterData3;
			SoftwareLicenseDetails rw7;
			SoftwareLicenseSharing[] masterData4;
			SoftwarePurchaseSearchRule[] masterData5;
			SoftwarePurchaseTied[] masterData6;
			StandardContractInformation rw11;
			// An empty Id marks a license that does not yet exist on the server, so it must be
			// created before its data can be saved.
			if(softwareLicense.Id.Equals(global::System.Guid.Empty))
            {
				isNewInstance = true;
				// The resource is created from only its name, description and parent folder. Its
				// data classes are written later by SaveResource, under the Id this call returns.
				newSoftwareLicense = (SoftwareLicense)ServiceHelper.CreateResource(softwareLicense.Name, softwareLicense.Description, softwareLicense.ParentFolderGUID, global::System.Type.GetType("ElroLia.SoftwareLicense"), nsName, token, useHttps);
				// The server-assigned Id is written into the caller's own object through
				// SetProtectedInfo. After this, the caller's license carries the new Id, and a
				// later save takes the update path.
				softwareLicense.SetProtectedInfo("_id", newSoftwareLicense.Id);
				// The owner namespace and the creation stamp are copied from the created resource,
				// so that resData, built next, carries the server's values.
				softwareLicense.OwnerNSGUID = newSoftwareLicense.OwnerNSGUID;
				softwareLicense.CreateDate = newSoftwareLicense.CreateDate;
				softwareLicense.CreatedBy = newSoftwareLicense.CreatedBy;
			}
			// resData is built only after the Id has been assigned, so for a new license it refers
			// to the resource just created.
			resData = ServiceHelper.CreateResourceDataFromResource(softwareLicense);
			sectsToUpdate = new global::System.Collections.ArrayList();
			dataRowsToAdd = new global::System.Collections.ArrayList();

			// A class is sent when it is non-null and the license is either new or has this class
			// dirty. An existing license with clean AssociatedDocuments skips it, while a new one
			// sends it whatever its flags. A null class is never sent, and nothing here removes it
			// from the server.
			if (!(softwareLicense.AssociatedDocuments == null || (!isNewInstance && !softwareLicense.IsDirty("AssociatedDocuments"))))
            {
				masterData = softwareLicense.AssociatedDocuments;
				rowsToUpdate = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                rowsToUpdate.DataClassName ="AssociatedDocuments";
				rowsToUpdate.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");

				// The shared scratch list must be cleared, or rows from an earlier class would be
				// sent under this one.
				dataRowsToAdd.Clear();
				foreach(AssociatedDocuments item in masterData)
				{
					// Null entries are dropped, so [d1, null, d2] gives two rows.
					if(item != null)
					dataRowsToAdd.Add(item.MyDataRow);
				}
				// An empty array removes the whole data class from the resource at once, before
				// SaveResource runs, and the section below is still added with DataRows unset. An
				// array of only nulls has a nonzero Length, so it is sent with zero rows instead
				// of being removed.
				if (masterData.Length == 0)
                {
					rmService.RemoveDataClassFromResource(softwareLicense.Id, rowsToUpdate.DataClassGUID);
				}
                else
                {
					// ArrayList.ToArray copies the rows into a new typed array, so clearing
					// dataRowsToAdd for the next class leaves this section's rows intact.
					rowsToUpdate.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataRowsToAdd.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				}
                // The section is added in both branches, so an emptied class still appears in
                // ClassData.
                sectsToUpdate.Add(rowsToUpdate);
			}
			if (!(softwareLicense.Audit == null || (!isNewInstance && !softwareLicense.IsDirty("Audit"))))
            {
				masterData1 = softwareLicense.Audit;
				// A fresh DataClassData is assigned to rowsToUpdate here, so sections already
				// added keep their own instances.
				rowsToUpdate = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                rowsToUpdate.DataClassName ="Audit";
				rowsToUpdate.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

				dataRowsToAdd.Clear();
				foreach(Audit item in masterData1)
				{
					if(item != null)
					dataRowsToAdd.Add(item.MyDataRow);
				}
				// This removal is its own remote call, so it takes effect whether or not the
				// SaveResource call below succeeds.
				if (masterData1.Length == 0)
                {
					rmService.RemoveDataClassFromResource(softwareLicense.Id, rowsToUpdate.DataClassGUID);
				}
                else
                {
					rowsToUpdate.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataRowsToAdd.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				}
                sectsToUpdate.Add(rowsToUpdate);
			}
			// AuthorizedCollections follows the array rules: null items are skipped, and an empty
			// array triggers an immediate removal.
			if (!(softwareLicense.AuthorizedCollections == null || (!isNewInstance && !softwareLicense.IsDirty("AuthorizedCollections"))))
            {
				masterData2 = softwareLicense.AuthorizedCollections;
				rowsToUpdate = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                rowsToUpdate.DataClassName ="AuthorizedCollections";
				rowsToUpdate.DataClassGUID = EnumHelper.GetGuidForEnum("AuthorizedCollections");

				dataRowsToAdd.Clear();
				foreach(AuthorizedCollections item in masterData2)
				{
					if(item != null)
					dataRowsToAdd.Add(item.MyDataRow);
				}
				if (masterData2.Length == 0)
                {
					rmService.RemoveDataClassFromResource(softwareLicense.Id, rowsToUpdate.DataClassGUID);
				}
                else
                {
					rowsToUpdate.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataRowsToAdd.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				}
                sectsToUpdate.Add(rowsToUpdate);
			}
			// A single-row class has no empty case; it is either null (skipped) or present (sent
			// as exactly one row from MyDataRow).
			if (!(softwareLicense.Comment == null || (!isNewInstance && !softwareLicense.IsDirty("Comment"))))
            {
				rw3 = softwareLicense.Comment;
                rowsToUpdate = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                rowsToUpdate.DataClassName ="Comment";
                rowsToUpdate.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				// The row is wrapped in a one-element array, because DataRows takes an array for
				// every class.
				rowsToUpdate.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {(rw3.MyDataRow)};
				sectsToUpdate.Add(rowsToUpdate);
			}
			// ContractDetails is a single row, sent when present and either new or dirty.
			if (!(softwareLicense.ContractDetails == null || (!isNewInstance && !softwareLicense.IsDirty("ContractDetails"))))
            {
				rw4 = softwareLicense.ContractDetails;
                rowsToUpdate = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                rowsToUpdate.DataClassName ="ContractDetails";
                rowsToUpdate.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
				rowsToUpdate.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {(rw4.MyDataRow)};
				sectsToUpdate.Add(rowsToUpdate);
			}
			// InternalReference uses the same single-row pattern.
			if (!(softwareLicense.InternalReference == null || (!isNewInstance && !softwareLicense.IsDirty("InternalReference"))))
            {
				rw5 = softwareLicense.InternalReference;
                rowsToUpdate = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                rowsToUpdate.DataClassName ="InternalReference";
                rowsToUpdate.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
				rowsToUpdate.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {(rw5.MyDataRow)};
				sectsToUpdate.Add(rowsToUpdate);
			}
			// NonInventoriedInstalls is array-valued; an empty array removes the class from the
			// server before the save.
			if (!(softwareLicense.NonInventoriedInstalls == null || (!isNewInstance && !softwareLicense.IsDirty("NonInventoriedInstalls"))))
            {
				masterData3 = softwareLicense.NonInventoriedInstalls;
				rowsToUpdate = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                rowsToUpdate.DataClassName ="NonInventoriedInstalls";
				rowsToUpdate.DataClassGUID = EnumHelper.GetGuidForEnum("NonInventoriedInstalls");

				dataRowsToAdd.Clear();
				foreach(NonInventoriedInstalls item in masterData3)
				{
					if(item != null)
					dataRowsToAdd.Add(item.MyDataRow);
				}
				if (masterData3.Length == 0)
                {
					rmService.RemoveDataClassFromResource(softwareLicense.Id, rowsToUpdate.DataClassGUID);
				}
                else
                {
					rowsToUpdate.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataRowsToAdd.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				}
                sectsToUpdate.Add(rowsToUpdate);
			}
			// SoftwareLicenseDetails is sent as a single row under the same new-or-dirty rule.
			if (!(softwareLicense.SoftwareLicenseDetails == null || (!isNewInstance && !softwareLicense.IsDirty("SoftwareLicenseDetails"))))
            {
				rw7 = softwareLicense.SoftwareLicenseDetails;
                rowsToUpdate = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                rowsToUpdate.DataClassName ="SoftwareLicenseDetails";
                rowsToUpdate.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseDetails");
				rowsToUpdate.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {(rw7.MyDataRow)};
				sectsToUpdate.Add(rowsToUpdate);
			}
			// The SoftwareLicenseSharing entries become rows, minus any nulls; an empty array
			// means the class is removed.
			if (!(softwareLicense.SoftwareLicenseSharing == null || (!isNewInstance && !softwareLicense.IsDirty("SoftwareLicenseSharing"))))
            {
				masterData4 = softwareLicense.SoftwareLicenseSharing;
				rowsToUpdate = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                rowsToUpdate.DataClassName ="SoftwareLicenseSharing";
				rowsToUpdate.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseSharing");

				dataRowsToAdd.Clear();
				foreach(SoftwareLicenseSharing item in masterData4)
				{
					if(item != null)
					dataRowsToAdd.Add(item.MyDataRow);
				}
				if (masterData4.Length == 0)
                {
					rmService.RemoveDataClassFromResource(softwareLicense.Id, rowsToUpdate.DataClassGUID);
				}
                else
                {
					rowsToUpdate.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataRowsToAdd.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				}
                sectsToUpdate.Add(rowsToUpdate);
			}
			// SoftwarePurchaseSearchRule follows the array rules shared with the classes above.
			if (!(softwareLicense.SoftwarePurchaseSearchRule == null || (!isNewInstance && !softwareLicense.IsDirty("SoftwarePurchaseSearchRule"))))
            {
				masterData5 = softwareLicense.SoftwarePurchaseSearchRule;
				rowsToUpdate = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                rowsToUpdate.DataClassName ="SoftwarePurchaseSearchRule";
				rowsToUpdate.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseSearchRule");

				dataRowsToAdd.Clear();
				foreach(SoftwarePurchaseSearchRule item in masterData5)
				{
					if(item != null)
					dataRowsToAdd.Add(item.MyDataRow);
				}
				if (masterData5.Length == 0)
                {
					rmService.RemoveDataClassFromResource(softwareLicense.Id, rowsToUpdate.DataClassGUID);
				}
                else
                {
					rowsToUpdate.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataRowsToAdd.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				}
                sectsToUpdate.Add(rowsToUpdate);
			}
			// SoftwarePurchaseTied follows the array rules; its scratch list is cleared first so
			// earlier rows do not carry over.
			if (!(softwareLicense.SoftwarePurchaseTied == null || (!isNewInstance && !softwareLicense.IsDirty("SoftwarePurchaseTied"))))
            {
				masterData6 = softwareLicense.SoftwarePurchaseTied;
				rowsToUpdate = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                rowsToUpdate.DataClassName ="SoftwarePurchaseTied";
				rowsToUpdate.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseTied");

				dataRowsToAdd.Clear();
				foreach(SoftwarePurchaseTied item in masterData6)
				{
					if(item != null)
					dataRowsToAdd.Add(item.MyDataRow);
				}
				if (masterData6.Length == 0)
                {
					rmService.RemoveDataClassFromResource(softwareLicense.Id, rowsToUpdate.DataClassGUID);
				}
                else
                {
					rowsToUpdate.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])dataRowsToAdd.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				}
                sectsToUpdate.Add(rowsToUpdate);
			}
			// StandardContractInformation is the last single-row class checked.
			if (!(softwareLicense.StandardContractInformation == null || (!isNewInstance && !softwareLicense.IsDirty("StandardContractInformation"))))
            {
				rw11 = softwareLicense.StandardContractInformation;
                rowsToUpdate = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                rowsToUpdate.DataClassName ="StandardContractInformation";
                rowsToUpdate.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
				rowsToUpdate.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {(rw11.MyDataRow)};
				sectsToUpdate.Add(rowsToUpdate);
			}
			// ClassData follows the fixed order of the checks above. If nothing is new or dirty,
			// an empty array is sent and only the resource data itself goes to SaveResource.
			resData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])sectsToUpdate.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
            // One call writes every collected section together. Any removals of empty classes have
            // already been sent by this point.
            rmService.SaveResource(resData);
			// Dirty flags are reset only after SaveResource returns. If it throws they stay set,
			// so a retry sends the same classes again.
			softwareLicense.ClearDirtyAttributes();
            // The GUID comes from the data that was sent, not from a fresh read of the server. For
            // a new license it matches the Id set through SetProtectedInfo.
            return resData.ResourceGUID;
		}
		
		///<summary>
		///Deletes the specified SoftwareLicense
		///</summary>

		public void DeleteSoftwareLicense(SoftwareLicense softwareLicense, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Only the Id is used; the rest of the object's state has no effect on the delete.
			DeleteSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
		}

		///<summary>
		///Deletes the specified SoftwareLicense
		///</summary>
        public void DeleteSoftwareLicenseById(global::System.Guid softwareLicenseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// The resource is deleted by Id in one call, and no association is cleared here first.
			rmService.DeleteResource(softwareLicenseId);
		}
		
		///<summary>
		///Return all objects associated for SoftwarePurchaseForSoftwareLicense
		///</summary>
		
		public SoftwarePurchase[] GetSoftwarePurchasesForSoftwareLicense(SoftwareLicense softwareLicense,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// This forwards the license Id; a null license throws NullReferenceException.
			return GetSoftwarePurchasesForSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
		}
		///<summary>
		///Return all objects associated for SoftwarePurchaseForSoftwareLicense
		///</summary>
		
		public SoftwarePurchase[] GetSoftwarePurchasesForSoftwareLicenseById(global::System.Guid softwareLicenseId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// The relationship string here is the plural SoftwarePurchasesForSoftwareLicense. The
			// same string is turned into the enum GUID in Clear, Remove and Set.
			return (SoftwarePurchase[])ServiceHelper.GetAssociatedResourcesForParent(softwareLicenseId, "SoftwarePurchasesForSoftwareLicense", global::System.Type.GetType("ElroLia.SoftwareLicense"), global::System.Type.GetType("ElroLia.SoftwarePurchase"), nsName, token, useHttps);
		}

		///<summary>
		///Clear all associations for SoftwarePurchaseForSoftwareLicense
		///</summary>
        public void ClearSoftwarePurchasesForSoftwareLicense(SoftwareLicense softwareLicense,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			ClearSoftwarePurchasesForSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
		}

		///<summary>
		///Clear all associations for SoftwarePurchaseForSoftwareLicense
		///</summary>
        public void ClearSoftwarePurchasesForSoftwareLicenseById(global::System.Guid softwareLicenseId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// Every linked purchase is read so that all of them can be broken in one call.
			SoftwarePurchase[] masterData = GetSoftwarePurchasesForSoftwareLicenseById(softwareLicenseId, nsName, token, useHttps);
			// A null or empty purchase list skips the remote break call.
			if (masterData != null && masterData.Length > 0)
            {
                // The purchases are converted to Ids, so three linked purchases give one call with
                // three Ids.
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForSoftwareLicense"), softwareLicenseId, ServiceHelper.BuildGuidsFromResources(masterData));
            }
		}

		///<summary>
		///Remove given objects from relationship SoftwarePurchaseForSoftwareLicense
		///</summary>
        public void RemoveSoftwarePurchasesForSoftwareLicense(SoftwarePurchase[] softwarePurchases, SoftwareLicense softwareLicense, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The purchase objects are reduced to Ids; the license contributes only its Id.
            RemoveSoftwarePurchasesForSoftwareLicenseById(ServiceHelper.BuildGuidsFromResources(softwarePurchases), softwareLicense.Id, nsName, token, useHttps);
		}

		///<summary>
		///Remove given objects from relationship SoftwarePurchaseForSoftwareLicense
		///</summary>
		
		public void RemoveSoftwarePurchasesForSoftwareLicenseById(global::System.Guid[] softwarePurchasesIds, global::System.Guid softwareLicenseId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty Id array leaves the relationship unchanged.
			if (softwarePurchasesIds != null && softwarePurchasesIds.Length > 0)
            {
                // Exactly the given purchase Ids are broken, without reading the current links
                // first.
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForSoftwareLicense"), softwareLicenseId, softwarePurchasesIds);
			}
		}

		///<summary>
		///Set association with SoftwarePurchasesForSoftwareLicense
		///</summary>
		
		public void SetSoftwarePurchasesForSoftwareLicense(SoftwareLicense softwareLicense, SoftwarePurchase softwarePurchases,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// Only one purchase is taken, and the call goes through the clearing path below.
			SetSoftwarePurchasesForSoftwareLicenseById(softwareLicense.Id, softwarePurchases.Id, nsName, token, useHttps);
		}
		///<summary>
		///Set association with SoftwarePurchasesForSoftwareLicense
		///</summary>
		
		public void SetSoftwarePurchasesForSoftwareLicenseById(global::System.Guid parentId, global::System.Guid childId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// Because every current purchase is cleared first, a license set through this method
			// keeps only the one new purchase, even though the getter returns an array.
			ClearSoftwarePurchasesForSoftwareLicenseById(parentId, nsName, token, useHttps);
            // The new link is formed in a separate call after the clear, so a failure here leaves
            // the license with no purchase linked.
            rmService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForSoftwareLicense"), parentId, new global::System.Guid[] { childId });
		}
		
		///<summary>
		///Return all objects associated for LocationForSoftwareLicense
		///</summary>
		
		public Location GetLocationForSoftwareLicense(SoftwareLicense softwareLicense,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// This forwards the license Id; a null license throws before the lookup.
			return GetLocationForSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
		}
		///<summary>
		///Return all objects associated for LocationForSoftwareLicense
		///</summary>
		
		public Location GetLocationForSoftwareLicenseById(global::System.Guid softwareLicenseId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// A single-valued relationship is read through the helper that returns arrays, then
			// cut down to one value below.
			Location[] retValue = (Location[])ServiceHelper.GetAssociatedResourcesForParent(softwareLicenseId, "LocationForSoftwareLicense", global::System.Type.GetType("ElroLia.SoftwareLicense"), global::System.Type.GetType("ElroLia.Location"), nsName, token, useHttps);
            // Length is read without a null check, so the helper must return an array. An empty
            // array gives null; otherwise the first element is returned and any others are
            // ignored.
            if (retValue.Length > 0)
            {
                return retValue[0];
            }
            else
            {
                return null;
            }
		}

		///<summary>
		///Clear all associations for LocationForSoftwareLicense
		///</summary>
        public void ClearLocationForSoftwareLicense(SoftwareLicense softwareLicense,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			ClearLocationForSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
		}

		///<summary>
		///Clear all associations for LocationForSoftwareLicense
		///</summary>
        public void ClearLocationForSoftwareLicenseById(global::System.Guid softwareLicenseId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the location the getter returns, which is the first one linked, is detached.
			Location masterData = GetLocationForSoftwareLicenseById(softwareLicenseId, nsName, token, useHttps);
			if (masterData != null)
            {
                // The single Id is wrapped in an array, because BreakAssociation takes a set of
                // child Ids.
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForSoftwareLicense"), softwareLicenseId, new global::System.Guid[]{(masterData.Id)});
            }
		}

		///<summary>
		///Set association with LocationForSoftwareLicense
		///</summary>
		
		public void SetLocationForSoftwareLicense(SoftwareLicense softwareLicense, Location location,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			SetLocationForSoftwareLicenseById(softwareLicense.Id, location.Id, nsName, token, useHttps);
		}
		///<summary>
		///Set association with LocationForSoftwareLicense
		///</summary>
		
		public void SetLocationForSoftwareLicenseById(global::System.Guid parentId, global::System.Guid childId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// The current location is cleared first, so the license keeps only the new one.
			ClearLocationForSoftwareLicenseById(parentId, nsName, token, useHttps);
			// The form call runs after the clear has returned; if it fails, the license has no
			// location.
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForSoftwareLicense"), parentId, new global::System.Guid[]{childId});
		}
		
		///<summary>
		///Return all objects associated for AssignedUserForSoftwareLicense
		///</summary>
		
		public User GetAssignedUserForSoftwareLicense(SoftwareLicense softwareLicense,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// This forwards the license Id; a null license throws NullReferenceException.
			return GetAssignedUserForSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
		}
		///<summary>
		///Return all objects associated for AssignedUserForSoftwareLicense
		///</summary>
		
		public User GetAssignedUserForSoftwareLicenseById(global::System.Guid softwareLicenseId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// This is read as an array of users, but only one user is returned below.
			User[] retValue = (User[])ServiceHelper.GetAssociatedResourcesForParent(softwareLicenseId, "AssignedUserForSoftwareLicense", global::System.Type.GetType("ElroLia.SoftwareLicense"), global::System.Type.GetType("ElroLia.User"), nsName, token, useHttps);
            // An empty result gives null, and with several users only the first is returned. A
            // null array from the helper would throw here.
            if (retValue.Length > 0)
            {
                return retValue[0];
            }
            else
            {
                return null;
            }
		}

		///<summary>
		///Clear all associations for AssignedUserForSoftwareLicense
		///</summary>
        public void ClearAssignedUserForSoftwareLicense(SoftwareLicense softwareLicense,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			ClearAssignedUserForSoftwareLicenseById(softwareLicense.Id, nsName, token, useHttps);
		}

		///<summary>
		///Clear all associations for AssignedUserForSoftwareLicense
		///</summary>
        public void ClearAssignedUserForSoftwareLicenseById(global::System.Guid softwareLicenseId,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			// The first assigned user, as picked by the getter, is looked up so its Id can be
			// detached.
			User masterData = GetAssignedUserForSoftwareLicenseById(softwareLicenseId, nsName, token, useHttps);
			if (masterData != null)
            {
                // Only this one user link is broken. Any other user links the getter did not
                // return stay in place.
                rmService.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForSoftwareLicense"), softwareLicenseId, new global::System.Guid[]{(masterData.Id)});
            }
		}

		///<summary>
		///Set association with AssignedUserForSoftwareLicense
		///</summary>
		
		public void SetAssignedUserForSoftwareLicense(SoftwareLicense softwareLicense, User assignedUser,string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
			// The parent license Id comes first and the user Id second, matching the order of the
			// other Set methods.
			SetAssignedUserForSoftwareLicenseById(softwareLicense.Id, assignedUser.Id, nsName, token, useHttps);
		}
	}
}
