/*
 * Wraps the ResourceModelService web service with typed helpers for the relations of Department
 * and DepreciationSchedule resources, saving and deleting schedules, and loading DeskPhone
 * resources by id. Every method takes the same namespace name, proxy security token and HTTPS flag
 * and hands them to ServiceHelper, either to get the service proxy or to run a query. Each
 * relation is keyed by one name string. That string is the association name given to the query
 * helper and, through EnumHelper.GetGuidForEnum, the GUID used to form or break links. A Set call
 * runs the matching Clear, which runs the matching Get, and then forms the new link, so one Set
 * makes several service calls in that order.
 */
namespace ElroLia
{
    using global::System;
    using global::System.Collections;
    using global::System.ComponentModel;
    using global::System.Web.Services;
    using Alvovio.Workflow.Core.ResourceModelService;
    
    public partial class ResourceService
    {

        /// <summary>
        /// Queries the resources linked to the department under HierarchyForDepartment, with
        /// Department as both the parent and the result type. Returns the first element, or null
        /// when the array is empty; any further elements are ignored.
        /// </summary>
        public Department GetHierarchyForDepartmentById(Guid departmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The cast to Department[] throws InvalidCastException if the helper returns an array
            // of another runtime type.
            Department[] results = (Department[])ServiceHelper.GetAssociatedResourcesForParent(departmentId, "HierarchyForDepartment", typeof(Department), typeof(Department), nsName, token, useHttps);
            if (results.Length > 0)
                return results[0];
            else
                return null;
        }


