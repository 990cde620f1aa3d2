/*
 * Reads, saves and deletes OSLicense resources, and manages named links between a parent resource
 * (OfficeEquipment or OSLicense) and its child resources through a ResourceModelService. Every
 * method gets that service from ServiceHelper using the nsName, token and useHttps it was given.
 * Association and data class names become GUIDs through EnumHelper.GetGuidForEnum. Overloads that
 * take objects pass the object's Id to the matching ById method. Set methods first clear the
 * association and then form one link, so the parent keeps only the new child in place of the ones
 * the matching Get returned. SaveOSLicense creates the resource when its Id is empty, packs each
 * non-null data class that is new or dirty into DataClassData, and sends them all in one
 * SaveResource call.
 */
using System;
using JalteZa.Components.Core;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Components.Default.Security;
using System.Collections;
using System.Web.Services;

namespace ElroLia
{
    public partial class ResourceService
    {

        // Methods for managing zero-to-many associations.
        // Method: SetIsApplicableForOfficeEquipmentById
        public void SetIsApplicableForOfficeEquipmentById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // The service is fetched here for FormAssociation. The Clear call below takes the same
            // nsName, token and useHttps and works with them on its own.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing comes before FormAssociation, so the new child is linked only after the old
            // links are broken, and the parent ends up with just childId under this association.
            ClearIsApplicableForOfficeEquipmentById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForOfficeEquipment"), parentId, new Guid[] { childId });
        }

        // Method: GetDefaultPackageRuleForOfficeEquipment
        public InventoryRule[] GetDefaultPackageRuleForOfficeEquipment(OfficeEquipment officeEquipment, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // officeEquipment.Id is read at once, so a null officeEquipment throws
            // NullReferenceException before any service is contacted.
            return GetDefaultPackageRuleForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }

        // Method: GetDefaultPackageRuleForOfficeEquipmentById
        public InventoryRule[] GetDefaultPackageRuleForOfficeEquipmentById(Guid officeEquipmentId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // ServiceHelper is given the parent Id, the association name and the parent and child
            // types, which are found by their full names with Type.GetType. The returned array is
            // cast to InventoryRule[], and the cast throws InvalidCastException if the runtime
            // array type differs.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "DefaultPackageRuleForOfficeEquipment", Type.GetType("ElroLia.OfficeEquipment"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
        }

        // Method: ClearDefaultPackageRuleForOfficeEquipment
        public void ClearDefaultPackageRuleForOfficeEquipment(OfficeEquipment officeEquipment, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // Forwards the Id, so it clears exactly what the ById variant clears for that Id.
            ClearDefaultPackageRuleForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }

        // Method: ClearDefaultPackageRuleForOfficeEquipmentById
        public void ClearDefaultPackageRuleForOfficeEquipmentById(Guid officeEquipmentId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // The service is obtained before the current links are read, even when there turns out
            // to be nothing to break.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing works off whatever Get returns now: every rule linked at this moment is
            // broken, not a caller-supplied list.
            InventoryRule[] oldResources = GetDefaultPackageRuleForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
            // A null or empty result sends no request. For example, three linked rules lead to one
            // BreakAssociation call carrying three GUIDs.
            if (oldResources != null && oldResources.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForOfficeEquipment"), officeEquipmentId, ServiceHelper.BuildGuidsFromResources(oldResources));
            }
        }

