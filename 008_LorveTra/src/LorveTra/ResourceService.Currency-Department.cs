/*
 * Reads and edits the links between resources in a remote resource model, and saves Department
 * records to it. Each method opens a ResourceModelService from the namespace name, token and HTTPS
 * flag it was given, and names an association by a string that EnumHelper turns into a GUID.
 * Associations follow one pattern: Get fetches the linked children through ServiceHelper, Clear
 * fetches them and then breaks the links it found, Remove breaks only the given ids, and Set
 * clears first and then forms a single link. Methods that take objects pull out their Id values
 * and hand over to the Id-based form. SaveDepartment creates the resource on the server when its
 * Id is empty, then sends only the data classes that are new or marked dirty.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Xml.Serialization;

using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

using JalteZa.Components.Default.Security;
using JalteZa.Framework.Attribute;

namespace LorveTra
{
    public partial class ResourceService
    {
        /// <summary>
        /// Returns every InventoryRule linked to the currency through
        /// DefaultPackagePolicyForCurrency. The cast relies on ServiceHelper building an array of
        /// the child type given as the last Type argument. Type.GetType resolves
        /// "LorveTra.Currency" and "LorveTra.InventoryRule" by name at run time and returns null
        /// when a name does not match, so these strings must follow any rename or move of those
        /// types.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForCurrencyById(Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(currencyId, "DefaultPackagePolicyForCurrency", Type.GetType("LorveTra.Currency"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }

        /// <summary>
        /// Uses only currency.Id, so a null currency throws NullReferenceException before any
        /// service call is made; the same holds for every object-based wrapper below.
        /// </summary>
        public void ClearDefaultPackagePolicyForCurrency(Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForCurrencyById(currency.Id, nsName, token, useHttps);
        }

        public void ClearDefaultPackagePolicyForCurrencyById(Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is opened before the lookup, even when no link ends up being broken.
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] resources = GetDefaultPackagePolicyForCurrencyById(currencyId, nsName, token, useHttps);
            
            // A null result and an empty result both skip the call, so clearing a currency that
            // has no policies sends nothing to the server.
            if (resources != null && resources.Length > 0)
            {
                // Every link found is broken in one call, with the ids collected by
                // BuildGuidsFromResources.
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCurrency"), currencyId, ServiceHelper.BuildGuidsFromResources(resources));
            }
        }

        public void RemoveDefaultPackagePolicyForCurrency(InventoryRule[] defaultPackagePolicy, Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Converts the given rules to their ids and breaks only those links; any other
            // policies on the currency stay linked.
            RemoveDefaultPackagePolicyForCurrencyById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), currency.Id, nsName, token, useHttps);
        }

        public void RemoveDefaultPackagePolicyForCurrencyById(Guid[] defaultPackagePolicyIds, Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id array does nothing, so callers can pass an empty selection
            // without sending an empty break request.
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCurrency"), currencyId, defaultPackagePolicyIds);
            }
        }

        public void SetDefaultPackagePolicyForCurrency(Currency currency, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackagePolicyForCurrencyById(currency.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        public void SetDefaultPackagePolicyForCurrencyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // This association can hold several rules, yet Set first breaks all of them. Example:
            // for a currency linked to rules A and B, setting C breaks A and B, and then this call
            // forms only the link to C. Set therefore replaces the list instead of adding to it.
            ClearDefaultPackagePolicyForCurrencyById(parentId, nsName, token, useHttps);

            // The single child is wrapped in a one-element array because FormAssociation takes a
            // list of child ids.
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCurrency"), parentId, new Guid[] { childId });
        }

        public Department[] GetDepartmentByIds(Guid[] ids, DepartmentDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Loads only the data classes listed in fetchDataWith; the cast assumes ServiceHelper
            // builds a Department[] for the type passed.
            return (Department[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.Department"), nsName, token, useHttps);
        }

        public Department[] GetAllDepartments(DepartmentDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Same loading rule as GetDepartmentByIds, applied to all Department resources that
            // ServiceHelper returns.
            return (Department[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.Department"), fetchDataWith, nsName, token, useHttps);
        }

        public Guid SaveDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // Records whether the resource was created in this call; a new resource sends every
            // non-null section, while an existing one sends only the sections marked dirty.
            bool newResource = false;

            // An empty Id marks a department that does not yet exist on the server.
            if (department.Id.Equals(Guid.Empty))
            {
                newResource = true;
                // Creates the bare resource from Name and Description only; the data classes
                // follow later in the SaveResource call.
                Department resource = (Department)ServiceHelper.CreateResource(department.Name, department.Description, Type.GetType("LorveTra.Department"), nsName, token, useHttps);
                // The server-assigned id and audit fields are copied back onto the caller's
                // object, so the caller keeps them after the call. The id goes through
                // SetProtectedInfo with the field name "_id" rather than through a setter.
                department.SetProtectedInfo("_id", resource.Id);
                department.OwnerNSGUID = resource.OwnerNSGUID;
                department.CreateDate = resource.CreateDate;
                department.CreatedBy = resource.CreatedBy;
            }

            // Runs after the creation block, so the copied id and audit fields are already on the
            // department when it is converted.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(department);

            // dataClasses collects one DataClassData per section to send; dataClassRows is scratch
            // space used only for the CostItems rows.
            ArrayList dataClasses = new ArrayList();
            ArrayList dataClassRows = new ArrayList();
            DataClassData dataClass = null;

            // Every section below follows the same rule: it is skipped when null and otherwise
            // sent when the resource is new or that property is marked dirty.
            if (department.Barcode != null)
            {
                if (newResource || department.IsDirty("Barcode"))
                {
                    Barcode barcode = department.Barcode;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "Barcode";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
                    // Barcode is a single-row section, so its one MyDataRow is wrapped in an
                    // array.
                    dataClass.DataRows = new DataClassRowData[] {barcode.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }

            // CostItems is the only multi-row section and the only one that can remove its data
            // class.
            if (department.CostItems != null)
            {
                if (newResource || department.IsDirty("CostItems"))
                {
                    CostItems[] costItems = department.CostItems;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "CostItems";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                    dataClassRows.Clear();
                    // Null entries are skipped. Example: an array of three items with one null
                    // entry sends two rows.
                    foreach (CostItems costItem in costItems)
                    {
                        if (costItem != null)
                        {
                          dataClassRows.Add(costItem.MyDataRow);
                        }
                    }
                    // The length test uses the original array, not the filtered rows. An empty
                    // array removes the CostItems data class right away, before SaveResource runs,
                    // using the Id that a new department has already received above. The
                    // DataClassData is still added, with DataRows left unset.
                    if (costItems.Length == 0)
                    {
                      rms.RemoveDataClassFromResource(department.Id, dataClass.DataClassGUID);
                    }
                    else
                    {
                      // ArrayList.ToArray with a type gives a typed DataClassRowData[]. An array
                      // whose entries are all null reaches this branch and yields an empty row
                      // array, not the removal call.
                      dataClass.DataRows = (DataClassRowData[]) dataClassRows.ToArray(typeof(DataClassRowData));
                    }
                    dataClasses.Add(dataClass);
                }
            }

            if (department.DepartmentDetails != null)
            {
                if (newResource || department.IsDirty("DepartmentDetails"))
                {
                    DepartmentDetails departmentDetails = department.DepartmentDetails;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "DepartmentDetails";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("DepartmentDetails");
                    // Packed as a single row, the same way as Barcode.
                    dataClass.DataRows = new DataClassRowData[] {departmentDetails.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }

            if (department.Identity != null)
            {
                if (newResource || department.IsDirty("Identity"))
                {
                    Identity identity = department.Identity;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "Identity";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                    // Packed as a single row, the same way as Barcode.
                    dataClass.DataRows = new DataClassRowData[] {identity.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }

            // Only the sections collected above are sent. For an existing department with nothing
            // dirty, ClassData is an empty array and SaveResource still runs.
            resourceData.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));

			try
			{
				// Any failure is rethrown as a plain Exception whose message names "Department"
				// and the id, with the original kept as InnerException. A new department keeps the
				// Id it received above even when this call fails, so calling SaveDepartment again
				// takes the update path instead of creating another resource.
				rms.SaveResource(resourceData);
			}
			catch (Exception ex)
			{
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "Department", department.Id), ex);
			}
                            
            // Dirty flags are reset only after a successful save; if SaveResource throws, they
            // stay set and a later save sends the same sections again.
            department.ClearDirtyAttributes();

            // Returns the GUID held in the ResourceData that was sent, not a value read from a
            // server reply.
            return resourceData.ResourceGUID;
        }

        public void DeleteDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteDepartmentById(department.Id, nsName, token, useHttps);
        }

        public void DeleteDepartmentById(Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // Deletes by id alone; nothing is fetched or checked first.
            rms.DeleteResource(departmentId);
        }

        public Location GetLocationForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetLocationForDepartmentById(department.Id, nsName, token, useHttps);
        }

        public Location GetLocationForDepartmentById(Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Single-valued association: returns the first linked Location, or null when the array
            // is empty.
            Location[] resources = (Location[]) ServiceHelper.GetAssociatedResourcesForParent(departmentId, "LocationForDepartment", Type.GetType("LorveTra.Department"), Type.GetType("LorveTra.Location"), nsName, token, useHttps);
            
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearLocationForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearLocationForDepartmentById(department.Id, nsName, token, useHttps);
        }

        public void ClearLocationForDepartmentById(Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Looks up the current Location and breaks only that one link; when there is no
            // Location, no call is made. Only the first Location that the lookup returns is
            // unlinked.
            Location childResource = GetLocationForDepartmentById(departmentId, nsName, token, useHttps);
            
            if (childResource != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForDepartment"), departmentId, new Guid[] { childResource.Id });
            }
        }

        public void SetLocationForDepartment(Department department, Location location, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetLocationForDepartmentById(department.Id, location.Id, nsName, token, useHttps);
        }

        public void SetLocationForDepartmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

             // Clearing first breaks the link to the old Location before the new one is formed.
             // Setting the same Location again therefore breaks and then re-forms that link.
             ClearLocationForDepartmentById(parentId, nsName, token, useHttps);

            rms.FormAssociation(EnumHelper.GetGuidForEnum("LocationForDepartment"), parentId, new Guid[] { childId });
        }

        public CostCenter GetCostCenterForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetCostCenterForDepartmentById(department.Id, nsName, token, useHttps);
        }

        public CostCenter GetCostCenterForDepartmentById(Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Same first-or-null lookup as the Location getter, under the CostCenterForDepartment
            // association.
            CostCenter[] resources = (CostCenter[]) ServiceHelper.GetAssociatedResourcesForParent(departmentId, "CostCenterForDepartment", Type.GetType("LorveTra.Department"), Type.GetType("LorveTra.CostCenter"), nsName, token, useHttps);
            
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearCostCenterForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearCostCenterForDepartmentById(department.Id, nsName, token, useHttps);
        }

        public void ClearCostCenterForDepartmentById(Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Breaks only the first linked cost center that the lookup returns; with none, no call
            // is made.
            CostCenter childResource = GetCostCenterForDepartmentById(departmentId, nsName, token, useHttps);
            
            if (childResource != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForDepartment"), departmentId, new Guid[] { childResource.Id });
            }
        }

        public void SetCostCenterForDepartment(Department department, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetCostCenterForDepartmentById(department.Id, costCenter.Id, nsName, token, useHttps);
        }

        public void SetCostCenterForDepartmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

             // Clears the current cost center before forming the new link, so Set replaces the
             // previous one.
             ClearCostCenterForDepartmentById(parentId, nsName, token, useHttps);

            rms.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForDepartment"), parentId, new Guid[] { childId });
        }

        public Department GetHierarchyForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetHierarchyForDepartmentById(department.Id, nsName, token, useHttps);
        }

        public Department GetHierarchyForDepartmentById(Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Parent and child types are both Department, so this association links one department
            // to another; the first linked department, or null, is returned.
            Department[] resources = (Department[]) ServiceHelper.GetAssociatedResourcesForParent(departmentId, "HierarchyForDepartment", Type.GetType("LorveTra.Department"), Type.GetType("LorveTra.Department"), nsName, token, useHttps);
            
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearHierarchyForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearHierarchyForDepartmentById(department.Id, nsName, token, useHttps);
        }

        public void ClearHierarchyForDepartmentById(Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Unlinks only the first department that the hierarchy lookup returns; with none, no
            // call is made.
            Department childResource = GetHierarchyForDepartmentById(departmentId, nsName, token, useHttps);
            
            if (childResource != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("HierarchyForDepartment"), departmentId, new Guid[] { childResource.Id });
            }
        }

        public void SetHierarchyForDepartment(Department department, Department hierarchy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetHierarchyForDepartmentById(department.Id, hierarchy.Id, nsName, token, useHttps);
        }

        public void SetHierarchyForDepartmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

             // Clears the existing hierarchy link before forming the new one. Equal parentId and
             // childId values are passed to the service as they are.
             ClearHierarchyForDepartmentById(parentId, nsName, token, useHttps);

            rms.FormAssociation(EnumHelper.GetGuidForEnum("HierarchyForDepartment"), parentId, new Guid[] { childId });
        }

        public User GetManagerForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetManagerForDepartmentById(department.Id, nsName, token, useHttps);
        }

        public User GetManagerForDepartmentById(Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The child type is resolved from the string "LorveTra.User"; the first linked user,
            // or null, is returned.
            User[] resources = (User[]) ServiceHelper.GetAssociatedResourcesForParent(departmentId, "ManagerForDepartment", Type.GetType("LorveTra.Department"), Type.GetType("LorveTra.User"), nsName, token, useHttps);
            
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearManagerForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearManagerForDepartmentById(department.Id, nsName, token, useHttps);
        }

        public void ClearManagerForDepartmentById(Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Breaks only the first linked user that the lookup returns; with none, no call is
            // made.
            User childResource = GetManagerForDepartmentById(departmentId, nsName, token, useHttps);
            
            if (childResource != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ManagerForDepartment"), departmentId, new Guid[] { childResource.Id });
            }
        }

        public void SetManagerForDepartment(Department department, User manager, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetManagerForDepartmentById(department.Id, manager.Id, nsName, token, useHttps);
        }

        public void SetManagerForDepartmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

             // Clears the current manager link before forming the new one, so Set replaces the
             // previous manager.
             ClearManagerForDepartmentById(parentId, nsName, token, useHttps);

            rms.FormAssociation(EnumHelper.GetGuidForEnum("ManagerForDepartment"), parentId, new Guid[] { childId });
        }

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForDepartmentById(department.Id, nsName, token, useHttps);
        }

        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForDepartmentById(Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Multi-valued: returns the whole array from ServiceHelper without picking an element.
            return (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(departmentId, "ServiceDeskChangesAffectingResourceForDepartment", Type.GetType("LorveTra.Department"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }

        public void ClearServiceDeskChangesAffectingResourceForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForDepartmentById(department.Id, nsName, token, useHttps);
        }

        public void ClearServiceDeskChangesAffectingResourceForDepartmentById(Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads every linked change and breaks them all in one call; a null or empty result
            // sends nothing.
            ServiceDeskChange[] resources = GetServiceDeskChangesAffectingResourceForDepartmentById(departmentId, nsName, token, useHttps);
            
            if (resources != null && resources.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDepartment"), departmentId, ServiceHelper.BuildGuidsFromResources(resources));
            }
        }

        public void RemoveServiceDeskChangesAffectingResourceForDepartment(ServiceDeskChange[] serviceDeskChangesAffectingResource, Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Converts the given changes to ids and breaks only those links; other changes on the
            // department stay linked.
            RemoveServiceDeskChangesAffectingResourceForDepartmentById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), department.Id, nsName, token, useHttps);
        }

        public void RemoveServiceDeskChangesAffectingResourceForDepartmentById(Guid[] serviceDeskChangesAffectingResourceIds, Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id array does nothing beyond opening the service.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDepartment"), departmentId, serviceDeskChangesAffectingResourceIds);
            }
        }

        public void SetServiceDeskChangesAffectingResourceForDepartment(Department department, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForDepartmentById(department.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        public void SetServiceDeskChangesAffectingResourceForDepartmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // As with the currency policy, Set breaks every linked change before forming the one
            // given. Example: for a department linked to changes X and Y, setting Z leaves only
            // the link to Z formed by this call.
            ClearServiceDeskChangesAffectingResourceForDepartmentById(parentId, nsName, token, useHttps);

            rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDepartment"), parentId, new Guid[] { childId });
        }

        public ServiceDeskProblem[] GetServiceDeskProblemsForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForDepartmentById(department.Id, nsName, token, useHttps);
        }

        public ServiceDeskProblem[] GetServiceDeskProblemsForDepartmentById(Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Multi-valued: returns the whole array of linked problems as ServiceHelper builds it.
            return (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent(departmentId, "ServiceDeskProblemsForDepartment", Type.GetType("LorveTra.Department"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForDepartmentById(department.Id, nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForDepartmentById(Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads every linked problem and breaks them all in one call; a null or empty result
            // sends nothing.
            ServiceDeskProblem[] resources = GetServiceDeskProblemsForDepartmentById(departmentId, nsName, token, useHttps);
            
            if (resources != null && resources.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDepartment"), departmentId, ServiceHelper.BuildGuidsFromResources(resources));
            }
        }

        public void RemoveServiceDeskProblemsForDepartment(ServiceDeskProblem[] serviceDeskProblems, Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Breaks only the links to the given problems and leaves the others in place.
            RemoveServiceDeskProblemsForDepartmentById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), department.Id, nsName, token, useHttps);
        }

        public void RemoveServiceDeskProblemsForDepartmentById(Guid[] serviceDeskProblemsIds, Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id array does nothing beyond opening the service.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDepartment"), departmentId, serviceDeskProblemsIds);
            }
        }

        public void SetServiceDeskProblemsForDepartment(Department department, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskProblemsForDepartmentById(department.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        public void SetServiceDeskProblemsForDepartmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // Breaks all linked problems before forming the single new link, so Set replaces the
            // list instead of adding to it.
            ClearServiceDeskProblemsForDepartmentById(parentId, nsName, token, useHttps);

            rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDepartment"), parentId, new Guid[] { childId });
        }

        public InventoryRule GetIsInstalledForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForDepartmentById(department.Id, nsName, token, useHttps);
        }

        public InventoryRule GetIsInstalledForDepartmentById(Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The child type is InventoryRule, the same type used by
            // DefaultPackagePolicyForCurrency, but under a separate association name, so these
            // links are kept apart from the currency policies. Returns the first linked rule, or
            // null.
            InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(departmentId, "IsInstalledForDepartment", Type.GetType("LorveTra.Department"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            
            if (resources.Length > 0)
            {
                return resources[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsInstalledForDepartment(Department department, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForDepartmentById(department.Id, nsName, token, useHttps);
        }

        public void ClearIsInstalledForDepartmentById(Guid departmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Breaks only the first rule that the lookup returns; with none, no call is made.
            InventoryRule childResource = GetIsInstalledForDepartmentById(departmentId, nsName, token, useHttps);
            
            if (childResource != null)
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDepartment"), departmentId, new Guid[] { childResource.Id });
            }
        }

        public void SetIsInstalledForDepartment(Department department, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Passes both ids to SetIsInstalledForDepartmentById; a null department or rule throws
            // on the Id access.
            SetIsInstalledForDepartmentById(department.Id, isInstalled.Id, nsName, token, useHttps);
        }
    }
}
