/*
 * Wraps a remote resource model service in typed calls for two resource kinds. It reads, sets,
 * clears and removes links from cryptography algorithms and cultures to inventory rules and
 * service desk items, and it loads, saves and deletes culture resources. Every call passes the
 * namespace name, security token and HTTPS flag unchanged to ServiceHelper, which supplies the
 * service proxy and does the typed lookups; EnumHelper turns association and data class names into
 * the GUIDs the service expects. Single-valued links return the first linked rule or null, and
 * every setter clears existing links before forming the new one. Saving a culture first creates
 * the resource when its id is empty, then sends only data classes that are new or dirty.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Collections;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using JalteZa.Components.Default.Security;
    
    
    // Cryptography_Algorithm
    public partial class ResourceService {
        // Cryptography_Algorithm:IsUpgradable
        
        // An association was found between CryptographyAlgorithm and InventoryRule (IsUpgradableForCryptographyAlgorithm)... method name suffixed with 'ForCryptographyAlgorithm' to ensure uniqueness
        public InventoryRule GetIsUpgradableForCryptographyAlgorithmById(global::System.Guid cryptographyAlgorithmId, string nsName, ProxySecurityToken token, bool useHttps) {
            // Reads the rules linked to the algorithm under the
            // IsUpgradableForCryptographyAlgorithm name. The Clear and Set methods turn this same
            // string into the association GUID, so all three must spell it the same way.
            InventoryRule[] parents = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(cryptographyAlgorithmId, "IsUpgradableForCryptographyAlgorithm", typeof(CryptographyAlgorithm), typeof(InventoryRule), nsName, token, useHttps)));
            // The link is treated as single-valued. If two or more rules are linked, only the
            // first in the returned order is reported. If none is linked, the method returns null
            // instead of throwing.
            if ((parents.Length > 0)) {
                return parents[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsUpgradableForCryptographyAlgorithm(CryptographyAlgorithm cryptographyAlgorithm, string nsName, ProxySecurityToken token, bool useHttps) {
            // Reads only the Id of the algorithm, so a null argument throws NullReferenceException
            // before any service call is made.
            this.ClearIsUpgradableForCryptographyAlgorithmById(cryptographyAlgorithm.Id, nsName, token, useHttps);
        }
        
        public void ClearIsUpgradableForCryptographyAlgorithmById(global::System.Guid cryptographyAlgorithmId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Finds the current link through the getter, which makes its own service lookup. A
            // clear therefore costs one read and at most one break call.
            InventoryRule toBeBrokenAssociation = this.GetIsUpgradableForCryptographyAlgorithmById(cryptographyAlgorithmId, nsName, token, useHttps);
            // When nothing is linked, no request is sent. When several rules are linked, only the
            // first one returned is unlinked, because the getter reports only that one.
            if ((toBeBrokenAssociation != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCryptographyAlgorithm"), cryptographyAlgorithmId, new global::System.Guid[] {
                            toBeBrokenAssociation.Id});
            }
        }
        
        public void SetIsUpgradableForCryptographyAlgorithm(CryptographyAlgorithm cryptographyAlgorithm, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps) {
            // Takes the ids from both objects and delegates, so a null algorithm or null rule
            // throws before the service is reached.
            this.SetIsUpgradableForCryptographyAlgorithmById(cryptographyAlgorithm.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        
        public void SetIsUpgradableForCryptographyAlgorithmById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing before forming keeps the link single-valued: calling Set with rule A and
            // then rule B leaves only B linked. If FormAssociation then throws, the earlier link
            // has already been broken and nothing is linked.
            this.ClearIsUpgradableForCryptographyAlgorithmById(parentId, nsName, token, useHttps);
            // The child id is wrapped in a one-element array because FormAssociation takes a list
            // of child ids, even for a single link.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCryptographyAlgorithm"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        // Cryptography_Algorithm:DefaultPackagePolicy
        
        // An association was found between CryptographyAlgorithm and InventoryRule (DefaultPackagePolicyForCryptographyAlgorithm)... method name suffixed with 'ForCryptographyAlgorithm' to ensure uniqueness
        public InventoryRule[] GetDefaultPackagePolicyForCryptographyAlgorithm(CryptographyAlgorithm cryptographyAlgorithm, string nsName, ProxySecurityToken token, bool useHttps) {
            // Returns every rule the id-based overload finds, not only the first one.
            return this.GetDefaultPackagePolicyForCryptographyAlgorithmById(cryptographyAlgorithm.Id, nsName, token, useHttps);
        }
        
        // An association was found between CryptographyAlgorithm and InventoryRule (DefaultPackagePolicyForCryptographyAlgorithm)... method name suffixed with 'ForCryptographyAlgorithm' to ensure uniqueness
        public InventoryRule[] GetDefaultPackagePolicyForCryptographyAlgorithmById(global::System.Guid cryptographyAlgorithmId, string nsName, ProxySecurityToken token, bool useHttps) {
            // This is the multi-valued form of the lookup. The whole array is returned, and it can
            // be empty; no first element is picked out.
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(cryptographyAlgorithmId, "DefaultPackagePolicyForCryptographyAlgorithm", typeof(CryptographyAlgorithm), typeof(InventoryRule), nsName, token, useHttps)));
        }
        
        public void ClearDefaultPackagePolicyForCryptographyAlgorithm(CryptographyAlgorithm cryptographyAlgorithm, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearDefaultPackagePolicyForCryptographyAlgorithmById(cryptographyAlgorithm.Id, nsName, token, useHttps);
        }
        
        public void ClearDefaultPackagePolicyForCryptographyAlgorithmById(global::System.Guid cryptographyAlgorithmId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Fetches every current policy link so that all of them can be broken in a single
            // call.
            InventoryRule[] toBeBrokenAssociations = this.GetDefaultPackagePolicyForCryptographyAlgorithmById(cryptographyAlgorithmId, nsName, token, useHttps);
            // Makes no service call when nothing is linked. Otherwise BuildGuidsFromResources
            // turns the fetched rules into their ids, so three linked rules are broken together in
            // one request.
            if (((toBeBrokenAssociations != null) 
                        && (toBeBrokenAssociations.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCryptographyAlgorithm"), cryptographyAlgorithmId, ServiceHelper.BuildGuidsFromResources(toBeBrokenAssociations));
            }
        }
        
        public void RemoveDefaultPackagePolicyForCryptographyAlgorithm(InventoryRule[] defaultPackagePolicy, CryptographyAlgorithm cryptographyAlgorithm, string nsName, ProxySecurityToken token, bool useHttps) {
            // Converts the given rules to ids and delegates. Unlike Clear, this unlinks only the
            // listed rules and leaves any others in place.
            this.RemoveDefaultPackagePolicyForCryptographyAlgorithmById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), cryptographyAlgorithm.Id, nsName, token, useHttps);
        }
        
        public void RemoveDefaultPackagePolicyForCryptographyAlgorithmById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid cryptographyAlgorithmId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array sends no request, so removing nothing does nothing and
            // raises no error.
            if (((defaultPackagePolicyIds != null) 
                        && (defaultPackagePolicyIds.Length > 0))) {
                // No lookup is made first; the ids go to the service exactly as supplied.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCryptographyAlgorithm"), cryptographyAlgorithmId, defaultPackagePolicyIds);
            }
        }
        
        public void SetDefaultPackagePolicyForCryptographyAlgorithm(CryptographyAlgorithm cryptographyAlgorithm, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps) {
            // Reads the Id of both arguments, so passing null for either throws before any
            // request.
            this.SetDefaultPackagePolicyForCryptographyAlgorithmById(cryptographyAlgorithm.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        
        public void SetDefaultPackagePolicyForCryptographyAlgorithmById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // This link can hold many rules, but Set clears all of them before forming the new
            // link. Set therefore replaces the whole list with one rule; it does not append.
            this.ClearDefaultPackagePolicyForCryptographyAlgorithmById(parentId, nsName, token, useHttps);
            // Forms a single link from the algorithm to the given rule, under the same association
            // name used by the getter.
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCryptographyAlgorithm"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        // Culture
        public Culture[] GetCultureByIds(global::System.Guid[] ids, CultureDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            // fetchDataWith is passed through unchanged with the ids. The helper's untyped result
            // is cast to a Culture array, so the helper must return that exact array type.
            return ((Culture[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(Culture), nsName, token, useHttps)));
        }
        
        public Culture[] GetAllCultures(CultureDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
            // Lists every resource of the Culture type in the namespace, passing through the same
            // data-class selection as the id-based lookup.
            return ((Culture[])(ServiceHelper.GetAllResourcesOfType(typeof(Culture), fetchDataWith, nsName, token, useHttps)));
        }
        
        public global::System.Guid SaveCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps) {
            // One service proxy serves this whole save: the optional removal of a data class and
            // the final SaveResource call.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Records whether this call created the resource. A new resource must send every data
            // class that is present, even if no dirty flag is set on it.
            bool isNewResource = false;
            // Create resource if it doesn't exist yet (e.g. Id doesn't exist)
            if (culture.Id.Equals(global::System.Guid.Empty)) {
                isNewResource = true;
                // An empty Guid marks an unsaved culture. The resource is first created from only
                // its name and description, then the server-assigned id, owning namespace,
                // creation date and creator are copied back onto the caller's object.
                Culture newResource = ((Culture)(ServiceHelper.CreateResource(culture.Name, culture.Description, typeof(Culture), nsName, token, useHttps)));
                // The new id is stored through SetProtectedInfo under the "_id" key. The resource
                // data built next is read from this object, so this step must come before
                // CreateResourceDataFromResource.
                culture.SetProtectedInfo("_id", newResource.Id);
                culture.OwnerNSGUID = newResource.OwnerNSGUID;
                culture.CreateDate = newResource.CreateDate;
                culture.CreatedBy = newResource.CreatedBy;
            }
            // Built after the create step so that a new culture's data carries its new id and
            // metadata. Its ClassData is filled in only at the end, from the collected classes.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(culture);
            // allClassesToSave collects one DataClassData per class to send. allRowsToSaveInClass
            // is a scratch list for multi-row classes and is cleared before each use.
            ArrayList allClassesToSave = new ArrayList();
            ArrayList allRowsToSaveInClass = new ArrayList();
            // See if we need to save any data classes...
            // Culture.D_Culture
            if ((culture.D_Culture != null)) {
                // D_Culture is a single-row class. It is sent as one row when the culture is new
                // or the class is marked dirty. A null D_Culture is skipped entirely, so it is
                // neither sent nor removed.
                if ((isNewResource || culture.IsDirty("D_Culture"))) {
                    D_Culture _thisClassCulture = culture.D_Culture;
                    DataClassData _thisClass_dataClassData = new DataClassData();
                    _thisClass_dataClassData.DataClassName = "D_Culture";
                    // The data class is identified to the service both by name and by the GUID
                    // EnumHelper maps from that same name.
                    _thisClass_dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("D_Culture");
                    _thisClass_dataClassData.DataRows = new DataClassRowData[] {
                            _thisClassCulture.MyDataRow};
                    allClassesToSave.Add(_thisClass_dataClassData);
                }
            }
            // Culture.PatchCultureOption
            if ((culture.PatchCultureOption != null)) {
                // PatchCultureOption uses the same gate: it is sent only for a new culture or when
                // this class is marked dirty, and a null array skips it entirely.
                if ((isNewResource || culture.IsDirty("PatchCultureOption"))) {
                    PatchCultureOption[] patchCultureOption = culture.PatchCultureOption;
                    DataClassData _thisClass_dataClassData = new DataClassData();
                    _thisClass_dataClassData.DataClassName = "PatchCultureOption";
                    _thisClass_dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PatchCultureOption");
                    // Emptied so that rows gathered for any earlier class cannot leak into this
                    // one.
                    allRowsToSaveInClass.Clear();
                    foreach (PatchCultureOption pcObj in patchCultureOption) {
                        // Null entries in the array are skipped. An array holding a, null and b
                        // therefore sends two rows.
                        if ((pcObj != null)) {
                            allRowsToSaveInClass.Add(pcObj.MyDataRow);
                        }
                    }
                    // Checks the length of the original array, not the collected rows. An empty
                    // array removes the whole class from the resource right away, through a
                    // separate call made before SaveResource. An array holding only nulls has a
                    // length above zero, so it sends an empty set of rows instead.
                    if ((patchCultureOption.Length == 0)) {
                        service.RemoveDataClassFromResource(culture.Id, _thisClass_dataClassData.DataClassGUID);
                    }
                    else {
                        // ArrayList.ToArray with the element type builds the typed row array the
                        // service contract needs.
                        _thisClass_dataClassData.DataRows = ((DataClassRowData[])(allRowsToSaveInClass.ToArray(typeof(DataClassRowData))));
                    }
                    // Added in both branches. For an empty array, this class data reaches the save
                    // with DataRows never assigned.
                    allClassesToSave.Add(_thisClass_dataClassData);
                }
            }
            // With no new or dirty classes this is an empty array, and SaveResource is still
            // called for the resource itself.
            resourceData.ClassData = ((DataClassData[])(allClassesToSave.ToArray(typeof(DataClassData))));
            try {
                // A new culture is created and saved in two separate service calls. If this save
                // fails, the resource made by CreateResource has already been created.
                service.SaveResource(resourceData);
            }
            catch (global::System.Exception ex) {
                // Wraps any failure with the resource kind and id, for example "Error saving
                // resource: Culture - " followed by the GUID, and keeps the original as the inner
                // exception. Dirty flags are left set, so the object still marks the same classes
                // for the next attempt.
                throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "Culture", culture.Id), ex);
            }
            // If we get this far, we must have successfully saved the object, so clear out the dirty bits so we don't needlessly re-save in the future, if we continue to
            // use this object...
            culture.ClearDirtyAttributes();
            // Returns the ResourceGUID from the data built out of the culture. For a new culture,
            // that data was built after the created id had been copied in.
            return resourceData.ResourceGUID;
        }
        
        public void DeleteCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps) {
            // Delegates by id; a null culture throws NullReferenceException here.
            this.DeleteCultureById(culture.Id, nsName, token, useHttps);
        }
        
        public void DeleteCultureById(global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Deletes by id only. This method itself breaks none of the culture's associations
            // first.
            service.DeleteResource(cultureId);
        }
        
        // Culture:ServiceDeskChangesAffectingResource
        
        // An association was found between Culture and ServiceDeskChange (ServiceDeskChangesAffectingResourceForCulture)... method name suffixed with 'ForCulture' to ensure uniqueness
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps) {
            // Delegates by id and returns every linked change, possibly none.
            return this.GetServiceDeskChangesAffectingResourceForCultureById(culture.Id, nsName, token, useHttps);
        }
        
        // An association was found between Culture and ServiceDeskChange (ServiceDeskChangesAffectingResourceForCulture)... method name suffixed with 'ForCulture' to ensure uniqueness
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCultureById(global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps) {
            // ServiceDeskChangesAffectingResourceForCulture is multi-valued, so the whole typed
            // array is returned with no first-element selection.
            return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(cultureId, "ServiceDeskChangesAffectingResourceForCulture", typeof(Culture), typeof(ServiceDeskChange), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskChangesAffectingResourceForCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskChangesAffectingResourceForCultureById(culture.Id, nsName, token, useHttps);
        }
        
        public void ClearServiceDeskChangesAffectingResourceForCultureById(global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads all current change links so that one break call can remove them together.
            ServiceDeskChange[] toBeBrokenAssociations = this.GetServiceDeskChangesAffectingResourceForCultureById(cultureId, nsName, token, useHttps);
            if (((toBeBrokenAssociations != null) 
                        && (toBeBrokenAssociations.Length > 0))) {
                // Runs only when at least one change is linked; each fetched change is reduced to
                // its id before the break.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCulture"), cultureId, ServiceHelper.BuildGuidsFromResources(toBeBrokenAssociations));
            }
        }
        
        public void RemoveServiceDeskChangesAffectingResourceForCulture(ServiceDeskChange[] serviceDeskChangesAffectingResource, Culture culture, string nsName, ProxySecurityToken token, bool useHttps) {
            // Unlinks only the changes passed in; any other linked changes remain.
            this.RemoveServiceDeskChangesAffectingResourceForCultureById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), culture.Id, nsName, token, useHttps);
        }
        
        public void RemoveServiceDeskChangesAffectingResourceForCultureById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list makes no request.
            if (((serviceDeskChangesAffectingResourceIds != null) 
                        && (serviceDeskChangesAffectingResourceIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCulture"), cultureId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        public void SetServiceDeskChangesAffectingResourceForCulture(Culture culture, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetServiceDeskChangesAffectingResourceForCultureById(culture.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        public void SetServiceDeskChangesAffectingResourceForCultureById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears every linked change first, so Set leaves exactly the given change linked and
            // drops all others.
            this.ClearServiceDeskChangesAffectingResourceForCultureById(parentId, nsName, token, useHttps);
            // Forms one link from the culture to the given change.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCulture"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        // Culture:ServiceDeskProblems
        
        // An association was found between Culture and ServiceDeskProblem (ServiceDeskProblemsForCulture)... method name suffixed with 'ForCulture' to ensure uniqueness
        public ServiceDeskProblem[] GetServiceDeskProblemsForCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps) {
            // Returns every problem linked to the culture, by delegating with its id.
            return this.GetServiceDeskProblemsForCultureById(culture.Id, nsName, token, useHttps);
        }
        
        // An association was found between Culture and ServiceDeskProblem (ServiceDeskProblemsForCulture)... method name suffixed with 'ForCulture' to ensure uniqueness
        public ServiceDeskProblem[] GetServiceDeskProblemsForCultureById(global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps) {
            // ServiceDeskProblemsForCulture is multi-valued; the full array, possibly empty, is
            // returned.
            return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(cultureId, "ServiceDeskProblemsForCulture", typeof(Culture), typeof(ServiceDeskProblem), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskProblemsForCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskProblemsForCultureById(culture.Id, nsName, token, useHttps);
        }
        
        public void ClearServiceDeskProblemsForCultureById(global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Collects all linked problems so that Clear breaks them in one request.
            ServiceDeskProblem[] toBeBrokenAssociations = this.GetServiceDeskProblemsForCultureById(cultureId, nsName, token, useHttps);
            if (((toBeBrokenAssociations != null) 
                        && (toBeBrokenAssociations.Length > 0))) {
                // Skipped when nothing is linked, which also avoids sending an empty id list.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCulture"), cultureId, ServiceHelper.BuildGuidsFromResources(toBeBrokenAssociations));
            }
        }
        
        public void RemoveServiceDeskProblemsForCulture(ServiceDeskProblem[] serviceDeskProblems, Culture culture, string nsName, ProxySecurityToken token, bool useHttps) {
            // Converts the given problems to ids; only those links are broken.
            this.RemoveServiceDeskProblemsForCultureById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), culture.Id, nsName, token, useHttps);
        }
        
        public void RemoveServiceDeskProblemsForCultureById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // No request is made for a null or empty id list.
            if (((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCulture"), cultureId, serviceDeskProblemsIds);
            }
        }
        
        public void SetServiceDeskProblemsForCulture(Culture culture, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetServiceDeskProblemsForCultureById(culture.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        public void SetServiceDeskProblemsForCultureById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first means Set replaces every problem link with this single one. If
            // forming the link fails, the culture is left with no problem links.
            this.ClearServiceDeskProblemsForCultureById(parentId, nsName, token, useHttps);
            // Forms the single new problem link under the same association name the getter reads.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCulture"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        // Culture:IsInstalled
        
        // An association was found between Culture and InventoryRule (IsInstalledForCulture)... method name suffixed with 'ForCulture' to ensure uniqueness
        public InventoryRule GetIsInstalledForCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps) {
            // Delegates by id; the result is a single rule or null.
            return this.GetIsInstalledForCultureById(culture.Id, nsName, token, useHttps);
        }
        
        // An association was found between Culture and InventoryRule (IsInstalledForCulture)... method name suffixed with 'ForCulture' to ensure uniqueness
        public InventoryRule GetIsInstalledForCultureById(global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps) {
            // Reads the rules linked under IsInstalledForCulture; Clear and Set use the same name
            // for the association GUID.
            InventoryRule[] parents = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(cultureId, "IsInstalledForCulture", typeof(Culture), typeof(InventoryRule), nsName, token, useHttps)));
            // Single-valued reading: the first returned rule wins, and an empty result gives null.
            if ((parents.Length > 0)) {
                return parents[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsInstalledForCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearIsInstalledForCultureById(culture.Id, nsName, token, useHttps);
        }
        
        public void ClearIsInstalledForCultureById(global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear relies on the getter, so when several rules are linked only the first one is
            // unlinked.
            InventoryRule toBeBrokenAssociation = this.GetIsInstalledForCultureById(cultureId, nsName, token, useHttps);
            // No break call is made when no rule is linked.
            if ((toBeBrokenAssociation != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCulture"), cultureId, new global::System.Guid[] {
                            toBeBrokenAssociation.Id});
            }
        }
        
        public void SetIsInstalledForCulture(Culture culture, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetIsInstalledForCultureById(culture.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        public void SetIsInstalledForCultureById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing before forming keeps at most one installed-check rule linked after a
            // successful Set.
            this.ClearIsInstalledForCultureById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCulture"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        // Culture:IsApplicable
        
        // An association was found between Culture and InventoryRule (IsApplicableForCulture)... method name suffixed with 'ForCulture' to ensure uniqueness
        public InventoryRule GetIsApplicableForCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps) {
            // Delegates by id; the result is a single rule or null.
            return this.GetIsApplicableForCultureById(culture.Id, nsName, token, useHttps);
        }
        
        // An association was found between Culture and InventoryRule (IsApplicableForCulture)... method name suffixed with 'ForCulture' to ensure uniqueness
        public InventoryRule GetIsApplicableForCultureById(global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps) {
            // Reads the rules linked under IsApplicableForCulture.
            InventoryRule[] parents = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(cultureId, "IsApplicableForCulture", typeof(Culture), typeof(InventoryRule), nsName, token, useHttps)));
            // Only the first returned rule is reported; an empty result gives null.
            if ((parents.Length > 0)) {
                return parents[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsApplicableForCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearIsApplicableForCultureById(culture.Id, nsName, token, useHttps);
        }
        
        public void ClearIsApplicableForCultureById(global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Uses the getter, so at most one link is broken per call.
            InventoryRule toBeBrokenAssociation = this.GetIsApplicableForCultureById(cultureId, nsName, token, useHttps);
            // Skips the service call when the culture has no applicable rule linked.
            if ((toBeBrokenAssociation != null)) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCulture"), cultureId, new global::System.Guid[] {
                            toBeBrokenAssociation.Id});
            }
        }
        
        public void SetIsApplicableForCulture(Culture culture, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetIsApplicableForCultureById(culture.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        public void SetIsApplicableForCultureById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Replaces any existing applicability rule before linking the new one; calling it with
            // A and then B leaves only B.
            this.ClearIsApplicableForCultureById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCulture"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        // Culture:ServiceDeskIncidents
        
        // An association was found between Culture and ServiceDeskIncident (ServiceDeskIncidentsForCulture)... method name suffixed with 'ForCulture' to ensure uniqueness
        public ServiceDeskIncident[] GetServiceDeskIncidentsForCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps) {
            // Returns every incident linked to the culture, by delegating with its id.
            return this.GetServiceDeskIncidentsForCultureById(culture.Id, nsName, token, useHttps);
        }
        
        // An association was found between Culture and ServiceDeskIncident (ServiceDeskIncidentsForCulture)... method name suffixed with 'ForCulture' to ensure uniqueness
        public ServiceDeskIncident[] GetServiceDeskIncidentsForCultureById(global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps) {
            // ServiceDeskIncidentsForCulture is multi-valued; all linked incidents are returned.
            return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(cultureId, "ServiceDeskIncidentsForCulture", typeof(Culture), typeof(ServiceDeskIncident), nsName, token, useHttps)));
        }
        
        public void ClearServiceDeskIncidentsForCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps) {
            this.ClearServiceDeskIncidentsForCultureById(culture.Id, nsName, token, useHttps);
        }
        
        public void ClearServiceDeskIncidentsForCultureById(global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Collects every linked incident so that Clear breaks them together.
            ServiceDeskIncident[] toBeBrokenAssociations = this.GetServiceDeskIncidentsForCultureById(cultureId, nsName, token, useHttps);
            if (((toBeBrokenAssociations != null) 
                        && (toBeBrokenAssociations.Length > 0))) {
                // Runs only when at least one incident is linked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCulture"), cultureId, ServiceHelper.BuildGuidsFromResources(toBeBrokenAssociations));
            }
        }
        
        public void RemoveServiceDeskIncidentsForCulture(ServiceDeskIncident[] serviceDeskIncidents, Culture culture, string nsName, ProxySecurityToken token, bool useHttps) {
            // Unlinks only the given incidents and leaves the rest in place.
            this.RemoveServiceDeskIncidentsForCultureById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), culture.Id, nsName, token, useHttps);
        }
        
        public void RemoveServiceDeskIncidentsForCultureById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id list sends nothing.
            if (((serviceDeskIncidentsIds != null) 
                        && (serviceDeskIncidentsIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCulture"), cultureId, serviceDeskIncidentsIds);
            }
        }
        
        public void SetServiceDeskIncidentsForCulture(Culture culture, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps) {
            this.SetServiceDeskIncidentsForCultureById(culture.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        
        public void SetServiceDeskIncidentsForCultureById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Set clears all incident links first, so the culture ends with only the given
            // incident linked.
            this.ClearServiceDeskIncidentsForCultureById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCulture"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        // Culture:IsUpgradable
        
        // An association was found between Culture and InventoryRule (IsUpgradableForCulture)... method name suffixed with 'ForCulture' to ensure uniqueness
        public InventoryRule GetIsUpgradableForCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps) {
            // Delegates by id; the result is one rule or null.
            return this.GetIsUpgradableForCultureById(culture.Id, nsName, token, useHttps);
        }
        
        // An association was found between Culture and InventoryRule (IsUpgradableForCulture)... method name suffixed with 'ForCulture' to ensure uniqueness
        public InventoryRule GetIsUpgradableForCultureById(global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps) {
            // Reads the rules linked under IsUpgradableForCulture, a different association name
            // from the algorithm's IsUpgradable link.
            InventoryRule[] parents = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(cultureId, "IsUpgradableForCulture", typeof(Culture), typeof(InventoryRule), nsName, token, useHttps)));
            // The first returned rule is reported; no linked rule gives null.
            if ((parents.Length > 0)) {
                return parents[0];
            }
            else {
                return null;
            }
        }
        
        public void ClearIsUpgradableForCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps) {
            // Delegates by id, so a null culture throws NullReferenceException before the service
            // is reached.
            this.ClearIsUpgradableForCultureById(culture.Id, nsName, token, useHttps);
        }
    }
}
