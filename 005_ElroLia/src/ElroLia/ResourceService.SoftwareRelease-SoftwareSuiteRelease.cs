/*
 * Reads and rewrites links between software release and software suite release resources and their
 * related inventory rules, cultures and vendor companies, and saves, loads and deletes software
 * suite releases. Every method opens a ResourceModelService or calls ServiceHelper with the
 * nsName, token and useHttps it was given, so the methods share no state between calls. Each link
 * kind is named by a string that EnumHelper.GetGuidForEnum turns into the association Guid, and
 * the same string is used to read, form and break that link. Overloads taking objects only read
 * the object's Id and pass it to the matching ById method. The Set methods clear the current links
 * before forming the new one, so a Set leaves a single child on that link.
 */
namespace ElroLia {
	public partial class ResourceService {
		/// <summary>
		/// Asks ServiceHelper for the children of the IsInstalledForSoftwareRelease link, passing
		/// the parent type SoftwareRelease and child type InventoryRule by name, and casts the
		/// result to InventoryRule[]. The link is read as single-valued.
		/// </summary>
		public InventoryRule GetIsInstalledForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "IsInstalledForSoftwareRelease", global::System.Type.GetType("ElroLia.SoftwareRelease"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
			// With two linked rules [A, B] this returns A and B is not reported. With no linked
			// rule the caller gets null, not an empty array.
			if ((resources.Length > 0)) {
				return resources[0];
			}
			else {
				return null;
			}
		}
		/// <summary>
		/// The release must be non-null because its Id is read before anything else runs.
		/// </summary>
		public void ClearIsInstalledForSoftwareRelease(ElroLia.SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.ClearIsInstalledForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks the rule currently on this link by looking it up with the ById getter, then
		/// breaking just that one pair. Because the getter returns only the first child, only that
		/// child is unlinked.
		/// </summary>
		public void ClearIsInstalledForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ElroLia.InventoryRule resource = this.GetIsInstalledForSoftwareReleaseById(softwareReleaseId, nsName, token, useHttps);
			// With no linked rule no BreakAssociation call is made, so clearing an empty link does
			// nothing.
			if ((resource != null)) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareRelease"), softwareReleaseId, new global::System.Guid[] {
                        resource.Id});
			}
		}
		/// <summary>
		/// Both the release and the rule must be non-null, since both Ids are read.
		/// </summary>
		public void SetIsInstalledForSoftwareRelease(ElroLia.SoftwareRelease softwareRelease, ElroLia.InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.SetIsInstalledForSoftwareReleaseById(softwareRelease.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the rule linked to parentId with childId. Example: a release linked to rule A,
		/// called with B, has A unlinked by the clear and B linked by FormAssociation, ending with
		/// only B. Called again with A, it ends with only A.
		/// </summary>
		public void SetIsInstalledForSoftwareReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing has to come before forming. Forming first would make the new rule one of
			// two children, and the clear would then break whichever of the two the lookup
			// returned first.
			this.ClearIsInstalledForSoftwareReleaseById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareRelease"), parentId, new global::System.Guid[] {
                        childId});
		}
		/// <summary>
		/// Uses the same single-valued pattern as the IsInstalled methods, but on the
		/// IsApplicableForSoftwareRelease link.
		/// </summary>
		public InventoryRule GetIsApplicableForSoftwareRelease(ElroLia.SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return this.GetIsApplicableForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns the first InventoryRule linked through IsApplicableForSoftwareRelease, or null
		/// when there is none.
		/// </summary>
		public InventoryRule GetIsApplicableForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "IsApplicableForSoftwareRelease", global::System.Type.GetType("ElroLia.SoftwareRelease"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
			if ((resources.Length > 0)) {
				return resources[0];
			}
			else {
				return null;
			}
		}
		public void ClearIsApplicableForSoftwareRelease(ElroLia.SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.ClearIsApplicableForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks at most one pair: the rule the getter reports first. When nothing is linked, only
		/// the service lookup happens.
		/// </summary>
		public void ClearIsApplicableForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ElroLia.InventoryRule resource = this.GetIsApplicableForSoftwareReleaseById(softwareReleaseId, nsName, token, useHttps);
			if ((resource != null)) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareRelease"), softwareReleaseId, new global::System.Guid[] {
                        resource.Id});
			}
		}
		public void SetIsApplicableForSoftwareRelease(ElroLia.SoftwareRelease softwareRelease, ElroLia.InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.SetIsApplicableForSoftwareReleaseById(softwareRelease.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks the current applicable rule, then links childId, so the release keeps one
		/// applicable rule. The order matters for the same reason as in
		/// SetIsInstalledForSoftwareReleaseById.
		/// </summary>
		public void SetIsApplicableForSoftwareReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsApplicableForSoftwareReleaseById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareRelease"), parentId, new global::System.Guid[] {
                        childId});
		}
		/// <summary>
		/// This link holds many children, so the whole array is returned rather than one element.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForSoftwareRelease(ElroLia.SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return this.GetDefaultPackageRuleForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns the helper's InventoryRule[] unchanged, so callers may get several entries, an
		/// empty array or whatever the helper yields.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareReleaseId, "DefaultPackageRuleForSoftwareRelease", global::System.Type.GetType("ElroLia.SoftwareRelease"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
		}
		public void ClearDefaultPackageRuleForSoftwareRelease(ElroLia.SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.ClearDefaultPackageRuleForSoftwareReleaseById(softwareRelease.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks every default package rule of the release in one BreakAssociation call. The
		/// current children are read first and turned into a Guid array by BuildGuidsFromResources.
		/// </summary>
		public void ClearDefaultPackageRuleForSoftwareReleaseById(global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ElroLia.InventoryRule[] resources = this.GetDefaultPackageRuleForSoftwareReleaseById(softwareReleaseId, nsName, token, useHttps);
			// A null or empty result skips the service call, so a release with no rules is left as
			// it is.
			if (((resources != null) 
						&& (resources.Length > 0))) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareRelease"), softwareReleaseId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		/// <summary>
		/// Unlinks only the given rules. Their Ids are collected by BuildGuidsFromResources, and
		/// nothing is looked up on the server first.
		/// </summary>
		public void RemoveDefaultPackageRuleForSoftwareRelease(ElroLia.InventoryRule[] defaultPackageRule, ElroLia.SoftwareRelease softwareRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.RemoveDefaultPackageRuleForSoftwareReleaseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareRelease.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlike the Clear method, this passes the caller's Ids straight to BreakAssociation
		/// without checking that they are currently linked.
		/// </summary>
		public void RemoveDefaultPackageRuleForSoftwareReleaseById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid softwareReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty Id array makes no service call.
			if (((defaultPackageRuleIds != null) 
						&& (defaultPackageRuleIds.Length > 0))) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareRelease"), softwareReleaseId, defaultPackageRuleIds);
			}
		}
		public void SetDefaultPackageRuleForSoftwareRelease(ElroLia.SoftwareRelease softwareRelease, ElroLia.InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.SetDefaultPackageRuleForSoftwareReleaseById(softwareRelease.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears all default package rules of the release and then links childId, so the whole
		/// list is replaced by one entry. Example: a release linked to R1 and R2, called with R3,
		/// breaks R1 and R2 together and then forms R3, ending with [R3].
		/// </summary>
		public void SetDefaultPackageRuleForSoftwareReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Because this clear removes every child, the existing multi-valued list is not kept
			// when a Set is called.
			this.ClearDefaultPackageRuleForSoftwareReleaseById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareRelease"), parentId, new global::System.Guid[] {
                        childId});
		}
		/// <summary>
		/// Loads suite releases by Id. fetchDataWith names the data classes to fill in on each
		/// result, and the resource type is resolved from its name with Type.GetType.
		/// </summary>
		public ElroLia.SoftwareSuiteRelease[] GetSoftwareSuiteReleaseByIds(global::System.Guid[] ids, ElroLia.SoftwareSuiteReleaseDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return ((ElroLia.SoftwareSuiteRelease[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.SoftwareSuiteRelease"), nsName, token, useHttps)));
		}
		/// <summary>
		/// Loads every resource of the SoftwareSuiteRelease type, with the data classes named in
		/// fetchDataWith.
		/// </summary>
		public ElroLia.SoftwareSuiteRelease[] GetAllSoftwareSuiteReleases(ElroLia.SoftwareSuiteReleaseDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return ((ElroLia.SoftwareSuiteRelease[])(ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.SoftwareSuiteRelease"), fetchDataWith, nsName, token, useHttps)));
		}
		/// <summary>
		/// Creates the suite release on the server when its Id is Guid.Empty and fills in the
		/// caller's object, then sends its attributes and, when needed, its Audit data class
		/// through SaveResource. The caller's object is changed in place. It returns the
		/// ResourceGUID of the saved data, which for a new resource is the Id the server assigned.
		/// </summary>
		public global::System.Guid SaveSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNew = false;
			// An Empty Id is what marks the object as not yet stored. isNew then forces the Audit
			// data to be sent whether or not it is marked dirty.
			if (softwareSuiteRelease.Id.Equals(global::System.Guid.Empty)) {
				isNew = true;
				// Only Name, Description and ParentFolderGUID go into the create call. Other data
				// is sent later by SaveResource.
				ElroLia.SoftwareSuiteRelease newSoftwareSuiteRelease = ((ElroLia.SoftwareSuiteRelease)(ServiceHelper.CreateResource(softwareSuiteRelease.Name, softwareSuiteRelease.Description, softwareSuiteRelease.ParentFolderGUID, global::System.Type.GetType("ElroLia.SoftwareSuiteRelease"), nsName, token, useHttps)));
				// Copies the created resource's Id, owner and creation fields into the caller's
				// object before the resource data is built from it. A second Save of the same
				// object then takes the update path.
				softwareSuiteRelease.SetProtectedInfo("_id", newSoftwareSuiteRelease.Id);
				softwareSuiteRelease.OwnerNSGUID = newSoftwareSuiteRelease.OwnerNSGUID;
				softwareSuiteRelease.CreateDate = newSoftwareSuiteRelease.CreateDate;
				softwareSuiteRelease.CreatedBy = newSoftwareSuiteRelease.CreatedBy;
			}
			// Built after the creation step so that the copied Id and creation fields are in the
			// data sent to SaveResource.
			Alvovio.Workflow.Core.ResourceModelService.ResourceData resourceInfo = ServiceHelper.CreateResourceDataFromResource(softwareSuiteRelease);
			global::System.Collections.ArrayList classDataList = new global::System.Collections.ArrayList();
			Alvovio.Workflow.Core.ResourceModelService.DataClassData classData;
			global::System.Collections.ArrayList dataRowList = new global::System.Collections.ArrayList();
			// A null Audit is never sent, so it leaves the stored class alone. A non-null Audit on
			// an existing resource is sent only when IsDirty reports a change.
			if (((softwareSuiteRelease.Audit != null) 
						&& (isNew || softwareSuiteRelease.IsDirty("Audit")))) {
				ElroLia.Audit[] auditInstances = softwareSuiteRelease.Audit;
				classData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
				classData.DataClassName = "Audit";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				dataRowList.Clear();
				foreach (ElroLia.Audit classInstance in auditInstances) {
					// Null entries are skipped. Audit [a, null, b] yields two rows.
					if ((classInstance != null)) {
						dataRowList.Add(classInstance.MyDataRow);
					}
				}
				// This tests the array length, not the row count. An empty array removes the Audit
				// class on the server right away, before SaveResource runs. An array holding only
				// nulls takes the else branch and sends zero rows.
				if ((auditInstances.Length == 0)) {
					service.RemoveDataClassFromResource(softwareSuiteRelease.Id, classData.DataClassGUID);
				}
				else {
					// ToArray with the element type gives a typed DataClassRowData[] instead of
					// object[].
					classData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])(dataRowList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData))));
				}
				// The class entry is added in both branches. When the class was removed above, the
				// entry carries no DataRows.
				classDataList.Add(classData);
			}
			// With no Audit to send this is an empty array, so SaveResource gets only the
			// resource's own attributes.
			resourceInfo.ClassData = ((Alvovio.Workflow.Core.ResourceModelService.DataClassData[])(classDataList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData))));
			service.SaveResource(resourceInfo);
			// Dirty flags are reset only after SaveResource returns. If the save throws, this line
			// is not reached and the pending changes stay marked.
			softwareSuiteRelease.ClearDirtyAttributes();
			return resourceInfo.ResourceGUID;
		}
		public void DeleteSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.DeleteSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Issues a single DeleteResource for the Id. This method does not clear the resource's
		/// links first.
		/// </summary>
		public void DeleteSoftwareSuiteReleaseById(global::System.Guid softwareSuiteReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			service.DeleteResource(softwareSuiteReleaseId);
		}
		public ElroLia.Culture[] GetApplicableLocaleForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return this.GetApplicableLocaleForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns every Culture linked to the suite release through
		/// ApplicableLocaleForSoftwareSuiteRelease, as the helper gives them.
		/// </summary>
		public ElroLia.Culture[] GetApplicableLocaleForSoftwareSuiteReleaseById(global::System.Guid softwareSuiteReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return ((ElroLia.Culture[])(ServiceHelper.GetAssociatedResourcesForParent(softwareSuiteReleaseId, "ApplicableLocaleForSoftwareSuiteRelease", global::System.Type.GetType("ElroLia.SoftwareSuiteRelease"), global::System.Type.GetType("ElroLia.Culture"), nsName, token, useHttps)));
		}
		public void ClearApplicableLocaleForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.ClearApplicableLocaleForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Reads all linked cultures and unlinks them in one call. Null or empty results make no
		/// service call.
		/// </summary>
		public void ClearApplicableLocaleForSoftwareSuiteReleaseById(global::System.Guid softwareSuiteReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ElroLia.Culture[] resources = this.GetApplicableLocaleForSoftwareSuiteReleaseById(softwareSuiteReleaseId, nsName, token, useHttps);
			if (((resources != null) 
						&& (resources.Length > 0))) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareSuiteRelease"), softwareSuiteReleaseId, ServiceHelper.BuildGuidsFromResources(resources));
			}
		}
		/// <summary>
		/// The culture objects are reduced to their Ids by BuildGuidsFromResources before the ById
		/// removal.
		/// </summary>
		public void RemoveApplicableLocaleForSoftwareSuiteRelease(ElroLia.Culture[] applicableLocale, ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.RemoveApplicableLocaleForSoftwareSuiteReleaseById(ServiceHelper.BuildGuidsFromResources(applicableLocale), softwareSuiteRelease.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the listed culture Ids. Nothing is done when the array is null or empty.
		/// </summary>
		public void RemoveApplicableLocaleForSoftwareSuiteReleaseById(global::System.Guid[] applicableLocaleIds, global::System.Guid softwareSuiteReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (((applicableLocaleIds != null) 
						&& (applicableLocaleIds.Length > 0))) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareSuiteRelease"), softwareSuiteReleaseId, applicableLocaleIds);
			}
		}
		public void SetApplicableLocaleForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, ElroLia.Culture applicableLocale, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.SetApplicableLocaleForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, applicableLocale.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears every linked locale and then links childId, so the suite release ends up with
		/// exactly this one locale. Earlier locales are not kept.
		/// </summary>
		public void SetApplicableLocaleForSoftwareSuiteReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearApplicableLocaleForSoftwareSuiteReleaseById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForSoftwareSuiteRelease"), parentId, new global::System.Guid[] {
                        childId});
		}
		/// <summary>
		/// The suite release must be non-null because its Id is read.
		/// </summary>
		public ElroLia.Company GetVendorForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return this.GetVendorForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Vendor is read as single-valued: it returns the first linked Company, or null when there
		/// is none.
		/// </summary>
		public ElroLia.Company GetVendorForSoftwareSuiteReleaseById(global::System.Guid softwareSuiteReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ElroLia.Company[] resources = ((ElroLia.Company[])(ServiceHelper.GetAssociatedResourcesForParent(softwareSuiteReleaseId, "VendorForSoftwareSuiteRelease", global::System.Type.GetType("ElroLia.SoftwareSuiteRelease"), global::System.Type.GetType("ElroLia.Company"), nsName, token, useHttps)));
			if ((resources.Length > 0)) {
				return resources[0];
			}
			else {
				return null;
			}
		}
		public void ClearVendorForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.ClearVendorForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks the vendor the getter returns first, if there is one. With no vendor, no
		/// BreakAssociation call is made.
		/// </summary>
		public void ClearVendorForSoftwareSuiteReleaseById(global::System.Guid softwareSuiteReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ElroLia.Company resource = this.GetVendorForSoftwareSuiteReleaseById(softwareSuiteReleaseId, nsName, token, useHttps);
			if ((resource != null)) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("VendorForSoftwareSuiteRelease"), softwareSuiteReleaseId, new global::System.Guid[] {
                        resource.Id});
			}
		}
		public void SetVendorForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, ElroLia.Company vendor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.SetVendorForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, vendor.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the vendor by clearing the current one before linking childId. Reversing the
		/// order would leave two vendors, with the getter's first pick deciding which one a later
		/// clear removes.
		/// </summary>
		public void SetVendorForSoftwareSuiteReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearVendorForSoftwareSuiteReleaseById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("VendorForSoftwareSuiteRelease"), parentId, new global::System.Guid[] {
                        childId});
		}
		public InventoryRule GetIsInstalledForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return this.GetIsInstalledForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Same single-valued lookup as the release version, but on
		/// IsInstalledForSoftwareSuiteRelease with SoftwareSuiteRelease as parent type.
		/// </summary>
		public InventoryRule GetIsInstalledForSoftwareSuiteReleaseById(global::System.Guid softwareSuiteReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareSuiteReleaseId, "IsInstalledForSoftwareSuiteRelease", global::System.Type.GetType("ElroLia.SoftwareSuiteRelease"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
			if ((resources.Length > 0)) {
				return resources[0];
			}
			else {
				return null;
			}
		}
		public void ClearIsInstalledForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.ClearIsInstalledForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks the single installed rule returned by the getter. An unlinked suite release is
		/// left unchanged.
		/// </summary>
		public void ClearIsInstalledForSoftwareSuiteReleaseById(global::System.Guid softwareSuiteReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ElroLia.InventoryRule resource = this.GetIsInstalledForSoftwareSuiteReleaseById(softwareSuiteReleaseId, nsName, token, useHttps);
			if ((resource != null)) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareSuiteRelease"), softwareSuiteReleaseId, new global::System.Guid[] {
                        resource.Id});
			}
		}
		public void SetIsInstalledForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, ElroLia.InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.SetIsInstalledForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear first, then link, so after the call childId is the suite release's only installed
		/// rule.
		/// </summary>
		public void SetIsInstalledForSoftwareSuiteReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsInstalledForSoftwareSuiteReleaseById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareSuiteRelease"), parentId, new global::System.Guid[] {
                        childId});
		}
		public InventoryRule GetIsApplicableForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return this.GetIsApplicableForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns the first rule on IsApplicableForSoftwareSuiteRelease, or null when the array is
		/// empty.
		/// </summary>
		public InventoryRule GetIsApplicableForSoftwareSuiteReleaseById(global::System.Guid softwareSuiteReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareSuiteReleaseId, "IsApplicableForSoftwareSuiteRelease", global::System.Type.GetType("ElroLia.SoftwareSuiteRelease"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
			if ((resources.Length > 0)) {
				return resources[0];
			}
			else {
				return null;
			}
		}
		public void ClearIsApplicableForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.ClearIsApplicableForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks at most the first applicable rule, as found by the ById getter.
		/// </summary>
		public void ClearIsApplicableForSoftwareSuiteReleaseById(global::System.Guid softwareSuiteReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ElroLia.InventoryRule resource = this.GetIsApplicableForSoftwareSuiteReleaseById(softwareSuiteReleaseId, nsName, token, useHttps);
			if ((resource != null)) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareSuiteRelease"), softwareSuiteReleaseId, new global::System.Guid[] {
                        resource.Id});
			}
		}
		public void SetIsApplicableForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, ElroLia.InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.SetIsApplicableForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the applicable rule by unlinking the current one and then linking childId.
		/// </summary>
		public void SetIsApplicableForSoftwareSuiteReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsApplicableForSoftwareSuiteReleaseById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareSuiteRelease"), parentId, new global::System.Guid[] {
                        childId});
		}
		public InventoryRule[] GetDefaultPackageRuleForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return this.GetDefaultPackageRuleForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Multi-valued: returns the full InventoryRule[] from the helper for
		/// DefaultPackageRuleForSoftwareSuiteRelease, with no first-element selection.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForSoftwareSuiteReleaseById(global::System.Guid softwareSuiteReleaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareSuiteReleaseId, "DefaultPackageRuleForSoftwareSuiteRelease", global::System.Type.GetType("ElroLia.SoftwareSuiteRelease"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
		}
		/// <summary>
		/// Passes only the suite release's Id on to
		/// ClearDefaultPackageRuleForSoftwareSuiteReleaseById, so the object must be non-null.
		/// </summary>
		public void ClearDefaultPackageRuleForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			this.ClearDefaultPackageRuleForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token, useHttps);
		}
	}
}
