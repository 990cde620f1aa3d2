/*
 * Gives the ResourceService partial class its operations on Service resources. It fetches services
 * by id or by type, saves them together with their data classes, and deletes them. It also reads
 * and changes the associations that link a service to users, SLAs, assets, systems and inventory
 * rules, and the link from a service pack to its default package rule. Each method gets a
 * ResourceModelService proxy from ServiceHelper using the namespace name, token and HTTPS flag the
 * caller passes, and no state is kept between calls. Overloads that take objects only read their
 * Id and forward to a ById variant. Setters call the matching Clear method before FormAssociation,
 * so the lookup, the break and the new link are separate remote calls made in that order.
 */
using JalteZa.Components.Default.Security;
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService;
using System.Collections;

namespace ElroLia {
	public partial class ResourceService {
		/// <summary>
		/// Turns the rule objects into ids with ServiceHelper.BuildGuidsFromResources and reads
		/// servicePack.Id, so a null servicePack throws here before any remote call is made.
		/// </summary>
		public void RemoveDefaultPackageRuleForServicePack(InventoryRule[] defaultPackageRule, ServicePack servicePack, String nsName, ProxySecurityToken token, bool useHttps) {
			RemoveDefaultPackageRuleForServicePackById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), servicePack.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the DefaultPackageRuleForServicePack link only for the listed rule ids. The proxy
		/// is obtained first, but a null or empty id array skips BreakAssociation entirely.
		/// </summary>
		public void RemoveDefaultPackageRuleForServicePackById(Guid[] defaultPackageRuleIds, Guid servicePackId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0) {
				// The association type GUID is looked up by name through EnumHelper. The setter
				// below uses the same name string, so both must stay in step if the name ever
				// changes.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForServicePack"), servicePackId, defaultPackageRuleIds);
			}
		}