        /// <summary>
        /// Overload that takes the object: it reads department.Id, so department must not be null.
        /// </summary>
        public void ClearHierarchyForDepartment(Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearHierarchyForDepartmentById(department.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes the current hierarchy link, if there is one. The link is looked up first because
        /// BreakAssociation needs the child Id. When no hierarchy is linked, no break call is made,
        /// so clearing an unlinked department costs only the lookup.
        /// </summary>
        public void ClearHierarchyForDepartmentById(Guid departmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The proxy is obtained before the lookup, although it is used only when a link is
            // found.
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            Department hierarchy = this.GetHierarchyForDepartmentById(departmentId, nsName, token, useHttps);
            if (null != hierarchy)
                ws.BreakAssociation(EnumHelper.GetGuidForEnum("HierarchyForDepartment"), departmentId, new Guid[] { hierarchy.Id });
        }

        /// <summary>
        /// Reads both department.Id and hierarchy.Id; the department becomes the parent and the
        /// hierarchy the child.
        /// </summary>
        public void SetHierarchyForDepartment(Department department, Department hierarchy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetHierarchyForDepartmentById(department.Id, hierarchy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the link instead of adding one. With parentId as department A and childId as B,
        /// an existing A→X link is broken first and then A→B is formed, so these methods keep at
        /// most one hierarchy per department.
        /// </summary>
        public void SetHierarchyForDepartmentById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing before forming keeps the relation single-valued. If the lookup or break
            // call throws, FormAssociation is never reached and no new link is formed.
            this.ClearHierarchyForDepartmentById(parentId, nsName, token, useHttps);
            ws.FormAssociation(EnumHelper.GetGuidForEnum("HierarchyForDepartment"), parentId, new Guid[] { childId } );
        }
        
        
        /// <summary>
        /// Reads department.Id and delegates to the Id-based getter.
        /// </summary>
        public User GetManagerForDepartment(Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetManagerForDepartmentById(department.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same first-or-null lookup as the hierarchy getter, but with Department as the parent
        /// type and User as the result type of the ManagerForDepartment relation.
        /// </summary>
        public User GetManagerForDepartmentById(Guid departmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            User[] results = (User[])ServiceHelper.GetAssociatedResourcesForParent(departmentId, "ManagerForDepartment", typeof(Department), typeof(User), nsName, token, useHttps);
            if (results.Length > 0)
                return results[0];
            else
                return null;
        }


        public void ClearManagerForDepartment(Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearManagerForDepartmentById(department.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Looks up the current manager and breaks only that one link; when no manager is linked,
        /// no break call is made.
        /// </summary>
        public void ClearManagerForDepartmentById(Guid departmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            User manager = this.GetManagerForDepartmentById(departmentId, nsName, token, useHttps);
            if (null != manager)
                ws.BreakAssociation(EnumHelper.GetGuidForEnum("ManagerForDepartment"), departmentId, new Guid[] { manager.Id });
        }

        public void SetManagerForDepartment(Department department, User manager, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetManagerForDepartmentById(department.Id, manager.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// parentId is the department and childId the user. The current manager is cleared before
        /// the new one is linked, so one Set makes a lookup, a possible break and a form call, in
        /// that order.
        /// </summary>
        public void SetManagerForDepartmentById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearManagerForDepartmentById(parentId, nsName, token, useHttps);
            ws.FormAssociation(EnumHelper.GetGuidForEnum("ManagerForDepartment"), parentId, new Guid[] { childId } );
        }
        
        
        /// <summary>
        /// Reads department.Id and delegates.
        /// </summary>
        public InventoryRule GetIsInstalledForDepartment(Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForDepartmentById(department.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// First-or-null lookup of the InventoryRule linked under IsInstalledForDepartment.
        /// </summary>
        public InventoryRule GetIsInstalledForDepartmentById(Guid departmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(departmentId, "IsInstalledForDepartment", typeof(Department), typeof(InventoryRule), nsName, token, useHttps);
            if (results.Length > 0)
                return results[0];
            else
                return null;
        }


        public void ClearIsInstalledForDepartment(Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForDepartmentById(department.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the single IsInstalled link found by the getter, or does nothing when the getter
        /// returns null.
        /// </summary>
        public void ClearIsInstalledForDepartmentById(Guid departmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isInstalled = this.GetIsInstalledForDepartmentById(departmentId, nsName, token, useHttps);
            if (null != isInstalled)
                ws.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDepartment"), departmentId, new Guid[] { isInstalled.Id });
        }

        public void SetIsInstalledForDepartment(Department department, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForDepartmentById(department.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces any existing IsInstalled rule for the department with childId by clearing first
        /// and then forming the link.
        /// </summary>
        public void SetIsInstalledForDepartmentById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForDepartmentById(parentId, nsName, token, useHttps);
            ws.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDepartment"), parentId, new Guid[] { childId } );
        }
        
        
        /// <summary>
        /// Reads department.Id and delegates.
        /// </summary>
        public InventoryRule GetIsApplicableForDepartment(Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForDepartmentById(department.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// First-or-null lookup of the InventoryRule linked under IsApplicableForDepartment.
        /// </summary>
        public InventoryRule GetIsApplicableForDepartmentById(Guid departmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(departmentId, "IsApplicableForDepartment", typeof(Department), typeof(InventoryRule), nsName, token, useHttps);
            if (results.Length > 0)
                return results[0];
            else
                return null;
        }


        public void ClearIsApplicableForDepartment(Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForDepartmentById(department.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the single IsApplicable link found by the getter, or does nothing when none
        /// exists.
        /// </summary>
        public void ClearIsApplicableForDepartmentById(Guid departmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isApplicable = this.GetIsApplicableForDepartmentById(departmentId, nsName, token, useHttps);
            if (null != isApplicable)
                ws.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDepartment"), departmentId, new Guid[] { isApplicable.Id });
        }

        public void SetIsApplicableForDepartment(Department department, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForDepartmentById(department.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear-then-form, as with the other single-valued relations, so only childId stays linked
        /// as the applicable rule.
        /// </summary>
        public void SetIsApplicableForDepartmentById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForDepartmentById(parentId, nsName, token, useHttps);
            ws.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDepartment"), parentId, new Guid[] { childId } );
        }
        
        
        /// <summary>
        /// Reads department.Id and delegates.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForDepartment(Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackageRuleForDepartmentById(department.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Multi-valued relation: unlike the getters above, this returns the whole array without
        /// taking its first element.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForDepartmentById(Guid departmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(departmentId, "DefaultPackageRuleForDepartment", typeof(Department), typeof(InventoryRule), nsName, token, useHttps);
        }

        public void ClearDefaultPackageRuleForDepartment(Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackageRuleForDepartmentById(department.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every current default package rule in one BreakAssociation call, passing all of
        /// their Ids built by BuildGuidsFromResources.
        /// </summary>
        public void ClearDefaultPackageRuleForDepartmentById(Guid departmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] defaultPackageRule = this.GetDefaultPackageRuleForDepartmentById(departmentId, nsName, token, useHttps);
            // Both null and empty results are guarded, so a department with no default package
            // rules triggers no break call.
            if ((null != defaultPackageRule) && (defaultPackageRule.Length > 0))
                ws.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForDepartment"), departmentId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
        }
        
        /// <summary>
        /// Turns the rule objects into their Ids with BuildGuidsFromResources and delegates. The
        /// rules come before the department here, the reverse of the argument order in Set.
        /// </summary>
        public void RemoveDefaultPackageRuleForDepartment(InventoryRule[] defaultPackageRule, Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackageRuleForDepartmentById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), department.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed links and leaves other default package rules in place. A null or
        /// empty id array skips the service call, although the proxy is still obtained.
        /// </summary>
        public void RemoveDefaultPackageRuleForDepartmentById(Guid[] defaultPackageRuleIds, Guid departmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            if ((null != defaultPackageRuleIds) && (defaultPackageRuleIds.Length > 0))
                ws.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForDepartment"), departmentId, defaultPackageRuleIds);
        }

        public void SetDefaultPackageRuleForDepartment(Department department, InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackageRuleForDepartmentById(department.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Although reads return an array, Set clears every existing default package rule before
        /// linking the new one. With R1 and R2 linked, setting R3 breaks [R1, R2] in one call and
        /// then links R3 alone. No method here adds a rule without clearing the others.
        /// </summary>
        public void SetDefaultPackageRuleForDepartmentById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackageRuleForDepartmentById(parentId, nsName, token, useHttps);
            ws.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForDepartment"), parentId, new Guid[] { childId } );
        }
        

        /// <summary>
        /// Passes ids and fetchDataWith through unchanged, together with the type, and casts the
        /// result to DepreciationSchedule[].
        /// </summary>
        public DepreciationSchedule[] GetDepreciationScheduleByIds(Guid[] ids, DepreciationScheduleDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (DepreciationSchedule[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(DepreciationSchedule), nsName, token, useHttps);
        }

        /// <summary>
        /// Same as the id-based loader but for all resources of the type, with no id filter.
        /// </summary>
        public DepreciationSchedule[] GetAllDepreciationSchedules(DepreciationScheduleDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (DepreciationSchedule[])ServiceHelper.GetAllResourcesOfType(typeof(DepreciationSchedule), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Saves a schedule in two phases. An unsaved object, one whose Id equals Guid.Empty, is
        /// first created as a stub from its name, description and parent folder. Then a
        /// ResourceData built from the object carries the selected data classes to SaveResource. A
        /// data class is sent only when it is non-null and the schedule is new or that class is
        /// marked dirty.
        /// </summary>
        public Guid SaveDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            // isNew makes every non-null data class be sent on a first save, whatever its dirty
            // state.
            bool isNew = false;
            if (Guid.Empty.Equals(depreciationSchedule.Id))
            {
                isNew = true;
                // CreateResource is a separate service call. The stub's Id, owner namespace,
                // create date and creator are copied back into the caller's object.
                DepreciationSchedule newResourceStub = (DepreciationSchedule)ServiceHelper.CreateResource(depreciationSchedule.Name, depreciationSchedule.Description, depreciationSchedule.ParentFolderGUID, typeof(DepreciationSchedule), nsName, token, useHttps);
                // The Id is written with SetProtectedInfo under the "_id" key. This runs before
                // CreateResourceDataFromResource below, so the new Id is already on the object
                // when the save data is built.
                depreciationSchedule.SetProtectedInfo("_id", newResourceStub.Id);
                depreciationSchedule.OwnerNSGUID = newResourceStub.OwnerNSGUID;
                depreciationSchedule.CreateDate = newResourceStub.CreateDate;
                depreciationSchedule.CreatedBy = newResourceStub.CreatedBy;
            }
            // Its ClassData is set further down from the list collected by the two blocks that
            // follow.
            ResourceData depreciationScheduleData = ServiceHelper.CreateResourceDataFromResource(depreciationSchedule);
            ArrayList dataClassData = new ArrayList();
            ArrayList dataClassRows;
            // Audit holds many rows. Null entries are skipped when collecting rows, so the array
            // [a, null, b] yields two rows.
            if ((null != depreciationSchedule.Audit) && (isNew || depreciationSchedule.IsDirty("Audit")))
            {
                Audit[] dataClassArray = depreciationSchedule.Audit;
                DataClassData singleDataClassData = new DataClassData();
                singleDataClassData.DataClassName = "Audit";
                singleDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                dataClassRows = new ArrayList();
                foreach (Audit dataClassRow in dataClassArray)
                {
                    if (null != dataClassRow)
                    {
                        dataClassRows.Add(dataClassRow.MyDataRow);
                    }
                }
                // The empty test uses the array length, not the number of rows collected. An empty
                // array removes the Audit class on the server right away, in a call of its own
                // before SaveResource. An array that holds only nulls yields an empty row array
                // instead.
                if (dataClassArray.Length==0)
                {
                    // For a new schedule this removal runs against the Id of the stub just
                    // created.
                    ws.RemoveDataClassFromResource(depreciationSchedule.Id, singleDataClassData.DataClassGUID);
                }
                else
                {
                    singleDataClassData.DataRows = (DataClassRowData[])dataClassRows.ToArray(typeof(DataClassRowData));
                }
                // The entry is added in both branches, so on removal it still goes to
                // SaveResource, with DataRows left unset.
                dataClassData.Add(singleDataClassData);
            }
            // DepreciationDetails holds one row: its MyDataRow becomes a one-element row array.
            // There is no removal path, so a null DepreciationDetails is left out of the save.
            if ((null != depreciationSchedule.DepreciationDetails) && (isNew || depreciationSchedule.IsDirty("DepreciationDetails")))
            {
                DepreciationDetails dataClassArray = depreciationSchedule.DepreciationDetails;
                DataClassData singleDataClassData = new DataClassData();
                singleDataClassData.DataClassName = "DepreciationDetails";
                singleDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("DepreciationDetails");
                singleDataClassData.DataRows = new DataClassRowData[] { dataClassArray.MyDataRow };
                dataClassData.Add(singleDataClassData);
            }
            // ArrayList.ToArray(typeof(DataClassData)) yields a typed array; if neither block ran,
            // ClassData is an empty array.
            depreciationScheduleData.ClassData = (DataClassData[])dataClassData.ToArray(typeof(DataClassData));
            ws.SaveResource(depreciationScheduleData);
            // Dirty flags are cleared only after SaveResource returns. If the save throws, the
            // flags stay set, and for a new object the stub Id stays on it, so a retry updates
            // that stub instead of creating another.
            depreciationSchedule.ClearDirtyAttributes();
            // Returns the ResourceGUID of the data built from the schedule, not a value returned
            // by SaveResource.
            return depreciationScheduleData.ResourceGUID;
        }

        public void DeleteDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.DeleteDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes by Id in one service call; no association is cleared here first.
        /// </summary>
        public void DeleteDepreciationScheduleById(Guid depreciationScheduleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            ws.DeleteResource(depreciationScheduleId);
        }

        public InventoryRule GetIsInstalledForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// First-or-null lookup of the InventoryRule linked under
        /// IsInstalledForDepreciationSchedule, with DepreciationSchedule as the parent type.
        /// </summary>
        public InventoryRule GetIsInstalledForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(depreciationScheduleId, "IsInstalledForDepreciationSchedule", typeof(DepreciationSchedule), typeof(InventoryRule), nsName, token, useHttps);
            if (results.Length > 0)
                return results[0];
            else
                return null;
        }


        public void ClearIsInstalledForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the single IsInstalled link of the schedule, or does nothing when the getter
        /// returns null.
        /// </summary>
        public void ClearIsInstalledForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isInstalled = this.GetIsInstalledForDepreciationScheduleById(depreciationScheduleId, nsName, token, useHttps);
            if (null != isInstalled)
                ws.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDepreciationSchedule"), depreciationScheduleId, new Guid[] { isInstalled.Id });
        }

        public void SetIsInstalledForDepreciationSchedule(DepreciationSchedule depreciationSchedule, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForDepreciationScheduleById(depreciationSchedule.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// parentId is the schedule and childId the rule; any current rule is cleared before the
        /// new link is formed.
        /// </summary>
        public void SetIsInstalledForDepreciationScheduleById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForDepreciationScheduleById(parentId, nsName, token, useHttps);
            ws.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDepreciationSchedule"), parentId, new Guid[] { childId } );
        }
        
        
        public InventoryRule GetIsApplicableForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// First-or-null lookup of the InventoryRule linked under
        /// IsApplicableForDepreciationSchedule.
        /// </summary>
        public InventoryRule GetIsApplicableForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] results = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(depreciationScheduleId, "IsApplicableForDepreciationSchedule", typeof(DepreciationSchedule), typeof(InventoryRule), nsName, token, useHttps);
            if (results.Length > 0)
                return results[0];
            else
                return null;
        }


        public void ClearIsApplicableForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the single IsApplicable link of the schedule when one is found.
        /// </summary>
        public void ClearIsApplicableForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isApplicable = this.GetIsApplicableForDepreciationScheduleById(depreciationScheduleId, nsName, token, useHttps);
            if (null != isApplicable)
                ws.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDepreciationSchedule"), depreciationScheduleId, new Guid[] { isApplicable.Id });
        }

        public void SetIsApplicableForDepreciationSchedule(DepreciationSchedule depreciationSchedule, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForDepreciationScheduleById(depreciationSchedule.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear-then-form keeps only childId linked as the applicable rule of the schedule.
        /// </summary>
        public void SetIsApplicableForDepreciationScheduleById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForDepreciationScheduleById(parentId, nsName, token, useHttps);
            ws.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDepreciationSchedule"), parentId, new Guid[] { childId } );
        }
        
        
        public InventoryRule[] GetDefaultPackageRuleForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackageRuleForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Multi-valued: returns all rules linked under DefaultPackageRuleForDepreciationSchedule.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(depreciationScheduleId, "DefaultPackageRuleForDepreciationSchedule", typeof(DepreciationSchedule), typeof(InventoryRule), nsName, token, useHttps);
        }

        public void ClearDefaultPackageRuleForDepreciationSchedule(DepreciationSchedule depreciationSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackageRuleForDepreciationScheduleById(depreciationSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every current default package rule of the schedule in one call; it does nothing
        /// when the getter returns null or an empty array.
        /// </summary>
        public void ClearDefaultPackageRuleForDepreciationScheduleById(Guid depreciationScheduleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] defaultPackageRule = this.GetDefaultPackageRuleForDepreciationScheduleById(depreciationScheduleId, nsName, token, useHttps);
            if ((null != defaultPackageRule) && (defaultPackageRule.Length > 0))
                ws.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForDepreciationSchedule"), depreciationScheduleId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
        }
        
        /// <summary>
        /// Converts the rules to Ids with BuildGuidsFromResources and delegates; the rules come
        /// before the schedule in the argument list.
        /// </summary>
        public void RemoveDefaultPackageRuleForDepreciationSchedule(InventoryRule[] defaultPackageRule, DepreciationSchedule depreciationSchedule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackageRuleForDepreciationScheduleById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), depreciationSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the given links; a null or empty id array skips the service call.
        /// </summary>
        public void RemoveDefaultPackageRuleForDepreciationScheduleById(Guid[] defaultPackageRuleIds, Guid depreciationScheduleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            if ((null != defaultPackageRuleIds) && (defaultPackageRuleIds.Length > 0))
                ws.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForDepreciationSchedule"), depreciationScheduleId, defaultPackageRuleIds);
        }

        public void SetDefaultPackageRuleForDepreciationSchedule(DepreciationSchedule depreciationSchedule, InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackageRuleForDepreciationScheduleById(depreciationSchedule.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all default package rules of the schedule and then links childId alone, so the
        /// schedule is left with exactly this one rule.
        /// </summary>
        public void SetDefaultPackageRuleForDepreciationScheduleById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService ws = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackageRuleForDepreciationScheduleById(parentId, nsName, token, useHttps);
            ws.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForDepreciationSchedule"), parentId, new Guid[] { childId } );
        }
        

        /// <summary>
        /// Passes ids and fetchDataWith through unchanged with the DeskPhone type and casts the
        /// result to DeskPhone[].
        /// </summary>
        public DeskPhone[] GetDeskPhoneByIds(Guid[] ids, DeskPhoneDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (DeskPhone[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(DeskPhone), nsName, token, useHttps);
        }

    }
}