        // Method: RemoveDefaultPackageRuleForOfficeEquipment
        public void RemoveDefaultPackageRuleForOfficeEquipment(InventoryRule[] defaultPackageRule, OfficeEquipment officeEquipment, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // BuildGuidsFromResources turns the given rules into GUIDs. Unlike Clear, only these
            // listed rules are unlinked and any others stay linked.
            RemoveDefaultPackageRuleForOfficeEquipmentById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), officeEquipment.Id, nsName, token, useHttps);
        }

        // Method: RemoveDefaultPackageRuleForOfficeEquipmentById
        public void RemoveDefaultPackageRuleForOfficeEquipmentById(Guid[] defaultPackageRuleIds, Guid officeEquipmentId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array sends nothing to the service, so calling Remove with no ids
            // makes no change.
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForOfficeEquipment"), officeEquipmentId, defaultPackageRuleIds);
            }
        }

        // Method: SetDefaultPackageRuleForOfficeEquipment
        public void SetDefaultPackageRuleForOfficeEquipment(OfficeEquipment officeEquipment, InventoryRule defaultPackageRule, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // Both defaultPackageRule and officeEquipment must be non-null, because their Ids are
            // read before the call.
            SetDefaultPackageRuleForOfficeEquipmentById(officeEquipment.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        // Method: SetDefaultPackageRuleForOfficeEquipmentById
        public void SetDefaultPackageRuleForOfficeEquipmentById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // The service is taken here for the FormAssociation at the end; Clear below reads and
            // breaks the old links on its own.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDefaultPackageRuleForOfficeEquipmentById(parentId, nsName, token, useHttps);
            // Worked case: with rules A and B linked, Set(C) makes Clear break A and B, and this
            // call then links C, leaving one rule.
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForOfficeEquipment"), parentId, new Guid[] { childId });
        }

        // Methods for managing a resource.

        // Method: GetOSLicenseByIds
        public OSLicense[] GetOSLicenseByIds(Guid[] ids, OSLicenseDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // fetchDataWith goes to ServiceHelper unchanged alongside the ids. The result is cast
            // to OSLicense[], so the helper must return an array of that exact type.
            return (OSLicense[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.OSLicense"), nsName, token, useHttps);
        }
        // Method: GetAllOSLicenses
        public OSLicense[] GetAllOSLicenses(OSLicenseDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // Same as GetOSLicenseByIds, but without an id filter: all resources of the OSLicense
            // type are requested.
            return (OSLicense[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.OSLicense"), fetchDataWith, nsName, token, useHttps);
        }

        // Method: SaveOSLicense
        public Guid SaveOSLicense(OSLicense oSLicense, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // The service is taken up front because the data class blocks below may call
            // RemoveDataClassFromResource before the final SaveResource.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // True only for a newly created resource. It makes every non-null data class get sent
            // whatever its dirty state, since a fresh resource has none stored yet.
            Boolean assignAttributesToDataClass = false;
            // An empty Id marks an OSLicense that doesn't exist on the server yet, so it must be
            // created before its data can be saved.
            if (oSLicense.Id.Equals(Guid.Empty))
            {
                assignAttributesToDataClass = true;
                // Only Name, Description and ParentFolderGUID go into creation; all data classes
                // are sent later by SaveResource.
                OSLicense createdOSLicense = (OSLicense)ServiceHelper.CreateResource(oSLicense.Name, oSLicense.Description, oSLicense.ParentFolderGUID, Type.GetType("ElroLia.OSLicense"), nsName, token, useHttps);
                // The new Id is written into the caller's object through SetProtectedInfo, so
                // RemoveDataClassFromResource and the ResourceData built next use the created
                // resource's Id.
                oSLicense.SetProtectedInfo("_id", createdOSLicense.Id);
                // The owner, create date and creator from the created resource are copied back so
                // the caller's object matches the server record.
                oSLicense.OwnerNSGUID = createdOSLicense.OwnerNSGUID;
                oSLicense.CreateDate = createdOSLicense.CreateDate;
                oSLicense.CreatedBy = createdOSLicense.CreatedBy;
            }
            // Built after the Id has been assigned, so for a new license it refers to the freshly
            // created resource.
            ResourceData resourceDI = ServiceHelper.CreateResourceDataFromResource(oSLicense);
            // Collects one DataClassData per data class that will be sent; it becomes
            // resourceDI.ClassData at the end.
            ArrayList dataClassDataList = new ArrayList();
			// One scratch list is shared by every array-valued data class and cleared at the start
			// of each block. ArrayList.ToArray copies the items, so clearing it later does not
			// change DataRows that were already built.
			ArrayList rowDataList = new ArrayList();
            // A null property is skipped, so no request touches that data class. Only a non-null
            // empty array reaches the removal branch below.
            if (oSLicense.AssociatedDocuments != null && (assignAttributesToDataClass || oSLicense.IsDirty("AssociatedDocuments")))
            {
				AssociatedDocuments[] dataClasses = oSLicense.AssociatedDocuments;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "AssociatedDocuments";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                // Clearing is needed because the list still holds rows from any earlier array
                // block.
                rowDataList.Clear();
				foreach (AssociatedDocuments dataClass in dataClasses)
				{
					// Null entries are dropped, so an array like [a, null, b] yields two rows.
					if (dataClass != null) rowDataList.Add(dataClass.MyDataRow);
				}
                // The test uses the original array's length, not the row count. An array holding
                // only nulls, such as [null], has Length 1, so it takes the else branch and sends
                // a DataRows array with no elements.
                if (dataClasses.Length == 0)
                {
                    // An empty array removes the data class from the server right away, before
                    // SaveResource. The DataClassData is still added below, with DataRows left
                    // unassigned.
                    service.RemoveDataClassFromResource(oSLicense.Id, dataClassData.DataClassGUID);
                }
                else
                {
				    dataClassData.DataRows = (DataClassRowData[])rowDataList.ToArray(typeof(DataClassRowData));
                }
                // Added in both branches, so an emptied data class is also sent in the
                // SaveResource payload.
                dataClassDataList.Add(dataClassData);
            }
            // Audit uses the same array pattern: skip if null, send if new or dirty, remove on an
            // empty array.
            if (oSLicense.Audit != null && (assignAttributesToDataClass || oSLicense.IsDirty("Audit")))
            {
				Audit[] dataClasses = oSLicense.Audit;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Without this Clear, AssociatedDocuments rows gathered above would be sent as
                // Audit rows.
                rowDataList.Clear();
				foreach (Audit dataClass in dataClasses)
				{
					if (dataClass != null) rowDataList.Add(dataClass.MyDataRow);
				}
                if (dataClasses.Length == 0)
                {
                    service.RemoveDataClassFromResource(oSLicense.Id, dataClassData.DataClassGUID);
                }
                else
                {
				    dataClassData.DataRows = (DataClassRowData[])rowDataList.ToArray(typeof(DataClassRowData));
                }
                dataClassDataList.Add(dataClassData);
            }
            // AuthorizedCollections follows the same array pattern and reuses the shared row list.
            if (oSLicense.AuthorizedCollections != null && (assignAttributesToDataClass || oSLicense.IsDirty("AuthorizedCollections")))
            {
				AuthorizedCollections[] dataClasses = oSLicense.AuthorizedCollections;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "AuthorizedCollections";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AuthorizedCollections");
                rowDataList.Clear();
				foreach (AuthorizedCollections dataClass in dataClasses)
				{
					if (dataClass != null) rowDataList.Add(dataClass.MyDataRow);
				}
                if (dataClasses.Length == 0)
                {
                    service.RemoveDataClassFromResource(oSLicense.Id, dataClassData.DataClassGUID);
                }
                else
                {
				    dataClassData.DataRows = (DataClassRowData[])rowDataList.ToArray(typeof(DataClassRowData));
                }
                dataClassDataList.Add(dataClassData);
            }
            // Single-valued data classes like Comment always send exactly one row from MyDataRow
            // and have no removal path; a null Comment is simply not sent.
            if (oSLicense.Comment != null && (assignAttributesToDataClass || oSLicense.IsDirty("Comment")))
            {
				Comment dataClass = oSLicense.Comment;
				dataClassDataList.Add(new DataClassData
				{
					DataClassName = "Comment",
					DataClassGUID = EnumHelper.GetGuidForEnum("Comment"),
				
					DataRows = new DataClassRowData[] { dataClass.MyDataRow }
				});
            }
            // ContractDetails is single-valued and is sent as one row when new or dirty.
            if (oSLicense.ContractDetails != null && (assignAttributesToDataClass || oSLicense.IsDirty("ContractDetails")))
            {
				ContractDetails dataClass = oSLicense.ContractDetails;
				dataClassDataList.Add(new DataClassData
				{
					DataClassName = "ContractDetails",
					DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails"),
				
					DataRows = new DataClassRowData[] { dataClass.MyDataRow }
				});
            }
            // InternalReference is single-valued and is sent as one row when new or dirty.
            if (oSLicense.InternalReference != null && (assignAttributesToDataClass || oSLicense.IsDirty("InternalReference")))
            {
				InternalReference dataClass = oSLicense.InternalReference;
				dataClassDataList.Add(new DataClassData
				{
					DataClassName = "InternalReference",
					DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference"),
				
					DataRows = new DataClassRowData[] { dataClass.MyDataRow }
				});
            }
            // NonInventoriedInstalls is array-valued. An empty array removes it from the resource
            // before saving.
            if (oSLicense.NonInventoriedInstalls != null && (assignAttributesToDataClass || oSLicense.IsDirty("NonInventoriedInstalls")))
            {
				NonInventoriedInstalls[] dataClasses = oSLicense.NonInventoriedInstalls;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "NonInventoriedInstalls";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("NonInventoriedInstalls");
                rowDataList.Clear();
				foreach (NonInventoriedInstalls dataClass in dataClasses)
				{
					if (dataClass != null) rowDataList.Add(dataClass.MyDataRow);
				}
                if (dataClasses.Length == 0)
                {
                    service.RemoveDataClassFromResource(oSLicense.Id, dataClassData.DataClassGUID);
                }
                else
                {
				    dataClassData.DataRows = (DataClassRowData[])rowDataList.ToArray(typeof(DataClassRowData));
                }
                dataClassDataList.Add(dataClassData);
            }
            // OSProducts is array-valued and handled like the other arrays; null entries are
            // skipped.
            if (oSLicense.OSProducts != null && (assignAttributesToDataClass || oSLicense.IsDirty("OSProducts")))
            {
				OSProducts[] dataClasses = oSLicense.OSProducts;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "OSProducts";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("OSProducts");
                rowDataList.Clear();
				foreach (OSProducts dataClass in dataClasses)
				{
					if (dataClass != null) rowDataList.Add(dataClass.MyDataRow);
				}
                if (dataClasses.Length == 0)
                {
                    service.RemoveDataClassFromResource(oSLicense.Id, dataClassData.DataClassGUID);
                }
                else
                {
				    dataClassData.DataRows = (DataClassRowData[])rowDataList.ToArray(typeof(DataClassRowData));
                }
                dataClassDataList.Add(dataClassData);
            }
            // PaymentDetails is single-valued and is sent as one row when new or dirty.
            if (oSLicense.PaymentDetails != null && (assignAttributesToDataClass || oSLicense.IsDirty("PaymentDetails")))
            {
				PaymentDetails dataClass = oSLicense.PaymentDetails;
				dataClassDataList.Add(new DataClassData
				{
					DataClassName = "PaymentDetails",
					DataClassGUID = EnumHelper.GetGuidForEnum("PaymentDetails"),
				
					DataRows = new DataClassRowData[] { dataClass.MyDataRow }
				});
            }
            // PaymentHistory is array-valued; its rows come from each non-null entry's MyDataRow.
            if (oSLicense.PaymentHistory != null && (assignAttributesToDataClass || oSLicense.IsDirty("PaymentHistory")))
            {
				PaymentHistory[] dataClasses = oSLicense.PaymentHistory;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "PaymentHistory";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PaymentHistory");
                rowDataList.Clear();
				foreach (PaymentHistory dataClass in dataClasses)
				{
					if (dataClass != null) rowDataList.Add(dataClass.MyDataRow);
				}
                if (dataClasses.Length == 0)
                {
                    service.RemoveDataClassFromResource(oSLicense.Id, dataClassData.DataClassGUID);
                }
                else
                {
				    dataClassData.DataRows = (DataClassRowData[])rowDataList.ToArray(typeof(DataClassRowData));
                }
                dataClassDataList.Add(dataClassData);
            }
            // SoftwareLicenseDetails is single-valued and is sent as one row when new or dirty.
            if (oSLicense.SoftwareLicenseDetails != null && (assignAttributesToDataClass || oSLicense.IsDirty("SoftwareLicenseDetails")))
            {
				SoftwareLicenseDetails dataClass = oSLicense.SoftwareLicenseDetails;
				dataClassDataList.Add(new DataClassData
				{
					DataClassName = "SoftwareLicenseDetails",
					DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseDetails"),
				
					DataRows = new DataClassRowData[] { dataClass.MyDataRow }
				});
            }
            // SoftwareLicenseSharing is array-valued. An empty array triggers
            // RemoveDataClassFromResource before saving.
            if (oSLicense.SoftwareLicenseSharing != null && (assignAttributesToDataClass || oSLicense.IsDirty("SoftwareLicenseSharing")))
            {
				SoftwareLicenseSharing[] dataClasses = oSLicense.SoftwareLicenseSharing;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "SoftwareLicenseSharing";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseSharing");
                rowDataList.Clear();
				foreach (SoftwareLicenseSharing dataClass in dataClasses)
				{
					if (dataClass != null) rowDataList.Add(dataClass.MyDataRow);
				}
                if (dataClasses.Length == 0)
                {
                    service.RemoveDataClassFromResource(oSLicense.Id, dataClassData.DataClassGUID);
                }
                else
                {
				    dataClassData.DataRows = (DataClassRowData[])rowDataList.ToArray(typeof(DataClassRowData));
                }
                dataClassDataList.Add(dataClassData);
            }
            // SoftwarePurchaseSearchRule is array-valued and handled like the other arrays.
            if (oSLicense.SoftwarePurchaseSearchRule != null && (assignAttributesToDataClass || oSLicense.IsDirty("SoftwarePurchaseSearchRule")))
            {
				SoftwarePurchaseSearchRule[] dataClasses = oSLicense.SoftwarePurchaseSearchRule;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "SoftwarePurchaseSearchRule";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseSearchRule");
                rowDataList.Clear();
				foreach (SoftwarePurchaseSearchRule dataClass in dataClasses)
				{
					if (dataClass != null) rowDataList.Add(dataClass.MyDataRow);
				}
                if (dataClasses.Length == 0)
                {
                    service.RemoveDataClassFromResource(oSLicense.Id, dataClassData.DataClassGUID);
                }
                else
                {
				    dataClassData.DataRows = (DataClassRowData[])rowDataList.ToArray(typeof(DataClassRowData));
                }
                dataClassDataList.Add(dataClassData);
            }
            // SoftwarePurchaseTied is array-valued; this is the last user of the shared row list.
            if (oSLicense.SoftwarePurchaseTied != null && (assignAttributesToDataClass || oSLicense.IsDirty("SoftwarePurchaseTied")))
            {
				SoftwarePurchaseTied[] dataClasses = oSLicense.SoftwarePurchaseTied;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "SoftwarePurchaseTied";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwarePurchaseTied");
                rowDataList.Clear();
				foreach (SoftwarePurchaseTied dataClass in dataClasses)
				{
					if (dataClass != null) rowDataList.Add(dataClass.MyDataRow);
				}
                if (dataClasses.Length == 0)
                {
                    service.RemoveDataClassFromResource(oSLicense.Id, dataClassData.DataClassGUID);
                }
                else
                {
				    dataClassData.DataRows = (DataClassRowData[])rowDataList.ToArray(typeof(DataClassRowData));
                }
                dataClassDataList.Add(dataClassData);
            }
            // StandardContractInformation is single-valued and is sent as one row when new or
            // dirty.
            if (oSLicense.StandardContractInformation != null && (assignAttributesToDataClass || oSLicense.IsDirty("StandardContractInformation")))
            {
				StandardContractInformation dataClass = oSLicense.StandardContractInformation;
				dataClassDataList.Add(new DataClassData
				{
					DataClassName = "StandardContractInformation",
					DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation"),
				
					DataRows = new DataClassRowData[] { dataClass.MyDataRow }
				});
            }
            // If no data class was new or dirty, ClassData is an empty array and SaveResource
            // still runs with the resource-level fields.
            resourceDI.ClassData = (DataClassData[])dataClassDataList.ToArray(typeof(DataClassData));
            // Every collected data class goes in this one call. Earlier
            // RemoveDataClassFromResource calls, and creation of a new resource, have already
            // taken effect, so they are not undone if this call throws.
            service.SaveResource(resourceDI);
            // Dirty flags are reset only after SaveResource returns. If it throws, they stay set
            // and a later save sends the same data classes again.
            oSLicense.ClearDirtyAttributes();
            // For a new license this is the Id that was assigned after creation.
            return resourceDI.ResourceGUID;
        }

        // Method: DeleteOSLicense
        public void DeleteOSLicense(OSLicense oSLicense, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // Reads oSLicense.Id, so a null license throws before the service is reached.
            DeleteOSLicenseById(oSLicense.Id, nsName, token, useHttps);
        }
        // Method: DeleteOSLicenseById
        public void DeleteOSLicenseById(Guid oSLicenseId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Deletion is by Id only; the object's other fields play no part.
            service.DeleteResource(oSLicenseId);
        }

        // Methods for managing zero-to-many associations.
        // Method: GetSoftwarePurchasesForOSLicense
        public SoftwarePurchase[] GetSoftwarePurchasesForOSLicense(OSLicense oSLicense, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // Forwards the license Id to the ById lookup.
            return GetSoftwarePurchasesForOSLicenseById(oSLicense.Id, nsName, token, useHttps);
        }

        // Method: GetSoftwarePurchasesForOSLicenseById
        public SoftwarePurchase[] GetSoftwarePurchasesForOSLicenseById(Guid oSLicenseId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // Uses the SoftwarePurchasesForOSLicense association, with OSLicense as parent type
            // and SoftwarePurchase as child type.
            return (SoftwarePurchase[])ServiceHelper.GetAssociatedResourcesForParent(oSLicenseId, "SoftwarePurchasesForOSLicense", Type.GetType("ElroLia.OSLicense"), Type.GetType("ElroLia.SoftwarePurchase"), nsName, token, useHttps);
        }

        // Method: ClearSoftwarePurchasesForOSLicense
        public void ClearSoftwarePurchasesForOSLicense(OSLicense oSLicense, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ClearSoftwarePurchasesForOSLicenseById(oSLicense.Id, nsName, token, useHttps);
        }

        // Method: ClearSoftwarePurchasesForOSLicenseById
        public void ClearSoftwarePurchasesForOSLicenseById(Guid oSLicenseId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Every purchase linked now is read so all of them can be unlinked in one request.
            SoftwarePurchase[] oldResources = GetSoftwarePurchasesForOSLicenseById(oSLicenseId, nsName, token, useHttps);
            // Nothing is sent when no purchases are linked or the lookup returns null.
            if (oldResources != null && oldResources.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForOSLicense"), oSLicenseId, ServiceHelper.BuildGuidsFromResources(oldResources));
            }
        }

        // Method: RemoveSoftwarePurchasesForOSLicense
        public void RemoveSoftwarePurchasesForOSLicense(SoftwarePurchase[] softwarePurchases, OSLicense oSLicense, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // Only the listed purchases are unlinked; purchases not in the array stay linked.
            RemoveSoftwarePurchasesForOSLicenseById(ServiceHelper.BuildGuidsFromResources(softwarePurchases), oSLicense.Id, nsName, token, useHttps);
        }

        // Method: RemoveSoftwarePurchasesForOSLicenseById
        public void RemoveSoftwarePurchasesForOSLicenseById(Guid[] softwarePurchasesIds, Guid oSLicenseId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array leaves the associations untouched.
            if (softwarePurchasesIds != null && softwarePurchasesIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForOSLicense"), oSLicenseId, softwarePurchasesIds);
            }
        }

        // Method: SetSoftwarePurchasesForOSLicense
        public void SetSoftwarePurchasesForOSLicense(OSLicense oSLicense, SoftwarePurchase softwarePurchases, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // A single SoftwarePurchase is passed despite the plural parameter name; its Id
            // becomes the only child.
            SetSoftwarePurchasesForOSLicenseById(oSLicense.Id, softwarePurchases.Id, nsName, token, useHttps);
        }

        // Method: SetSoftwarePurchasesForOSLicenseById
        public void SetSoftwarePurchasesForOSLicenseById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Although this association can hold many purchases, Set clears all of them first, so
            // afterwards the license is linked to just childId.
            ClearSoftwarePurchasesForOSLicenseById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwarePurchasesForOSLicense"), parentId, new Guid[] { childId });
        }

        // Methods for managing zero-to-one associations.
        // Method: GetLocationForOSLicense
        public Location GetLocationForOSLicense(OSLicense oSLicense, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            return GetLocationForOSLicenseById(oSLicense.Id, nsName, token, useHttps);
        }

        // Method: GetLocationForOSLicenseById
        public Location GetLocationForOSLicenseById(Guid oSLicenseId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // The result's Length is read without a null check, so this relies on the helper
            // returning an array.
            Location[] oldResources = (Location[])ServiceHelper.GetAssociatedResourcesForParent(oSLicenseId, "LocationForOSLicense", Type.GetType("ElroLia.OSLicense"), Type.GetType("ElroLia.Location"), nsName, token, useHttps);
            // Only the first element is returned. If two locations were linked, the second would
            // be ignored; no links yields null.
            if (oldResources.Length > 0)
            {
                return oldResources[0];
            }
            else
            {
                return null;
            }
        }

        // Method: ClearLocationForOSLicense
        public void ClearLocationForOSLicense(OSLicense oSLicense, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ClearLocationForOSLicenseById(oSLicense.Id, nsName, token, useHttps);
        }

        // Method: ClearLocationForOSLicenseById
        public void ClearLocationForOSLicenseById(Guid oSLicenseId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Depends on GetLocationForOSLicenseById, so only the one location it returns is
            // unlinked.
            Location oldResource = GetLocationForOSLicenseById(oSLicenseId, nsName, token, useHttps);
            // A null result means no location is linked, and no BreakAssociation request is sent.
            if (oldResource != null)
            {
                // The single location's Id is wrapped in a one-element array, as BreakAssociation
                // takes an array of child GUIDs.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForOSLicense"), oSLicenseId, new Guid[] { oldResource.Id });
            }
        }

        // Method: SetLocationForOSLicense
        public void SetLocationForOSLicense(OSLicense oSLicense, Location location, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // Both objects must be non-null, since their Ids are read before anything else
            // happens.
            SetLocationForOSLicenseById(oSLicense.Id, location.Id, nsName, token, useHttps);
        }

        // Method: SetLocationForOSLicenseById
        public void SetLocationForOSLicenseById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears the current location first, so after FormAssociation the license points to
            // just childId.
            ClearLocationForOSLicenseById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForOSLicense"), parentId, new Guid[] { childId });
        }

        // Methods for managing one-to-one associations.
        // Method: GetAssignedUserForOSLicense
        public User GetAssignedUserForOSLicense(OSLicense oSLicense, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // Forwards to the ById lookup, which returns null when no user is linked.
            return GetAssignedUserForOSLicenseById(oSLicense.Id, nsName, token, useHttps);
        }

        // Method: GetAssignedUserForOSLicenseById
        public User GetAssignedUserForOSLicenseById(Guid oSLicenseId, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // Same first-or-null selection as the location lookup, but over the
            // AssignedUserForOSLicense association with User as the child type.
            User[] oldResources = (User[])ServiceHelper.GetAssociatedResourcesForParent(oSLicenseId, "AssignedUserForOSLicense", Type.GetType("ElroLia.OSLicense"), Type.GetType("ElroLia.User"), nsName, token, useHttps);
            if (oldResources.Length > 0)
            {
                return oldResources[0];
            }
            else
            {
                return null;
            }
        }

        // Method: ClearAssignedUserForOSLicense
        public void ClearAssignedUserForOSLicense(OSLicense oSLicense, String nsName, ProxySecurityToken token, Boolean useHttps)
        {
            // Forwards the license Id to ClearAssignedUserForOSLicenseById.
            ClearAssignedUserForOSLicenseById(oSLicense.Id, nsName, token, useHttps);
        }
    }
}
