/*
 * Wraps a resource model service so that callers can read computers and companies, save and delete
 * companies, and link a cell phone or company to inventory rules. Every method takes a namespace
 * name, a security token and an HTTPS flag and hands them to ServiceHelper, either to get a
 * ResourceModelService or to run a lookup. Association kinds and data classes are named by strings
 * that EnumHelper.GetGuidForEnum turns into GUIDs. Each Set*ById method runs the matching Clear
 * before FormAssociation, so setting a link replaces the existing one rather than adding to it.
 * Overloads that take an object read its Id and call the ById version.
 */
using System;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    public partial class ResourceService
    {
        /// <summary>
        /// Clears the parent's current IsInstalledForCellPhone link before forming the new one.
        /// Calling this twice with different children leaves only the second link, not both.
        /// </summary>
        public void SetIsInstalledForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The Clear call fetches its own service instance, so this one is used only for the
            // FormAssociation step.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsInstalledForCellPhoneById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCellPhone"), parentId, new Guid[]{childId});
        }

        /// <summary>
        /// The cellPhone argument must not be null, because its Id is read before any service call.
        /// </summary>
        public InventoryRule GetIsApplicableForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Treats the link as single-valued: the service may return several associated rules, but
        /// only the first one is handed back.
        /// </summary>
        public InventoryRule GetIsApplicableForCellPhoneById(global::System.Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Type.GetType resolves the parent and child types from their full names at runtime,
            // and these tell the helper which types to build from the results.
            InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "IsApplicableForCellPhone", global::System.Type.GetType("ElroLia.CellPhone"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            // An empty result gives null instead of an exception, so callers must check for null.
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsApplicableForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the rule that GetIsApplicableForCellPhoneById reports, which is the first
        /// associated one. If several are linked, the others remain.
        /// </summary>
        public void ClearIsApplicableForCellPhoneById(global::System.Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule assocObj = GetIsApplicableForCellPhoneById(cellPhoneId, nsName, token, useHttps);
            // With nothing linked there is nothing to break, so no call is made to the service.
            if (assocObj != null)
            {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCellPhone"), cellPhoneId, new Guid[]{assocObj.Id});
            }
        }

        public void SetIsApplicableForCellPhone(CellPhone cellPhone, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForCellPhoneById(cellPhone.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The order matters here. Clearing after FormAssociation would remove the link just made,
        /// because the Clear call reads back the first linked rule.
        /// </summary>
        public void SetIsApplicableForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsApplicableForCellPhoneById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCellPhone"), parentId, new Guid[]{childId});
        }

        /// <summary>
        /// This link can be many-valued, so the whole array is returned instead of the first
        /// element.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackageRuleForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlike the single-rule getters, this returns the helper's result as it is, with no check
        /// on its length.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForCellPhoneById(global::System.Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(cellPhoneId, "DefaultPackageRuleForCellPhone", global::System.Type.GetType("ElroLia.CellPhone"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
        }

        public void ClearDefaultPackageRuleForCellPhone(CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackageRuleForCellPhoneById(cellPhone.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every default package rule linked to the cell phone in a single call, by passing
        /// the IDs of all the fetched rules.
        /// </summary>
        public void ClearDefaultPackageRuleForCellPhoneById(global::System.Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] objs = GetDefaultPackageRuleForCellPhoneById(cellPhoneId, nsName, token, useHttps);
            // Both a null result and an empty result are skipped, so clearing a cell phone with no
            // rules makes no service call.
            if (objs != null && objs.Length > 0)
            {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCellPhone"), cellPhoneId, ServiceHelper.BuildGuidsFromResources(objs));
            }
        }

        /// <summary>
        /// Removes only the given rules, not all of them. The rule objects are turned into an ID
        /// array by ServiceHelper.BuildGuidsFromResources.
        /// </summary>
        public void RemoveDefaultPackageRuleForCellPhone(InventoryRule[] defaultPackageRule, CellPhone cellPhone, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackageRuleForCellPhoneById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), cellPhone.Id, nsName, token, useHttps);
        }

        public void RemoveDefaultPackageRuleForCellPhoneById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid cellPhoneId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty ID list is a no-op. The service instance is still fetched above,
            // before this check.
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCellPhone"), cellPhoneId, defaultPackageRuleIds);
            }
        }

        public void SetDefaultPackageRuleForCellPhone(CellPhone cellPhone, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackageRuleForCellPhoneById(cellPhone.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all existing default package rules and then links just one. Afterwards the cell
        /// phone has exactly this rule, even if it had three before; there is no add-one overload
        /// here.
        /// </summary>
        public void SetDefaultPackageRuleForCellPhoneById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDefaultPackageRuleForCellPhoneById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCellPhone"), parentId, new Guid[]{childId});
        }

        /// <summary>
        /// fetchDataWith selects which data classes are loaded with each company. The untyped
        /// helper result is cast to Company[].
        /// </summary>
        public Company[] GetCompanyByIds(global::System.Guid[] ids, CompanyDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Company[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.Company"), nsName, token, useHttps);
        }

        public Company[] GetAllCompanies(CompanyDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Company[]) ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.Company"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Saves in two phases. A company with an empty Id is first created on the service to get
        /// its identity, and then its data classes are written with SaveResource. The returned GUID
        /// is the resource's ID, which for a new company is the one the create step assigned.
        /// </summary>
        public Guid SaveCompany(Company company, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Records that the company was created during this call. A new resource has none of
            // its data classes stored yet, so every non-null class must be sent whether or not it
            // is marked dirty.
            bool hasBeenCreatedNow = false;

            // Guid.Empty marks a company that has not been stored yet. Any other Id is taken to be
            // an existing resource and is updated in place.
            if (company.Id.Equals(Guid.Empty))
            {
                hasBeenCreatedNow = true;
                Company created = (Company) ServiceHelper.CreateResource(company.Name, company.Description, company.ParentFolderGUID, global::System.Type.GetType("ElroLia.Company"), nsName, token, useHttps);

                // Copies the ID and metadata assigned on the server back onto the caller's object.
                // The resource data built below is then taken from the company, so without this
                // the save would target an empty ID.
                company.SetProtectedInfo("_id", created.Id);
                company.OwnerNSGUID = created.OwnerNSGUID;
                company.CreateDate = created.CreateDate;
                company.CreatedBy = created.CreatedBy;
            }

            ResourceData data = ServiceHelper.CreateResourceDataFromResource(company);

            // Collects only the data classes that need writing. Classes left out are not included
            // in the SaveResource request.
            global::System.Collections.ArrayList classDataList = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList rows = new global::System.Collections.ArrayList();

            // Audit is sent only when it is present and either the company is new or Audit is
            // marked dirty. A null Audit is skipped entirely and does not count as a request to
            // remove it.
            if (company.Audit != null && (hasBeenCreatedNow || company.IsDirty("Audit")))
            {
                Audit[] objs = company.Audit;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "Audit";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

                rows.Clear();
                // Null entries are skipped. For example, an array of three audits with one null
                // gives two rows.
                foreach (Audit item in objs)
                {
                    if (item != null)
                        rows.Add(item.MyDataRow);
                }
                // An empty array removes the Audit data class from the resource right away, as a
                // separate call made before SaveResource. The class entry is still added below,
                // with no rows set. An array that holds only nulls has a nonzero length, so it
                // takes the else branch and sends an empty row array instead.
                if (objs.Length == 0)
                {
                    service.RemoveDataClassFromResource(company.Id, classData.DataClassGUID);
                }
                else
                {
                    // ArrayList.ToArray with an element type builds a typed array, which the
                    // DataRows property needs.
                    classData.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
                }
                classDataList.Add(classData);
            }

            // CompanyDetails is a single object rather than an array, so it becomes a data class
            // with exactly one row. The same new-or-dirty rule applies as for Audit.
            if (company.CompanyDetails != null && (hasBeenCreatedNow || company.IsDirty("CompanyDetails")))
            {
                CompanyDetails obj = company.CompanyDetails;
                DataClassData classData = new DataClassData();
                classData.DataClassName = "CompanyDetails";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("CompanyDetails");
                classData.DataRows = new DataClassRowData[]{obj.MyDataRow};
                classDataList.Add(classData);
            }

            // If neither data class qualifies, an empty array is sent and only the resource data
            // built from the company is saved.
            data.ClassData = (DataClassData[]) classDataList.ToArray(typeof(DataClassData));
            service.SaveResource(data);
            // Dirty flags are reset only after SaveResource returns. If the save throws, they stay
            // set, so a retry sends the same data classes again.
            company.ClearDirtyAttributes();
            return data.ResourceGUID;
        }

        public void DeleteCompany(Company company, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteCompanyById(company.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes the resource by ID only. Nothing in this method breaks the company's association
        /// links first.
        /// </summary>
        public void DeleteCompanyById(global::System.Guid companyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(companyId);
        }

        public InventoryRule GetIsInstalledForCompany(Company company, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForCompanyById(company.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Works like the cell phone version: a single-valued read that returns the first
        /// associated rule, or null when none is linked.
        /// </summary>
        public InventoryRule GetIsInstalledForCompanyById(global::System.Guid companyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(companyId, "IsInstalledForCompany", global::System.Type.GetType("ElroLia.Company"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsInstalledForCompany(Company company, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForCompanyById(company.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks at most one link, the first one found. If no rule is linked, no call is made.
        /// </summary>
        public void ClearIsInstalledForCompanyById(global::System.Guid companyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule assocObj = GetIsInstalledForCompanyById(companyId, nsName, token, useHttps);
            if (assocObj != null)
            {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCompany"), companyId, new Guid[]{assocObj.Id});
            }
        }

        public void SetIsInstalledForCompany(Company company, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForCompanyById(company.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the company's IsInstalledForCompany link. The clear step runs first so the new
        /// link is not removed by it.
        /// </summary>
        public void SetIsInstalledForCompanyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsInstalledForCompanyById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCompany"), parentId, new Guid[]{childId});
        }

        public InventoryRule GetIsApplicableForCompany(Company company, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForCompanyById(company.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first rule linked as IsApplicableForCompany, or null when there is none.
        /// </summary>
        public InventoryRule GetIsApplicableForCompanyById(global::System.Guid companyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(companyId, "IsApplicableForCompany", global::System.Type.GetType("ElroLia.Company"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsApplicableForCompany(Company company, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForCompanyById(company.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the current rule before breaking the link, because BreakAssociation needs the
        /// child's ID.
        /// </summary>
        public void ClearIsApplicableForCompanyById(global::System.Guid companyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule assocObj = GetIsApplicableForCompanyById(companyId, nsName, token, useHttps);
            if (assocObj != null)
            {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCompany"), companyId, new Guid[]{assocObj.Id});
            }
        }

        public void SetIsApplicableForCompany(Company company, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForCompanyById(company.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear then form, so any earlier applicable rule is replaced by childId.
        /// </summary>
        public void SetIsApplicableForCompanyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsApplicableForCompanyById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCompany"), parentId, new Guid[]{childId});
        }

        public InventoryRule[] GetDefaultPackageRuleForCompany(Company company, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackageRuleForCompanyById(company.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// A many-valued link: every associated rule is returned.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForCompanyById(global::System.Guid companyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(companyId, "DefaultPackageRuleForCompany", global::System.Type.GetType("ElroLia.Company"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
        }

        public void ClearDefaultPackageRuleForCompany(Company company, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackageRuleForCompanyById(company.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes all default package rule links for the company in one BreakAssociation call. A
        /// null or empty lookup result leaves the links unchanged.
        /// </summary>
        public void ClearDefaultPackageRuleForCompanyById(global::System.Guid companyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] objs = GetDefaultPackageRuleForCompanyById(companyId, nsName, token, useHttps);
            if (objs != null && objs.Length > 0)
            {
            service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCompany"), companyId, ServiceHelper.BuildGuidsFromResources(objs));
            }
        }

        public void RemoveDefaultPackageRuleForCompany(InventoryRule[] defaultPackageRule, Company company, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackageRuleForCompanyById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), company.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed rule IDs. IDs that are not currently linked are passed to the
        /// service as they are.
        /// </summary>
        public void RemoveDefaultPackageRuleForCompanyById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid companyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCompany"), companyId, defaultPackageRuleIds);
            }
        }

        public void SetDefaultPackageRuleForCompany(Company company, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackageRuleForCompanyById(company.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Leaves the company with exactly one default package rule, because every existing one is
        /// cleared before childId is linked.
        /// </summary>
        public void SetDefaultPackageRuleForCompanyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDefaultPackageRuleForCompanyById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCompany"), parentId, new Guid[]{childId});
        }

        /// <summary>
        /// fetchDataWith picks which computer data classes come back with each resource, and ids
        /// selects the computers to load.
        /// </summary>
        public Computer[] GetComputerByIds(global::System.Guid[] ids, ComputerDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Computer[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.Computer"), nsName, token, useHttps);
        }

        /// <summary>
        /// Loads every computer resource with the requested data classes, using the type resolved
        /// from its full name.
        /// </summary>
        public Computer[] GetAllComputers(ComputerDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Computer[]) ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.Computer"), fetchDataWith, nsName, token, useHttps);
        }
    }
}
