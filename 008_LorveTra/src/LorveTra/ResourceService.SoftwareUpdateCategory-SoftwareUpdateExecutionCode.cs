/*
 * Part of ResourceService that reads, saves, deletes and relinks software update categories and
 * software update execution codes on a remote resource-model service. Every method takes a server
 * name, a security token and an HTTPS flag and hands them to ServiceHelper, which supplies the
 * service proxy or does the lookup. Getters list a parent's children through
 * ServiceHelper.GetAssociatedResourcesForParent using an association name string. Writes turn that
 * same name into a GUID with EnumHelper.GetGuidForEnum and call FormAssociation or
 * BreakAssociation. Set methods always run the matching Clear first and then link one child, so
 * they replace links rather than add; Remove methods unlink only the ids passed in.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework.Xml;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using JalteZa.Framework;


namespace LorveTra {
	// Support for IsUpgradableForSoftwareUpdateCategory
	public partial class ResourceService {
		/// <summary>
		/// Treats IsUpgradableForSoftwareUpdateCategory as holding at most one rule: it fetches
		/// every InventoryRule child of the category and returns the first. It returns null when
		/// the list is empty, so callers must check for null rather than catch an exception.
		/// </summary>
		public InventoryRule GetIsUpgradableForSoftwareUpdateCategoryById(Guid softwareUpdateCategoryId, string nsName, ProxySecurityToken token, bool useHttps) {
			InventoryRule[] isUpgradable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateCategoryId, "IsUpgradableForSoftwareUpdateCategory", Type.GetType("LorveTra.SoftwareUpdateCategory"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if(isUpgradable.Length > 0) {
				return isUpgradable[0];
			}
			return null;
		}

		/// <summary>
		/// Unlinks only the rule the getter returns, so at most one link is broken per call, and no
		/// BreakAssociation is sent when nothing is linked. The service is fetched before the
		/// lookup, so ServiceHelper.GetService runs even when nothing is removed.
		/// </summary>
		public void ClearIsUpgradableForSoftwareUpdateCategoryById(Guid softwareUpdateCategoryId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule isUpgradable = GetIsUpgradableForSoftwareUpdateCategoryById(softwareUpdateCategoryId, nsName, token, useHttps);

			if(isUpgradable != null) {
				// BreakAssociation takes the association GUID, the parent id and an array of child
				// ids; here that array is built with one element from the found rule.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareUpdateCategory"), softwareUpdateCategoryId, new global::System.Guid[] {isUpgradable.Id});
			}
		}

			/// <summary>
			/// Reads .Id from both arguments directly, so a null category or rule throws
			/// NullReferenceException before any server call.
			/// </summary>
			public void SetIsUpgradableForSoftwareUpdateCategory(SoftwareUpdateCategory softwareUpdateCategory, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps) {
				SetIsUpgradableForSoftwareUpdateCategoryById(softwareUpdateCategory.Id, isUpgradable.Id, nsName, token, useHttps);
			}

		/// <summary>
		/// Replaces the category's rule: Clear removes the current link, and only then is childId
		/// linked. For example, with rule A linked, setting B first breaks A and then forms B,
		/// leaving B alone. Without the Clear step, A would stay linked next to B.
		/// </summary>
		public void SetIsUpgradableForSoftwareUpdateCategoryById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsUpgradableForSoftwareUpdateCategoryById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwareUpdateCategory"), parentId, new global::System.Guid[] {childId});
		}
		// DefaultPackagePolicyForSoftwareUpdateCategory
		public InventoryRule[] GetDefaultPackagePolicyForSoftwareUpdateCategory(SoftwareUpdateCategory softwareUpdateCategory, string nsName, ProxySecurityToken token, bool useHttps) {
			// Unlike the single-rule getter above, this association yields the whole InventoryRule
			// array, which may be empty.
			return GetDefaultPackagePolicyForSoftwareUpdateCategoryById(softwareUpdateCategory.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The association name picks the link to follow, and the two type names tell ServiceHelper
		/// the parent and child resource types. Type.GetType returns null when a name does not
		/// resolve, so these strings must match the class names in this namespace.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForSoftwareUpdateCategoryById(Guid softwareUpdateCategoryId, string nsName, ProxySecurityToken token, bool useHttps) {
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateCategoryId, "DefaultPackagePolicyForSoftwareUpdateCategory", Type.GetType("LorveTra.SoftwareUpdateCategory"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}

		public void ClearDefaultPackagePolicyForSoftwareUpdateCategory(SoftwareUpdateCategory softwareUpdateCategory, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearDefaultPackagePolicyForSoftwareUpdateCategoryById(softwareUpdateCategory.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes every DefaultPackagePolicy link of the category in one BreakAssociation call
		/// that passes all current child ids. A null or empty result skips the call.
		/// </summary>
		public void ClearDefaultPackagePolicyForSoftwareUpdateCategoryById(Guid softwareUpdateCategoryId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule[] defaultPackagePolicy = GetDefaultPackagePolicyForSoftwareUpdateCategoryById(softwareUpdateCategoryId, nsName, token, useHttps);

			if(defaultPackagePolicy != null && defaultPackagePolicy.Length > 0) {
				// BuildGuidsFromResources turns the fetched rules into the Guid array that
				// BreakAssociation expects.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareUpdateCategory"), softwareUpdateCategoryId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
			}
		}

			/// <summary>
			/// Unlinks only the given rules and leaves any other policies of the category attached.
			/// </summary>
			public void RemoveDefaultPackagePolicyForSoftwareUpdateCategory(InventoryRule[] defaultPackagePolicy, SoftwareUpdateCategory softwareUpdateCategory, string nsName, ProxySecurityToken token, bool useHttps) {
				RemoveDefaultPackagePolicyForSoftwareUpdateCategoryById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), softwareUpdateCategory.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Unlike Clear, this makes no lookup and sends the caller's ids straight to
			/// BreakAssociation. A null or empty array does nothing beyond fetching the service.
			/// </summary>
			public void RemoveDefaultPackagePolicyForSoftwareUpdateCategoryById(Guid[] defaultPackagePolicyIds, Guid softwareUpdateCategoryId, string nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

				if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
					service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareUpdateCategory"), softwareUpdateCategoryId, defaultPackagePolicyIds);
				}
			}

			public void SetDefaultPackagePolicyForSoftwareUpdateCategory(SoftwareUpdateCategory softwareUpdateCategory, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps) {
				SetDefaultPackagePolicyForSoftwareUpdateCategoryById(softwareUpdateCategory.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
			}

		/// <summary>
		/// The association can hold several rules, yet Set always leaves exactly one. For example,
		/// with rules A and C linked, setting B breaks A and C and then forms B. Set therefore
		/// never appends to the existing list.
		/// </summary>
		public void SetDefaultPackagePolicyForSoftwareUpdateCategoryById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearDefaultPackagePolicyForSoftwareUpdateCategoryById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSoftwareUpdateCategory"), parentId, new global::System.Guid[] {childId});
		}
		// SoftwareUpdateExecutionCodeDataClass reads
		public SoftwareUpdateExecutionCode[] GetSoftwareUpdateExecutionCodeByIds(Guid[] ids, SoftwareUpdateExecutionCodeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
			// fetchDataWith names the data classes ServiceHelper fills on each loaded code. The
			// untyped result is cast to the typed array, so ServiceHelper must return
			// SoftwareUpdateExecutionCode instances.
			return (SoftwareUpdateExecutionCode[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(SoftwareUpdateExecutionCode), nsName, token, useHttps);
		}

		public SoftwareUpdateExecutionCode[] GetAllSoftwareUpdateExecutionCodes(SoftwareUpdateExecutionCodeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
			// Works like the id lookup, but covers every resource of type
			// SoftwareUpdateExecutionCode on the named server.
			return (SoftwareUpdateExecutionCode[])ServiceHelper.GetAllResourcesOfType(typeof(SoftwareUpdateExecutionCode), fetchDataWith, nsName, token, useHttps);
		}

		// SoftwareUpdateExecutionCodeDataClass writes
		public Guid SaveSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// An empty Id marks an object that has not yet been created on the server. A bare
			// resource is first created from Name and Description, and the server-assigned fields
			// are copied back, so the full save below writes to that new resource.
			if((softwareUpdateExecutionCode.Id).Equals(Guid.Empty)) {
				SoftwareUpdateExecutionCode newSoftwareUpdateExecutionCode = (SoftwareUpdateExecutionCode)ServiceHelper.CreateResource(softwareUpdateExecutionCode.Name, softwareUpdateExecutionCode.Description, typeof(SoftwareUpdateExecutionCode), nsName, token, useHttps);

				// The id is written through SetProtectedInfo under "_id", so the caller's own
				// object now holds the server id. A second save of the same object skips this
				// branch.
				softwareUpdateExecutionCode.SetProtectedInfo("_id", newSoftwareUpdateExecutionCode.Id);
				// Owner, creation date and creator are taken from the created resource, so the
				// ResourceData built next carries the server's values instead of what the unsaved
				// object held.
				softwareUpdateExecutionCode.OwnerNSGUID = newSoftwareUpdateExecutionCode.OwnerNSGUID;
				softwareUpdateExecutionCode.CreateDate = newSoftwareUpdateExecutionCode.CreateDate;
				softwareUpdateExecutionCode.CreatedBy = newSoftwareUpdateExecutionCode.CreatedBy;
			}

			// Built only after the id has been assigned, so the data refers to the created or
			// existing resource.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(softwareUpdateExecutionCode);

			// Nothing is added to this list, so ClassData is sent as a zero-length array. ToArray
			// with typeof(DataClassData) produces a typed array, which the cast requires.
			ArrayList dataClassDatas = new ArrayList();

			resourceData.ClassData = (DataClassData[])dataClassDatas.ToArray(typeof(DataClassData));

			// The data is sent in one SaveResource call; any exception is rethrown as a plain
			// Exception naming the type and the object's Id, with the service error kept as
			// InnerException.
			try {
				service.SaveResource(resourceData);
			} catch(Exception e) {
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "SoftwareUpdateExecutionCode", softwareUpdateExecutionCode.Id), e);
			}

			// Dirty flags are cleared only after SaveResource returns, so if it throws they stay
			// set on the object.
			softwareUpdateExecutionCode.ClearDirtyAttributes();

			// The returned GUID comes from the built ResourceData, not from the object's Id
			// property.
			return resourceData.ResourceGUID;
		}

		public void DeleteSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string nsName, ProxySecurityToken token, bool useHttps) {
			// Forwards the object's Id; a null argument throws before any service is fetched.
			DeleteSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}
		public void DeleteSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, string nsName, ProxySecurityToken token, bool useHttps) {
			// Deletion is a single DeleteResource call by id, and no association is cleared here
			// beforehand.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			service.DeleteResource(softwareUpdateExecutionCodeId);
		}

		// SoftwareInstallationTypeForSoftwareUpdateExecutionCode
		public SoftwareInstallationType[] GetSoftwareInstallationTypeForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string nsName, ProxySecurityToken token, bool useHttps) {
			// Returns every SoftwareInstallationType linked to the code, possibly none, by
			// forwarding the code's Id.
			return GetSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}

		public SoftwareInstallationType[] GetSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, string nsName, ProxySecurityToken token, bool useHttps) {
			// Same lookup as the other getters, with the execution code as parent type and
			// SoftwareInstallationType as child type.
			return (SoftwareInstallationType[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateExecutionCodeId, "SoftwareInstallationTypeForSoftwareUpdateExecutionCode", Type.GetType("LorveTra.SoftwareUpdateExecutionCode"), Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps);
		}

		public void ClearSoftwareInstallationTypeForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Fetches the current installation types and, if there are any, breaks all of their links
		/// in one call.
		/// </summary>
		public void ClearSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			SoftwareInstallationType[] softwareInstallationType = GetSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCodeId, nsName, token, useHttps);

			if(softwareInstallationType != null && softwareInstallationType.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, ServiceHelper.BuildGuidsFromResources(softwareInstallationType));
			}
		}

			/// <summary>
			/// Converts the objects to ids and unlinks only those installation types.
			/// </summary>
			public void RemoveSoftwareInstallationTypeForSoftwareUpdateExecutionCode(SoftwareInstallationType[] softwareInstallationType, SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string nsName, ProxySecurityToken token, bool useHttps) {
				RemoveSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(ServiceHelper.BuildGuidsFromResources(softwareInstallationType), softwareUpdateExecutionCode.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Sends the caller's ids without checking them against the current links, and skips
			/// the call for a null or empty array.
			/// </summary>
			public void RemoveSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(Guid[] softwareInstallationTypeIds, Guid softwareUpdateExecutionCodeId, string nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

				if(softwareInstallationTypeIds != null && softwareInstallationTypeIds.Length > 0) {
					service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, softwareInstallationTypeIds);
				}
			}

			public void SetSoftwareInstallationTypeForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, SoftwareInstallationType softwareInstallationType, string nsName, ProxySecurityToken token, bool useHttps) {
				SetSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, softwareInstallationType.Id, nsName, token, useHttps);
			}

		/// <summary>
		/// Replaces all installation types with childId: the Clear step runs first and drops every
		/// existing link, so two Set calls in a row leave only the second type.
		/// </summary>
		public void SetSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearSoftwareInstallationTypeForSoftwareUpdateExecutionCodeById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareInstallationTypeForSoftwareUpdateExecutionCode"), parentId, new global::System.Guid[] {childId});
		}
		// ServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCode
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string nsName, ProxySecurityToken token, bool useHttps) {
			// Forwards to the ById form, which returns all service desk changes linked to this
			// execution code.
			return GetServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}

		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, string nsName, ProxySecurityToken token, bool useHttps) {
			// The association name here differs from the method's word order, so a rename must
			// keep this string matching the service's association name.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateExecutionCodeId, "ServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCode", Type.GetType("LorveTra.SoftwareUpdateExecutionCode"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}

		public void ClearServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every linked change in one BreakAssociation call, and only when the fetched list
		/// is not null and not empty.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskChange[] serviceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCodeId, nsName, token, useHttps);

			if(serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
			}
		}

			/// <summary>
			/// Builds ids from the given change objects and unlinks just those from the code.
			/// </summary>
			public void RemoveServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCode(ServiceDeskChange[] serviceDeskChangesAffectingResource, SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string nsName, ProxySecurityToken token, bool useHttps) {
				RemoveServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCodeById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), softwareUpdateExecutionCode.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Acts only on the given ids; an empty array leaves every link in place.
			/// </summary>
			public void RemoveServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCodeById(Guid[] serviceDeskChangesAffectingResourceIds, Guid softwareUpdateExecutionCodeId, string nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

				if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
					service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, serviceDeskChangesAffectingResourceIds);
				}
			}

			public void SetServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps) {
				SetServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
			}

		/// <summary>
		/// Clears all linked changes before forming the single new link, so this replaces the whole
		/// set with one change.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCodeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCodeById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareUpdateExecutionCode"), parentId, new global::System.Guid[] {childId});
		}
		// ServiceDeskProblemsForSoftwareUpdateExecutionCode
		public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string nsName, ProxySecurityToken token, bool useHttps) {
			// Returns every ServiceDeskProblem linked to the code, possibly an empty array.
			return GetServiceDeskProblemsForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}

		public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, string nsName, ProxySecurityToken token, bool useHttps) {
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateExecutionCodeId, "ServiceDeskProblemsForSoftwareUpdateExecutionCode", Type.GetType("LorveTra.SoftwareUpdateExecutionCode"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}

		public void ClearServiceDeskProblemsForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskProblemsForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Looks up all linked problems and unlinks them together; with none found, no
		/// BreakAssociation is sent.
		/// </summary>
		public void ClearServiceDeskProblemsForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCodeId, nsName, token, useHttps);

			if(serviceDeskProblems != null && serviceDeskProblems.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
			}
		}

			/// <summary>
			/// Unlinks only the given problems and keeps the rest attached.
			/// </summary>
			public void RemoveServiceDeskProblemsForSoftwareUpdateExecutionCode(ServiceDeskProblem[] serviceDeskProblems, SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string nsName, ProxySecurityToken token, bool useHttps) {
				RemoveServiceDeskProblemsForSoftwareUpdateExecutionCodeById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), softwareUpdateExecutionCode.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Ids go directly to BreakAssociation, with a guard against null or empty input.
			/// </summary>
			public void RemoveServiceDeskProblemsForSoftwareUpdateExecutionCodeById(Guid[] serviceDeskProblemsIds, Guid softwareUpdateExecutionCodeId, string nsName, ProxySecurityToken token, bool useHttps) {
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

				if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) {
					service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, serviceDeskProblemsIds);
				}
			}

			public void SetServiceDeskProblemsForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps) {
				SetServiceDeskProblemsForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, serviceDeskProblems.Id, nsName, token, useHttps);
			}

		/// <summary>
		/// The Clear step runs before the new link, so after this call the code has exactly one
		/// problem, childId.
		/// </summary>
		public void SetServiceDeskProblemsForSoftwareUpdateExecutionCodeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearServiceDeskProblemsForSoftwareUpdateExecutionCodeById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareUpdateExecutionCode"), parentId, new global::System.Guid[] {childId});
		}
		// Support for IsInstalledForSoftwareUpdateExecutionCode
		public InventoryRule GetIsInstalledForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string nsName, ProxySecurityToken token, bool useHttps) {
			// Holds at most one rule, like the category's upgradability link; the result is null
			// when none is linked.
			return GetIsInstalledForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}

		public InventoryRule GetIsInstalledForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, string nsName, ProxySecurityToken token, bool useHttps) {
			// Every InventoryRule child of the code under
			// IsInstalledForSoftwareUpdateExecutionCode is fetched, and only the first is kept.
			InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateExecutionCodeId, "IsInstalledForSoftwareUpdateExecutionCode", Type.GetType("LorveTra.SoftwareUpdateExecutionCode"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

			if(inventoryRules.Length > 0)
				return inventoryRules[0];

			return null;
		}

		public void ClearIsInstalledForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearIsInstalledForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the link to the single rule the getter finds, or does nothing when that getter
		/// returns null.
		/// </summary>
		public void ClearIsInstalledForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule isInstalled = GetIsInstalledForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCodeId, nsName, token, useHttps);

			if(isInstalled != null) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareUpdateExecutionCode"), softwareUpdateExecutionCodeId, new global::System.Guid[] {isInstalled.Id});
			}
		}

			/// <summary>
			/// Forwards both Ids; a null code or rule fails on the .Id read.
			/// </summary>
			public void SetIsInstalledForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
				SetIsInstalledForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, isInstalled.Id, nsName, token, useHttps);
			}

		/// <summary>
		/// Always clears the current installed-check rule before linking childId, so the getter
		/// afterwards returns childId.
		/// </summary>
		public void SetIsInstalledForSoftwareUpdateExecutionCodeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsInstalledForSoftwareUpdateExecutionCodeById(parentId, nsName, token, useHttps);

			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareUpdateExecutionCode"), parentId, new global::System.Guid[] {childId});
		}

		// Support for IsApplicableForSoftwareUpdateExecutionCode
		public InventoryRule GetIsApplicableForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string nsName, ProxySecurityToken token, bool useHttps) {
			// Forwards the code's Id to the single-rule getter for the applicability link.
			return GetIsApplicableForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}

		public InventoryRule GetIsApplicableForSoftwareUpdateExecutionCodeById(Guid softwareUpdateExecutionCodeId, string nsName, ProxySecurityToken token, bool useHttps) {
			// Same first-or-null lookup as the installed check, but under the
			// IsApplicableForSoftwareUpdateExecutionCode association.
			InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareUpdateExecutionCodeId, "IsApplicableForSoftwareUpdateExecutionCode", Type.GetType("LorveTra.SoftwareUpdateExecutionCode"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

			if(inventoryRules.Length > 0)
				return inventoryRules[0];

			return null;
		}

		public void ClearIsApplicableForSoftwareUpdateExecutionCode(SoftwareUpdateExecutionCode softwareUpdateExecutionCode, string nsName, ProxySecurityToken token, bool useHttps) {
			// Passes the code's Id to the ById clear for the applicability link.
			ClearIsApplicableForSoftwareUpdateExecutionCodeById(softwareUpdateExecutionCode.Id, nsName, token, useHttps);
		}

	}
}