		public void SetDefaultPackageRuleForServicePack(ServicePack servicePack, InventoryRule defaultPackageRule, String nsName, ProxySecurityToken token, bool useHttps) {
			SetDefaultPackageRuleForServicePackById(servicePack.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the pack's default package rule with childId. The clear runs first, then an
		/// association is formed with a one-element child array.
		/// </summary>
		public void SetDefaultPackageRuleForServicePackById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			// This clear is what removes any previously linked rule, because FormAssociation below
			// is given only the new id. Removing the clear would leave earlier links in place.
			ClearDefaultPackageRuleForServicePackById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForServicePack"), parentId, new Guid[] {childId});
		}

		/// <summary>
		/// The runtime type is resolved by name with Type.GetType. The cast to Service[] succeeds
		/// only if the helper returns an array whose element type is Service or a type derived from
		/// it.
		/// </summary>
		public Service[] GetServiceByIds(Guid[] ids, ServiceDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps) {
			return (Service[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Service"), nsName, token, useHttps);
		}

		/// <summary>
		/// Same cast rule as GetServiceByIds. fetchDataWith and the connection arguments are passed
		/// straight through to the helper.
		/// </summary>
		public Service[] GetAllServices(ServiceDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps) {
			return (Service[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Service"), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Creates the resource first when service.Id is Guid.Empty. It then builds one
		/// ResourceData carrying every data class that needs writing and sends it in a single
		/// SaveResource call. The return value is the GUID taken from that ResourceData.
		/// </summary>
		public Guid SaveService(Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// When true, every non-null data class is written on this save even if it is not
			// marked dirty.
			bool newResource = false;
			
			Service newService;

			ResourceData resourceData;

			// classDataArray collects one DataClassData per section that is written. dataRows is a
			// scratch list shared by the array-valued sections and cleared at the start of each
			// one.
			ArrayList classDataArray = new ArrayList();
			ArrayList dataRows = new ArrayList();

			DataClassData classData;
			/* Save basic Resource information. */
			{
				// An empty Id marks an unsaved service. It is created remotely first, so that
				// SaveResource and any RemoveDataClassFromResource call below target a real id.
				if (service.Id == Guid.Empty) {
					newResource = true;
					newService = (Service) ServiceHelper.CreateResource(service.Name, service.Description, service.ParentFolderGUID, Type.GetType("ElroLia.Service"), nsName, token, useHttps);
					// The new id is written through SetProtectedInfo, and the owner and creation
					// fields are copied from the created resource. The caller's object then
					// carries the server-assigned values.
					service.SetProtectedInfo("_id", newService.Id);
					service.OwnerNSGUID = newService.OwnerNSGUID;
					service.CreateDate = newService.CreateDate;
					service.CreatedBy = newService.CreatedBy;
				}
				// Built only after the create step, so the ResourceData carries the assigned id
				// for both new and existing services.
				resourceData = ServiceHelper.CreateResourceDataFromResource(service);
			}
			/* Save AssociatedDocuments information. */
			if (service.AssociatedDocuments != null && (newResource || service.IsDirty("AssociatedDocuments"))) {
				// Reached only when the array is non-null and the service is new or
				// AssociatedDocuments is dirty. A null array leaves the stored data class
				// untouched.
				AssociatedDocuments[] dataArray = service.AssociatedDocuments;
				classData = new DataClassData();
				classData.DataClassName = "AssociatedDocuments";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
					
				dataRows.Clear();
				// Null entries are skipped. For example, an array of three with one null
				// contributes two rows.
				foreach (AssociatedDocuments data in dataArray) {
					if (data != null)
						dataRows.Add(data.MyDataRow);
				}
				// An empty array removes the data class from the stored resource at once, before
				// SaveResource runs, and the DataClassData is still added below with DataRows
				// unset. An array holding only nulls has a Length of 1 or more, so it takes the
				// else branch and yields an empty DataRows array instead of the removal call.
				if (dataArray.Length == 0)
				{
					resourceModelService.RemoveDataClassFromResource(service.Id, classData.DataClassGUID);
				}
				else
				{
					// ArrayList.ToArray copies the rows into a new typed array. Clearing dataRows
					// in a later section therefore does not change these rows.
					classData.DataRows = (DataClassRowData[]) dataRows.ToArray(typeof (DataClassRowData));
				}

				classDataArray.Add(classData);
			}
		
			/* Save Audit information. */
			if (service.Audit != null && (newResource || service.IsDirty("Audit"))) {
				// Follows the same steps as AssociatedDocuments, for the Audit data class: it is
				// gated on non-null and new-or-dirty, null entries are skipped, and an empty array
				// triggers the immediate removal call.
				Audit[] dataArray = service.Audit;
				classData = new DataClassData();
				classData.DataClassName = "Audit";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
					
				dataRows.Clear();
				foreach (Audit data in dataArray) {
					if (data != null)
						dataRows.Add(data.MyDataRow);
				}
				if (dataArray.Length == 0)
				{
					resourceModelService.RemoveDataClassFromResource(service.Id, classData.DataClassGUID);
				}
				else
				{
					classData.DataRows = (DataClassRowData[]) dataRows.ToArray(typeof (DataClassRowData));
				}

				classDataArray.Add(classData);
			}
		
			/* Save Comment information. */
			if (service.Comment != null && (newResource || service.IsDirty("Comment"))) {
				// Comment is a single object, not an array, so it becomes exactly one row and has
				// no removal path. A null Comment skips this section entirely.
				Comment data = service.Comment;
				classData = new DataClassData();
				classData.DataClassName = "Comment";
				classData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				classData.DataRows = new DataClassRowData[] { data.MyDataRow };
								
				classDataArray.Add(classData);
			}
		
			// Sections that were not entered contribute no DataClassData, so their data classes
			// are left out of this save.
			resourceData.ClassData = (DataClassData[]) classDataArray.ToArray(typeof (DataClassData));
			resourceModelService.SaveResource(resourceData);
			// Dirty flags are cleared only after SaveResource returns. If it throws, they stay
			// set, and a retry writes the same sections again.
			service.ClearDirtyAttributes();

			// For a new service this is the id assigned by CreateResource and copied into the
			// object above.
			return resourceData.ResourceGUID;
		}

		public void DeleteService(Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			DeleteServiceById(service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Makes one DeleteResource call on the proxy. DeleteService forwards here using only
		/// service.Id.
		/// </summary>
		public void DeleteServiceById(Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			resourceModelService.DeleteResource(serviceId);
		}

		public User GetBusinessOwnerForService(Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			return GetBusinessOwnerForServiceById(service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Treats the association as to-one. The helper returns an array and only its first element
		/// is returned; an empty array gives null, and any further entries are ignored.
		/// </summary>
		public User GetBusinessOwnerForServiceById(Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			User[] answer = (User[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "BusinessOwnerForService", Type.GetType("ElroLia.Service"), Type.GetType("ElroLia.User"), nsName, token, useHttps);
			if (answer.Length > 0) {
				return answer[0];
			}
			return null;
		}

		public void ClearBusinessOwnerForService(Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			ClearBusinessOwnerForServiceById(service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Looks up the current owner first and breaks only that one link. When no owner is linked,
		/// no BreakAssociation call is made.
		/// </summary>
		public void ClearBusinessOwnerForServiceById(Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			User answer = this.GetBusinessOwnerForServiceById(serviceId, nsName, token, useHttps);
			if (answer != null) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("BusinessOwnerForService"), serviceId, new Guid[] {answer.Id});
			}
		}

		public void SetBusinessOwnerForService(Service service, User businessOwner, String nsName, ProxySecurityToken token, bool useHttps) {
			SetBusinessOwnerForServiceById(service.Id, businessOwner.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The clear runs first, so the old owner link is broken before childId is linked. Passing
		/// the id of the current owner breaks that link and then forms it again.
		/// </summary>
		public void SetBusinessOwnerForServiceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearBusinessOwnerForServiceById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("BusinessOwnerForService"), parentId, new Guid[] {childId});
		}

		public ServiceLevelAgreement[] GetSLAForService(Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			return GetSLAForServiceById(service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The association is many-valued: every linked SLA comes back in the array, unlike the
		/// owner getters, which keep only the first.
		/// </summary>
		public ServiceLevelAgreement[] GetSLAForServiceById(Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			return (ServiceLevelAgreement[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "SLAForService", Type.GetType("ElroLia.Service"), Type.GetType("ElroLia.ServiceLevelAgreement"), nsName, token, useHttps);
		}

		public void ClearSLAForService(Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			ClearSLAForServiceById(service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every SLA link found by the lookup in one call, converting the fetched resources
		/// back to ids. A null or empty result skips the call.
		/// </summary>
		public void ClearSLAForServiceById(Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceLevelAgreement[] answer = (ServiceLevelAgreement[]) GetSLAForServiceById(serviceId, nsName, token, useHttps);
			if (answer != null && answer.Length > 0) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SLAForService"), serviceId, ServiceHelper.BuildGuidsFromResources(answer));
			}
		}

		public void RemoveSLAForService(ServiceLevelAgreement[] sLA, Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			RemoveSLAForServiceById(ServiceHelper.BuildGuidsFromResources(sLA), service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Passes only the given ids to BreakAssociation, whereas ClearSLAForServiceById passes
		/// every linked id. A null or empty array skips the call.
		/// </summary>
		public void RemoveSLAForServiceById(Guid[] sLAIds, Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if (sLAIds != null && sLAIds.Length > 0) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SLAForService"), serviceId, sLAIds);
			}
		}

		public void SetSLAForService(Service service, ServiceLevelAgreement sLA, String nsName, ProxySecurityToken token, bool useHttps) {
			SetSLAForServiceById(service.Id, sLA.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// SLAs are read as a list, yet this setter clears all of them before linking childId. It
		/// therefore replaces the whole set with the one given SLA rather than adding to it.
		/// </summary>
		public void SetSLAForServiceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearSLAForServiceById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("SLAForService"), parentId, new Guid[] {childId});
		}

		public Asset[] GetDependentCIsForService(Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			return GetDependentCIsForServiceById(service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Many-valued like the SLA getter. It returns every asset on the DependentCIsForService
		/// association, cast to Asset[].
		/// </summary>
		public Asset[] GetDependentCIsForServiceById(Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "DependentCIsForService", Type.GetType("ElroLia.Service"), Type.GetType("ElroLia.Asset"), nsName, token, useHttps);
		}

		public void ClearDependentCIsForService(Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			ClearDependentCIsForServiceById(service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all linked assets in one call. Nothing is sent when the lookup returns null or an
		/// empty array.
		/// </summary>
		public void ClearDependentCIsForServiceById(Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			Asset[] answer = (Asset[]) GetDependentCIsForServiceById(serviceId, nsName, token, useHttps);
			if (answer != null && answer.Length > 0) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DependentCIsForService"), serviceId, ServiceHelper.BuildGuidsFromResources(answer));
			}
		}

		public void RemoveDependentCIsForService(Asset[] dependentCIs, Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			RemoveDependentCIsForServiceById(ServiceHelper.BuildGuidsFromResources(dependentCIs), service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed asset ids. A null or empty array skips the remote call.
		/// </summary>
		public void RemoveDependentCIsForServiceById(Guid[] dependentCIsIds, Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if (dependentCIsIds != null && dependentCIsIds.Length > 0) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DependentCIsForService"), serviceId, dependentCIsIds);
			}
		}

		public void SetDependentCIsForService(Service service, Asset dependentCIs, String nsName, ProxySecurityToken token, bool useHttps) {
			SetDependentCIsForServiceById(service.Id, dependentCIs.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Like SetSLAForServiceById, it clears every dependent asset before linking childId, so
		/// calling it in a loop over several assets leaves only the last one linked by this code.
		/// </summary>
		public void SetDependentCIsForServiceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearDependentCIsForServiceById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DependentCIsForService"), parentId, new Guid[] {childId});
		}

		public User GetITOwnerForService(Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			return GetITOwnerForServiceById(service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Uses the same first-element-or-null rule as the business owner getter, over the
		/// ITOwnerForService association.
		/// </summary>
		public User GetITOwnerForServiceById(Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			User[] answer = (User[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "ITOwnerForService", Type.GetType("ElroLia.Service"), Type.GetType("ElroLia.User"), nsName, token, useHttps);
			if (answer.Length > 0) {
				return answer[0];
			}
			return null;
		}

		public void ClearITOwnerForService(Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			ClearITOwnerForServiceById(service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the first IT owner returned by the getter, and does nothing when the getter
		/// returns null.
		/// </summary>
		public void ClearITOwnerForServiceById(Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			User answer = this.GetITOwnerForServiceById(serviceId, nsName, token, useHttps);
			if (answer != null) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ITOwnerForService"), serviceId, new Guid[] {answer.Id});
			}
		}

		public void SetITOwnerForService(Service service, User iTOwner, String nsName, ProxySecurityToken token, bool useHttps) {
			SetITOwnerForServiceById(service.Id, iTOwner.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the current IT owner, then links childId as the only child passed to
		/// FormAssociation.
		/// </summary>
		public void SetITOwnerForServiceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearITOwnerForServiceById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ITOwnerForService"), parentId, new Guid[] {childId});
		}

		/// <summary>
		/// System here is the ElroLia.System resource type, not the System namespace, which is why
		/// the casts name it directly.
		/// </summary>
		public System[] GetSupportingSystemsForService(Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			return GetSupportingSystemsForServiceById(service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Many-valued: returns every supporting system linked to the service.
		/// </summary>
		public System[] GetSupportingSystemsForServiceById(Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			return (System[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "SupportingSystemsForService", Type.GetType("ElroLia.Service"), Type.GetType("ElroLia.System"), nsName, token, useHttps);
		}

		public void ClearSupportingSystemsForService(Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			ClearSupportingSystemsForServiceById(service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every linked supporting system in one call, using ids rebuilt from the fetched
		/// resources.
		/// </summary>
		public void ClearSupportingSystemsForServiceById(Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			System[] answer = (System[]) GetSupportingSystemsForServiceById(serviceId, nsName, token, useHttps);
			if (answer != null && answer.Length > 0) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SupportingSystemsForService"), serviceId, ServiceHelper.BuildGuidsFromResources(answer));
			}
		}

		public void RemoveSupportingSystemsForService(System[] supportingSystems, Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			RemoveSupportingSystemsForServiceById(ServiceHelper.BuildGuidsFromResources(supportingSystems), service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed system ids. A null or empty array skips the remote call.
		/// </summary>
		public void RemoveSupportingSystemsForServiceById(Guid[] supportingSystemsIds, Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if (supportingSystemsIds != null && supportingSystemsIds.Length > 0) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SupportingSystemsForService"), serviceId, supportingSystemsIds);
			}
		}

		public void SetSupportingSystemsForService(Service service, System supportingSystems, String nsName, ProxySecurityToken token, bool useHttps) {
			SetSupportingSystemsForServiceById(service.Id, supportingSystems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears all supporting systems before linking childId, so the set is replaced, not
		/// extended.
		/// </summary>
		public void SetSupportingSystemsForServiceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearSupportingSystemsForServiceById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("SupportingSystemsForService"), parentId, new Guid[] {childId});
		}

		public User GetChangeOwnerForService(Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			return GetChangeOwnerForServiceById(service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Uses the first-element-or-null rule over ChangeOwnerForService. Any extra linked users
		/// are ignored.
		/// </summary>
		public User GetChangeOwnerForServiceById(Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			User[] answer = (User[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "ChangeOwnerForService", Type.GetType("ElroLia.Service"), Type.GetType("ElroLia.User"), nsName, token, useHttps);
			if (answer.Length > 0) {
				return answer[0];
			}
			return null;
		}

		public void ClearChangeOwnerForService(Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			ClearChangeOwnerForServiceById(service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the single change owner found by the getter. When none is linked, no call is
		/// made.
		/// </summary>
		public void ClearChangeOwnerForServiceById(Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			User answer = this.GetChangeOwnerForServiceById(serviceId, nsName, token, useHttps);
			if (answer != null) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ChangeOwnerForService"), serviceId, new Guid[] {answer.Id});
			}
		}

		public void SetChangeOwnerForService(Service service, User changeOwner, String nsName, ProxySecurityToken token, bool useHttps) {
			SetChangeOwnerForServiceById(service.Id, changeOwner.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear runs before FormAssociation, so the previous change owner is unlinked first.
		/// </summary>
		public void SetChangeOwnerForServiceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearChangeOwnerForServiceById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ChangeOwnerForService"), parentId, new Guid[] {childId});
		}

		public InventoryRule GetIsInstalledForService(Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			return GetIsInstalledForServiceById(service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first InventoryRule on IsInstalledForService, or null when none is linked.
		/// </summary>
		public InventoryRule GetIsInstalledForServiceById(Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			InventoryRule[] answer = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "IsInstalledForService", Type.GetType("ElroLia.Service"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			if (answer.Length > 0) {
				return answer[0];
			}
			return null;
		}

		public void ClearIsInstalledForService(Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			ClearIsInstalledForServiceById(service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the rule the getter returned. A null result skips BreakAssociation.
		/// </summary>
		public void ClearIsInstalledForServiceById(Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule answer = this.GetIsInstalledForServiceById(serviceId, nsName, token, useHttps);
			if (answer != null) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForService"), serviceId, new Guid[] {answer.Id});
			}
		}

		public void SetIsInstalledForService(Service service, InventoryRule isInstalled, String nsName, ProxySecurityToken token, bool useHttps) {
			SetIsInstalledForServiceById(service.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the installed rule: it clears the current link, then forms one with childId.
		/// </summary>
		public void SetIsInstalledForServiceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsInstalledForServiceById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForService"), parentId, new Guid[] {childId});
		}

		public InventoryRule GetIsApplicableForService(Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			return GetIsApplicableForServiceById(service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same first-element-or-null rule, over the IsApplicableForService association.
		/// </summary>
		public InventoryRule GetIsApplicableForServiceById(Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			InventoryRule[] answer = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(serviceId, "IsApplicableForService", Type.GetType("ElroLia.Service"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
			if (answer.Length > 0) {
				return answer[0];
			}
			return null;
		}

		public void ClearIsApplicableForService(Service service, String nsName, ProxySecurityToken token, bool useHttps) {
			ClearIsApplicableForServiceById(service.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the one applicable rule found, if any. Extra linked rules beyond the first are
		/// not touched by this call.
		/// </summary>
		public void ClearIsApplicableForServiceById(Guid serviceId, String nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule answer = this.GetIsApplicableForServiceById(serviceId, nsName, token, useHttps);
			if (answer != null) {
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForService"), serviceId, new Guid[] {answer.Id});
			}
		}

		/// <summary>
		/// Reads service.Id and isApplicable.Id before forwarding, so both arguments must be
		/// non-null.
		/// </summary>
		public void SetIsApplicableForService(Service service, InventoryRule isApplicable, String nsName, ProxySecurityToken token, bool useHttps) {
			SetIsApplicableForServiceById(service.Id, isApplicable.Id, nsName, token, useHttps);
		}
	}
}
