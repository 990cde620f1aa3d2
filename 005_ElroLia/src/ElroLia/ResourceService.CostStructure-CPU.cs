/*
 * Reads, saves, deletes and links CostStructure, CostType and CPU resources in the resource model,
 * as part of the partial ResourceService class. Every operation gets a ResourceModelService from
 * ServiceHelper using the same nsName, token and useHttps triple, so callers must pass the
 * namespace and credentials each time. Single-valued links such as IsApplicable and Manufacturer
 * follow a get, clear, set pattern: get returns the first associated resource or null, clear
 * breaks that one link, and set clears before forming the new one. DefaultPackageRule links are
 * read as arrays and can be cleared wholesale or removed by id. Save methods create the resource
 * first when its Id is empty, then send only new or dirty data classes.
 */
namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using Alvovio.Workflow.Core;
    using JalteZa.Components.Default.Security;
    using global::System;
    using global::System.Collections;
    
    
    public partial class ResourceService {
        
        /// <summary>
        /// Calls the clear method before FormAssociation, the same clear-then-form order the
        /// setters below use, so setting replaces the current IsInstalled link for the parent
        /// instead of adding a second one.
        /// </summary>
        public void SetIsInstalledForCostStructureById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForCostStructureById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCostStructure"), parentId, new global::System.Guid [1] {childId});
        }
        
        /// <summary>
        /// Object overload that only forwards costStructure.Id; a null costStructure throws
        /// NullReferenceException before any service call is made.
        /// </summary>
        public InventoryRule GetIsApplicableForCostStructure(CostStructure costStructure, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetIsApplicableForCostStructureById(costStructure.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Asks ServiceHelper for every InventoryRule linked to the cost structure through
        /// IsApplicableForCostStructure and returns only element 0, or null when the array is
        /// empty. If several links exist, the others are silently ignored, and which one comes
        /// first depends on the order ServiceHelper returns. The Type.GetType calls use
        /// namespace-qualified names, which resolve only to types in the calling assembly or
        /// mscorlib.
        /// </summary>
        public InventoryRule GetIsApplicableForCostStructureById(global::System.Guid costStructureId, string nsName, ProxySecurityToken token, bool useHttps) {
            InventoryRule[] assocs = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(costStructureId, "IsApplicableForCostStructure", global::System.Type.GetType("ElroLia.CostStructure"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
            if ((assocs.Length > 0)) {
                return assocs[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards the structure's Id to the by-id clear below.
        /// </summary>
        public void ClearIsApplicableForCostStructure(CostStructure costStructure, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearIsApplicableForCostStructureById(costStructure.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Looks up the current rule with the getter above and breaks that single link. When
        /// nothing is linked the getter returns null, so no BreakAssociation call is made and
        /// clearing an empty link is a no-op. Any extra links beyond the first are left in place.
        /// </summary>
        public void ClearIsApplicableForCostStructureById(global::System.Guid costStructureId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule ird = this.GetIsApplicableForCostStructureById(costStructureId, nsName, token, useHttps);
            if ((ird != null)) {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCostStructure"), costStructureId, new global::System.Guid [1] {ird.Id});
            }
        }
        
        /// <summary>
        /// Forwards both ids; a null costStructure or isApplicable throws before the service is
        /// contacted.
        /// </summary>
        public void SetIsApplicableForCostStructure(CostStructure costStructure, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetIsApplicableForCostStructureById(costStructure.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// The clear has to run before FormAssociation. If the order were swapped, the getter
        /// inside the clear could return the rule just linked and break it, leaving the structure
        /// with its old rule instead of the new one.
        /// </summary>
        public void SetIsApplicableForCostStructureById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForCostStructureById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCostStructure"), parentId, new global::System.Guid [1] {childId});
        }
        
        /// <summary>
        /// Forwards the structure's Id to the by-id getter below.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForCostStructure(CostStructure costStructure, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetDefaultPackageRuleForCostStructureById(costStructure.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlike the single-valued getters, this returns the whole array of default package rules
        /// without picking an element.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForCostStructureById(global::System.Guid costStructureId, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(costStructureId, "DefaultPackageRuleForCostStructure", global::System.Type.GetType("ElroLia.CostStructure"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Forwards the structure's Id to the by-id clear below.
        /// </summary>
        public void ClearDefaultPackageRuleForCostStructure(CostStructure costStructure, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearDefaultPackageRuleForCostStructureById(costStructure.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every currently linked default package rule in one BreakAssociation call,
        /// converting the fetched rules to their ids first. A null or empty result skips the call,
        /// so clearing an unlinked structure sends nothing.
        /// </summary>
        public void ClearDefaultPackageRuleForCostStructureById(global::System.Guid costStructureId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] set = this.GetDefaultPackageRuleForCostStructureById(costStructureId, nsName, token, useHttps);
            if (((set != null) 
                        && (set.Length > 0))) {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCostStructure"), costStructureId, ServiceHelper.BuildGuidsFromResources(set));
            }
        }
        
        /// <summary>
        /// Converts the given rule objects to ids with BuildGuidsFromResources and passes them to
        /// the by-id remove.
        /// </summary>
        public void RemoveDefaultPackageRuleForCostStructure(InventoryRule[] defaultPackageRule, CostStructure costStructure, string nsName, ProxySecurityToken token, bool useHttps) {
            this.RemoveDefaultPackageRuleForCostStructureById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), costStructure.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the listed ids and leaves any other default package rules linked, unlike the
        /// clear above. For example, with rules A, B and C linked and ids {B}, only B is unlinked.
        /// A null or empty id array makes no service call.
        /// </summary>
        public void RemoveDefaultPackageRuleForCostStructureById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid costStructureId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            if (((defaultPackageRuleIds != null) 
                        && (defaultPackageRuleIds.Length > 0))) {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCostStructure"), costStructureId, defaultPackageRuleIds);
            }
        }
        
        /// <summary>
        /// Forwards both ids to the by-id setter below.
        /// </summary>
        public void SetDefaultPackageRuleForCostStructure(CostStructure costStructure, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetDefaultPackageRuleForCostStructureById(costStructure.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Although this association is read as an array, setting it first clears every existing
        /// default package rule. After the call only childId is linked. For example, with A and B
        /// linked, setting C leaves just C.
        /// </summary>
        public void SetDefaultPackageRuleForCostStructureById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackageRuleForCostStructureById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCostStructure"), parentId, new global::System.Guid [1] {childId});
        }
        
        /// <summary>
        /// fetchDataWith picks which CostType data classes are loaded with each resource; the
        /// result is cast from whatever ServiceHelper returns for the given ids.
        /// </summary>
        public CostType[] GetCostTypeByIds(global::System.Guid[] ids, CostTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((CostType[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.CostType"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Same fetch as above but for every CostType resource rather than a list of ids.
        /// </summary>
        public CostType[] GetAllCostTypes(CostTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((CostType[])(ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.CostType"), fetchDataWith, nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Creates the resource when its Id is empty, then saves its core data plus the Audit and
        /// CostTypeDetails data classes that are new or dirty. It clears the object's dirty flags
        /// and returns the resource GUID, which for a new object is the id assigned at creation.
        /// </summary>
        public global::System.Guid SaveCostType(CostType costType, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // For a freshly created resource this flag forces every non-null data class to be
            // sent, even if the object never marked it dirty.
            bool needCreateResource = false;
            if ((global::System.Guid.Empty.Equals(costType.Id) == true)) {
                needCreateResource = true;
                // The resource is created from name, description and parent folder only; data
                // classes are sent afterwards by SaveResource.
                CostType newResourceData = ((CostType)(ServiceHelper.CreateResource(costType.Name, costType.Description, costType.ParentFolderGUID, global::System.Type.GetType("ElroLia.CostType"), nsName, token, useHttps)));
                // The new id is written back through SetProtectedInfo and must be set before
                // CreateResourceDataFromResource and RemoveDataClassFromResource below, which both
                // read costType.Id. The owner and creation fields are copied so the object matches
                // the created resource.
                costType.SetProtectedInfo("_id", newResourceData.Id);
                costType.OwnerNSGUID = newResourceData.OwnerNSGUID;
                costType.CreateDate = newResourceData.CreateDate;
                costType.CreatedBy = newResourceData.CreatedBy;
            }
            // Built after any creation so the ResourceData carries the real id instead of
            // Guid.Empty.
            ResourceData origResData = ServiceHelper.CreateResourceDataFromResource(costType);
            ArrayList data = new ArrayList();
            ArrayList newDataRows;
            DataClassData dcd;
            // A null Audit array means the class is left untouched on the server; it is only sent
            // when the resource is new or Audit is marked dirty.
            if (((costType.Audit != null) 
                        && (needCreateResource || costType.IsDirty("Audit")))) {
                Audit[] dataClasses = costType.Audit;
                dcd = new DataClassData();
                dcd.DataClassName = "Audit";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                newDataRows = new ArrayList();
                // Null entries are skipped, so {null, a} yields a single row for a.
                foreach (Audit dataClass in dataClasses) {
                    if ((dataClass != null)) {
                        newDataRows.Add(dataClass.MyDataRow);
                    }
                }
                // An empty Audit array removes the data class from the resource right away through
                // a separate call, and the DataClassData is still added with no rows. An array
                // holding only nulls has a nonzero Length, so it takes the else branch and sends
                // an empty row array instead of removing the class.
                if ((dataClasses.Length == 0)) {
                    rms.RemoveDataClassFromResource(costType.Id, dcd.DataClassGUID);
                }
                else {
                    dcd.DataRows = ((DataClassRowData[])(newDataRows.ToArray(typeof(DataClassRowData))));
                }
                data.Add(dcd);
            }
            // Single-valued data class: sent as exactly one row when it is non-null and either new
            // or dirty.
            if (((costType.CostTypeDetails != null) 
                        && (needCreateResource || costType.IsDirty("CostTypeDetails")))) {
                CostTypeDetails dataClass = costType.CostTypeDetails;
                dcd = new DataClassData();
                dcd.DataClassName = "CostTypeDetails";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("CostTypeDetails");
                dcd.DataRows = new DataClassRowData [1] {dataClass.MyDataRow};
                data.Add(dcd);
            }
            // ClassData holds only the classes chosen above; when nothing is new or dirty it is an
            // empty array and only the core resource data is saved.
            origResData.ClassData = ((DataClassData[])(data.ToArray(typeof(DataClassData))));
            rms.SaveResource(origResData);
            // Dirty flags are reset only after SaveResource returns, so a failed save leaves them
            // set and the next save resends the same classes.
            costType.ClearDirtyAttributes();
            return origResData.ResourceGUID;
        }
        
        /// <summary>
        /// Forwards the cost type's Id to the by-id delete below.
        /// </summary>
        public void DeleteCostType(CostType costType, string nsName, ProxySecurityToken token, bool useHttps) {
            this.DeleteCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Deletes by id straight through the service, with no lookup or unlinking of associations
        /// in this code.
        /// </summary>
        public void DeleteCostTypeById(global::System.Guid costTypeId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            rms.DeleteResource(costTypeId);
        }
        
        /// <summary>
        /// Forwards the cost type's Id to the by-id getter below.
        /// </summary>
        public InventoryRule GetIsInstalledForCostType(CostType costType, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetIsInstalledForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the first InventoryRule linked through IsInstalledForCostType, or null when none
        /// is linked; any further links are ignored.
        /// </summary>
        public InventoryRule GetIsInstalledForCostTypeById(global::System.Guid costTypeId, string nsName, ProxySecurityToken token, bool useHttps) {
            InventoryRule[] assocs = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(costTypeId, "IsInstalledForCostType", global::System.Type.GetType("ElroLia.CostType"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
            if ((assocs.Length > 0)) {
                return assocs[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsInstalledForCostType(CostType costType, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearIsInstalledForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the link the getter returns; with no link the getter yields null and nothing
        /// is sent.
        /// </summary>
        public void ClearIsInstalledForCostTypeById(global::System.Guid costTypeId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule ird = this.GetIsInstalledForCostTypeById(costTypeId, nsName, token, useHttps);
            if ((ird != null)) {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCostType"), costTypeId, new global::System.Guid [1] {ird.Id});
            }
        }
        
        public void SetIsInstalledForCostType(CostType costType, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetIsInstalledForCostTypeById(costType.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears before forming, for the same reason as the cost structure setters: forming first
        /// could let the clear find and break the new link.
        /// </summary>
        public void SetIsInstalledForCostTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForCostTypeById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCostType"), parentId, new global::System.Guid [1] {childId});
        }
        
        public InventoryRule GetIsApplicableForCostType(CostType costType, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetIsApplicableForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same first-or-null lookup as above, over the IsApplicableForCostType association.
        /// </summary>
        public InventoryRule GetIsApplicableForCostTypeById(global::System.Guid costTypeId, string nsName, ProxySecurityToken token, bool useHttps) {
            InventoryRule[] assocs = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(costTypeId, "IsApplicableForCostType", global::System.Type.GetType("ElroLia.CostType"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
            if ((assocs.Length > 0)) {
                return assocs[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsApplicableForCostType(CostType costType, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearIsApplicableForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// No-op when the getter finds no linked rule; otherwise breaks just that one.
        /// </summary>
        public void ClearIsApplicableForCostTypeById(global::System.Guid costTypeId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule ird = this.GetIsApplicableForCostTypeById(costTypeId, nsName, token, useHttps);
            if ((ird != null)) {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCostType"), costTypeId, new global::System.Guid [1] {ird.Id});
            }
        }
        
        public void SetIsApplicableForCostType(CostType costType, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetIsApplicableForCostTypeById(costType.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear then form, so the cost type ends with childId as its only linked applicable rule
        /// as seen by the getter.
        /// </summary>
        public void SetIsApplicableForCostTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForCostTypeById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCostType"), parentId, new global::System.Guid [1] {childId});
        }
        
        public InventoryRule[] GetDefaultPackageRuleForCostType(CostType costType, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetDefaultPackageRuleForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns all linked default package rules as an array rather than a single rule.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForCostTypeById(global::System.Guid costTypeId, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(costTypeId, "DefaultPackageRuleForCostType", global::System.Type.GetType("ElroLia.CostType"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
        }
        
        public void ClearDefaultPackageRuleForCostType(CostType costType, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearDefaultPackageRuleForCostTypeById(costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks all default package rule links in one call; skipped when the lookup returns null
        /// or an empty array.
        /// </summary>
        public void ClearDefaultPackageRuleForCostTypeById(global::System.Guid costTypeId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] set = this.GetDefaultPackageRuleForCostTypeById(costTypeId, nsName, token, useHttps);
            if (((set != null) 
                        && (set.Length > 0))) {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCostType"), costTypeId, ServiceHelper.BuildGuidsFromResources(set));
            }
        }
        
        /// <summary>
        /// Converts the given rule objects to ids with BuildGuidsFromResources and forwards them to
        /// the by-id remove.
        /// </summary>
        public void RemoveDefaultPackageRuleForCostType(InventoryRule[] defaultPackageRule, CostType costType, string nsName, ProxySecurityToken token, bool useHttps) {
            this.RemoveDefaultPackageRuleForCostTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), costType.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks only the given ids and keeps the rest; null or empty input makes no service
        /// call.
        /// </summary>
        public void RemoveDefaultPackageRuleForCostTypeById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid costTypeId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            if (((defaultPackageRuleIds != null) 
                        && (defaultPackageRuleIds.Length > 0))) {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCostType"), costTypeId, defaultPackageRuleIds);
            }
        }
        
        public void SetDefaultPackageRuleForCostType(CostType costType, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetDefaultPackageRuleForCostTypeById(costType.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Wipes every existing default package rule before linking childId, so this replaces the
        /// whole set with one rule.
        /// </summary>
        public void SetDefaultPackageRuleForCostTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackageRuleForCostTypeById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCostType"), parentId, new global::System.Guid [1] {childId});
        }
        
        /// <summary>
        /// fetchDataWith selects which CPU data classes load with each resource.
        /// </summary>
        public CPU[] GetCPUByIds(global::System.Guid[] ids, CPUDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((CPU[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.CPU"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Fetches every CPU resource, loading the data classes named in fetchDataWith.
        /// </summary>
        public CPU[] GetAllCPUs(CPUDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            return ((CPU[])(ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.CPU"), fetchDataWith, nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Same create-then-save flow as SaveCostType, except Audit is the only data class handled.
        /// An empty Id triggers creation, then Audit is sent when it is new or dirty.
        /// </summary>
        public global::System.Guid SaveCPU(CPU cPU, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            bool needCreateResource = false;
            if ((global::System.Guid.Empty.Equals(cPU.Id) == true)) {
                needCreateResource = true;
                CPU newResourceData = ((CPU)(ServiceHelper.CreateResource(cPU.Name, cPU.Description, cPU.ParentFolderGUID, global::System.Type.GetType("ElroLia.CPU"), nsName, token, useHttps)));
                // The id must be written back before building ResourceData and before any
                // RemoveDataClassFromResource call, both of which use cPU.Id.
                cPU.SetProtectedInfo("_id", newResourceData.Id);
                cPU.OwnerNSGUID = newResourceData.OwnerNSGUID;
                cPU.CreateDate = newResourceData.CreateDate;
                cPU.CreatedBy = newResourceData.CreatedBy;
            }
            ResourceData origResData = ServiceHelper.CreateResourceDataFromResource(cPU);
            ArrayList data = new ArrayList();
            ArrayList newDataRows;
            DataClassData dcd;
            // A null Audit is left as it is on the server; a non-null one is sent only when the
            // resource is new or Audit is marked dirty.
            if (((cPU.Audit != null) 
                        && (needCreateResource || cPU.IsDirty("Audit")))) {
                Audit[] dataClasses = cPU.Audit;
                dcd = new DataClassData();
                dcd.DataClassName = "Audit";
                dcd.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                newDataRows = new ArrayList();
                foreach (Audit dataClass in dataClasses) {
                    if ((dataClass != null)) {
                        newDataRows.Add(dataClass.MyDataRow);
                    }
                }
                // An empty Audit array removes the class from the CPU through a separate call; an
                // array of only nulls instead sends zero rows.
                if ((dataClasses.Length == 0)) {
                    rms.RemoveDataClassFromResource(cPU.Id, dcd.DataClassGUID);
                }
                else {
                    dcd.DataRows = ((DataClassRowData[])(newDataRows.ToArray(typeof(DataClassRowData))));
                }
                data.Add(dcd);
            }
            origResData.ClassData = ((DataClassData[])(data.ToArray(typeof(DataClassData))));
            rms.SaveResource(origResData);
            // Reached only after SaveResource succeeds, so a failed save keeps the dirty flags.
            cPU.ClearDirtyAttributes();
            return origResData.ResourceGUID;
        }
        
        /// <summary>
        /// Forwards the CPU's Id to the by-id delete below.
        /// </summary>
        public void DeleteCPU(CPU cPU, string nsName, ProxySecurityToken token, bool useHttps) {
            this.DeleteCPUById(cPU.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Deletes the CPU resource by id without touching its Manufacturer or IsInstalled links
        /// here.
        /// </summary>
        public void DeleteCPUById(global::System.Guid cPUId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            rms.DeleteResource(cPUId);
        }
        
        /// <summary>
        /// Forwards the CPU's Id to the by-id getter below.
        /// </summary>
        public Company GetManufacturerForCPU(CPU cPU, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetManufacturerForCPUById(cPU.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the first Company linked as manufacturer, or null when none is linked; any extra
        /// links are ignored.
        /// </summary>
        public Company GetManufacturerForCPUById(global::System.Guid cPUId, string nsName, ProxySecurityToken token, bool useHttps) {
            Company[] assocs = ((Company[])(ServiceHelper.GetAssociatedResourcesForParent(cPUId, "ManufacturerForCPU", global::System.Type.GetType("ElroLia.CPU"), global::System.Type.GetType("ElroLia.Company"), nsName, token, useHttps)));
            if ((assocs.Length > 0)) {
                return assocs[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearManufacturerForCPU(CPU cPU, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearManufacturerForCPUById(cPU.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the manufacturer link the getter found; with none linked, no call is made.
        /// </summary>
        public void ClearManufacturerForCPUById(global::System.Guid cPUId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            Company rd = this.GetManufacturerForCPUById(cPUId, nsName, token, useHttps);
            if ((rd != null)) {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ManufacturerForCPU"), cPUId, new global::System.Guid [1] {rd.Id});
            }
        }
        
        public void SetManufacturerForCPU(CPU cPU, Company manufacturer, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetManufacturerForCPUById(cPU.Id, manufacturer.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear then form, so after the call the getter returns childId as the CPU's manufacturer.
        /// </summary>
        public void SetManufacturerForCPUById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearManufacturerForCPUById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("ManufacturerForCPU"), parentId, new global::System.Guid [1] {childId});
        }
        
        public InventoryRule GetIsInstalledForCPU(CPU cPU, string nsName, ProxySecurityToken token, bool useHttps) {
            return this.GetIsInstalledForCPUById(cPU.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// First-or-null lookup over the IsInstalledForCPU association, returning an InventoryRule.
        /// </summary>
        public InventoryRule GetIsInstalledForCPUById(global::System.Guid cPUId, string nsName, ProxySecurityToken token, bool useHttps) {
            InventoryRule[] assocs = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(cPUId, "IsInstalledForCPU", global::System.Type.GetType("ElroLia.CPU"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
            if ((assocs.Length > 0)) {
                return assocs[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsInstalledForCPU(CPU cPU, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearIsInstalledForCPUById(cPU.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks the single rule the getter returns; an unlinked CPU makes this a no-op.
        /// </summary>
        public void ClearIsInstalledForCPUById(global::System.Guid cPUId, string nsName, ProxySecurityToken token, bool useHttps) {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule ird = this.GetIsInstalledForCPUById(cPUId, nsName, token, useHttps);
            if ((ird != null)) {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCPU"), cPUId, new global::System.Guid [1] {ird.Id});
            }
        }
        
        /// <summary>
        /// Forwards both ids to the by-id setter; a null cPU or isInstalled throws
        /// NullReferenceException before any service call.
        /// </summary>
        public void SetIsInstalledForCPU(CPU cPU, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetIsInstalledForCPUById(cPU.Id, isInstalled.Id, nsName, token, useHttps);
        }
    }
}
