/*
 * Saves and deletes digital certificate resources through a ResourceModelService proxy, and edits
 * the certificate's links to service desk changes, problems and incidents and to inventory rules;
 * it also loads disk subsystem resources. Methods that reach the server get their proxy, or pass
 * their arguments to ServiceHelper, from nsName, token and useHttps on every call, and no field of
 * the class is used here. The overloads that take a DigitalCertificate or a related object only
 * pass its Id on to the matching ById method. Reads go through ServiceHelper by association name,
 * while writes turn the same name into a Guid with EnumHelper and call FormAssociation or
 * BreakAssociation. Each Set method clears the existing links of its kind before it forms the new
 * one.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;
namespace LorveTra {
	public partial class ResourceService
		{

			/// <summary>
			/// Saves a certificate and returns the ResourceGUID of the data that was sent. A
			/// certificate whose Id is Guid.Empty is first created on the server, and the server's
			/// id, owner namespace, create date and creator are copied onto the caller's object, so
			/// the argument is changed in place. The whole save then goes through SaveResource, and
			/// the dirty attributes are cleared only if it succeeds.
			/// </summary>
			public Guid SaveDigitalCertificate(DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				bool flag = false;
				// Guid.Empty marks a certificate that has never been stored. Any other Id goes
				// straight to the update path, so an Id made up by the caller that the server does
				// not know is not created here.
				if (digitalCertificate.Id.Equals(Guid.Empty))
				{
					flag = true;
					// Only the name and description go into the new record at this point. Every
					// other attribute reaches the server through the SaveResource call below. The
					// type is looked up by its full name, so renaming the DigitalCertificate class
					// or moving it out of the LorveTra namespace makes Type.GetType return null.
					DigitalCertificate checkedOutResource = (DigitalCertificate) ServiceHelper.CreateResource(digitalCertificate.Name, digitalCertificate.Description, Type.GetType("LorveTra.DigitalCertificate"), nsName, token, useHttps);
					// The new id is written through SetProtectedInfo under the key "_id". Because
					// this happens before the resource data is built, the save below and its error
					// message carry the server-assigned id instead of Guid.Empty.
					digitalCertificate.SetProtectedInfo("_id", checkedOutResource.Id);
					// The owner namespace, create date and creator are taken from the server
					// record, so the data built next reflects that record rather than whatever the
					// caller's object held.
					digitalCertificate.OwnerNSGUID = checkedOutResource.OwnerNSGUID;
					digitalCertificate.CreateDate = checkedOutResource.CreateDate;
					digitalCertificate.CreatedBy = checkedOutResource.CreatedBy;
				}
				// This data is built only after the create branch, so for a new certificate it
				// already reflects the id and the metadata copied above.
				ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(digitalCertificate);
				ArrayList list = new ArrayList();
				new ArrayList();
				// Nothing adds to list, so ClassData becomes a DataClassData array of length zero,
				// whatever CreateResourceDataFromResource put there.
				resourceData.ClassData = (DataClassData[]) list.ToArray(typeof(DataClassData));
				try
				{
					// An exception of any type is wrapped in a plain Exception whose message names
					// the type and the Id, as in "Error saving resource: DigitalCertificate - "
					// followed by the guid, and the original is kept as InnerException. For a new
					// certificate the create step has already run, and nothing here removes that
					// record when this call fails.
					service.SaveResource(resourceData);
				}
				catch (Exception exception)
				{
					throw new Exception(string.Format("Error saving resource: {0} - {1}", "DigitalCertificate", digitalCertificate.Id), exception);
				}
				// This line runs only when SaveResource returned, so after a failure the dirty
				// attributes stay set on the object.
				digitalCertificate.ClearDirtyAttributes();
				if (flag)
				{
					flag = true;
					new DataClassData();
				}
				// For a new certificate this value is read from data built after the server id was
				// set on the object.
				return resourceData.ResourceGUID;
			}

			/// <summary>
			/// Only the Id is used. A certificate that was never saved passes Guid.Empty on as it
			/// is.
			/// </summary>
			public void DeleteDigitalCertificate(DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				this.DeleteDigitalCertificateById(digitalCertificate.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// The Id goes to DeleteResource without a check, and no association is cleared here
			/// first. What happens to existing links, or to an unknown or empty Id, is left to the
			/// server.
			/// </summary>
			public void DeleteDigitalCertificateById(Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				service.DeleteResource(digitalCertificateId);
			}

			/// <summary>
			/// The certificate must not be null, because its Id is read directly.
			/// </summary>
			public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForDigitalCertificate(DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				return this.GetServiceDeskChangesAffectingResourceForDigitalCertificateById(digitalCertificate.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Returns the changes linked under the association name
			/// ServiceDeskChangesAffectingResourceForDigitalCertificate, with parent and child
			/// types resolved by full name and the result cast to ServiceDeskChange[]. The same
			/// name is given to EnumHelper in the Clear, Remove and Set methods. Reads go by the
			/// name and writes by the Guid derived from it, so the two spellings must match.
			/// </summary>
			public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForDigitalCertificateById(Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				return (ServiceDeskChange[]) ServiceHelper.GetAssociatedResourcesForParent(digitalCertificateId, "ServiceDeskChangesAffectingResourceForDigitalCertificate", Type.GetType("LorveTra.DigitalCertificate"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
			}
			public void ClearServiceDeskChangesAffectingResourceForDigitalCertificate(DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				this.ClearServiceDeskChangesAffectingResourceForDigitalCertificateById(digitalCertificate.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Unlinks every change that is currently linked. The current list is read first, and
			/// when it is null or empty no BreakAssociation call is made. Otherwise
			/// BuildGuidsFromResources turns the list into ids, and a single call breaks them all.
			/// The proxy is obtained before the read, and the read makes its own helper call with
			/// the same credentials.
			/// </summary>
			public void ClearServiceDeskChangesAffectingResourceForDigitalCertificateById(Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				ServiceDeskChange[] serviceDeskChangesAffectingResourceForDigitalCertificateById = this.GetServiceDeskChangesAffectingResourceForDigitalCertificateById(digitalCertificateId, nsName, token, useHttps);
				if ((serviceDeskChangesAffectingResourceForDigitalCertificateById != null) && (serviceDeskChangesAffectingResourceForDigitalCertificateById.Length > 0))
				{
					service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDigitalCertificate"), digitalCertificateId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResourceForDigitalCertificateById));
				}
			}

			/// <summary>
			/// Unlike Clear, this unlinks only the changes passed in. Their ids are taken from the
			/// objects by BuildGuidsFromResources before any server call.
			/// </summary>
			public void RemoveServiceDeskChangesAffectingResourceForDigitalCertificate(ServiceDeskChange[] serviceDeskChangesAffectingResource, DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				this.RemoveServiceDeskChangesAffectingResourceForDigitalCertificateById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), digitalCertificate.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// A null or empty id array returns without contacting the server. Otherwise every
			/// given id goes to one BreakAssociation call, and ids that are not linked are left for
			/// the server to handle.
			/// </summary>
			public void RemoveServiceDeskChangesAffectingResourceForDigitalCertificateById(Guid[] serviceDeskChangesAffectingResourceIds, Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				if ((serviceDeskChangesAffectingResourceIds != null) && (serviceDeskChangesAffectingResourceIds.Length > 0))
				{
					service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDigitalCertificate"), digitalCertificateId, serviceDeskChangesAffectingResourceIds);
				}
			}

			public void SetServiceDeskChangesAffectingResourceForDigitalCertificate(DigitalCertificate digitalCertificate, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				this.SetServiceDeskChangesAffectingResourceForDigitalCertificateById(digitalCertificate.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// This replaces the links rather than adding one. Although the association can hold
			/// many changes, all current ones are unlinked first, so a certificate linked to
			/// changes A and B ends up linked only to C after C is set. Clearing must come before
			/// FormAssociation, because Clear reads the current list and would otherwise unlink C
			/// as well. The two calls are separate, so a failure between them leaves the
			/// certificate with no linked change.
			/// </summary>
			public void SetServiceDeskChangesAffectingResourceForDigitalCertificateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				this.ClearServiceDeskChangesAffectingResourceForDigitalCertificateById(parentId, nsName, token, useHttps);
				service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDigitalCertificate"), parentId, new Guid[] { childId });
			}

			public ServiceDeskProblem[] GetServiceDeskProblemsForDigitalCertificate(DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				return this.GetServiceDeskProblemsForDigitalCertificateById(digitalCertificate.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// This follows the same pattern as the change association, under the name
			/// ServiceDeskProblemsForDigitalCertificate with ServiceDeskProblem as the child type.
			/// </summary>
			public ServiceDeskProblem[] GetServiceDeskProblemsForDigitalCertificateById(Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				return (ServiceDeskProblem[]) ServiceHelper.GetAssociatedResourcesForParent(digitalCertificateId, "ServiceDeskProblemsForDigitalCertificate", Type.GetType("LorveTra.DigitalCertificate"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
			}
			public void ClearServiceDeskProblemsForDigitalCertificate(DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				this.ClearServiceDeskProblemsForDigitalCertificateById(digitalCertificate.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Reads the linked problems and breaks them all in one call. A null or empty list
			/// means no server call is made.
			/// </summary>
			public void ClearServiceDeskProblemsForDigitalCertificateById(Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				ServiceDeskProblem[] serviceDeskProblemsForDigitalCertificateById = this.GetServiceDeskProblemsForDigitalCertificateById(digitalCertificateId, nsName, token, useHttps);
				if ((serviceDeskProblemsForDigitalCertificateById != null) && (serviceDeskProblemsForDigitalCertificateById.Length > 0))
				{
					service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDigitalCertificate"), digitalCertificateId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblemsForDigitalCertificateById));
				}
			}

			public void RemoveServiceDeskProblemsForDigitalCertificate(ServiceDeskProblem[] serviceDeskProblems, DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				// The problem objects are turned into ids before the ById form runs, so each
				// element must carry its Id.
				this.RemoveServiceDeskProblemsForDigitalCertificateById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), digitalCertificate.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Only the given problem ids are unlinked, and any other linked problems stay. A null
			/// or empty array leaves the server untouched.
			/// </summary>
			public void RemoveServiceDeskProblemsForDigitalCertificateById(Guid[] serviceDeskProblemsIds, Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				if ((serviceDeskProblemsIds != null) && (serviceDeskProblemsIds.Length > 0))
				{
					service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDigitalCertificate"), digitalCertificateId, serviceDeskProblemsIds);
				}
			}

			public void SetServiceDeskProblemsForDigitalCertificate(DigitalCertificate digitalCertificate, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				this.SetServiceDeskProblemsForDigitalCertificateById(digitalCertificate.Id, serviceDeskProblems.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Clears all linked problems, then links only childId. Setting P1 and then P2 leaves
			/// just P2 linked, even though the getter returns an array.
			/// </summary>
			public void SetServiceDeskProblemsForDigitalCertificateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				this.ClearServiceDeskProblemsForDigitalCertificateById(parentId, nsName, token, useHttps);
				service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDigitalCertificate"), parentId, new Guid[] { childId });
			}

			public InventoryRule GetIsInstalledForDigitalCertificate(DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				return this.GetIsInstalledForDigitalCertificateById(digitalCertificate.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// This association is read as holding a single value. The first element of the
			/// returned array is given back, and an empty array yields null. When two rules are
			/// linked, which one comes first depends on the order the helper returns them in.
			/// </summary>
			public InventoryRule GetIsInstalledForDigitalCertificateById(Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				InventoryRule[] isInstalledForDigitalCertificate = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(digitalCertificateId, "IsInstalledForDigitalCertificate", Type.GetType("LorveTra.DigitalCertificate"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
				if (isInstalledForDigitalCertificate.Length > 0)
				{
					return isInstalledForDigitalCertificate[0];
				}
				return null;
			}
			public void ClearIsInstalledForDigitalCertificate(DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				this.ClearIsInstalledForDigitalCertificateById(digitalCertificate.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Only the rule the getter returns is unlinked. If two rules are linked, one call
			/// unlinks the first and leaves the second. A null result skips the server call.
			/// </summary>
			public void ClearIsInstalledForDigitalCertificateById(Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				InventoryRule isInstalledForDigitalCertificateById = this.GetIsInstalledForDigitalCertificateById(digitalCertificateId, nsName, token, useHttps);
				if (isInstalledForDigitalCertificateById != null)
				{
					service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDigitalCertificate"), digitalCertificateId, new Guid[] { isInstalledForDigitalCertificateById.Id });
				}
			}

			public void SetIsInstalledForDigitalCertificate(DigitalCertificate digitalCertificate, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				this.SetIsInstalledForDigitalCertificateById(digitalCertificate.Id, isInstalled.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// The existing rule is unlinked before the new one is formed. A certificate linked to
			/// rule R1 then ends up linked only to R2, and reversing the two steps would unlink R2
			/// again.
			/// </summary>
			public void SetIsInstalledForDigitalCertificateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				this.ClearIsInstalledForDigitalCertificateById(parentId, nsName, token, useHttps);
				service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForDigitalCertificate"), parentId, new Guid[] { childId });
			}

			public InventoryRule GetIsApplicableForDigitalCertificate(DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				return this.GetIsApplicableForDigitalCertificateById(digitalCertificate.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// This reads like IsInstalled but uses the name IsApplicableForDigitalCertificate.
			/// Both associations point at InventoryRule, so only the name decides which link is
			/// read.
			/// </summary>
			public InventoryRule GetIsApplicableForDigitalCertificateById(Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				InventoryRule[] isApplicableForDigitalCertificate = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(digitalCertificateId, "IsApplicableForDigitalCertificate", Type.GetType("LorveTra.DigitalCertificate"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
				if (isApplicableForDigitalCertificate.Length > 0)
				{
					return isApplicableForDigitalCertificate[0];
				}
				return null;
			}
			public void ClearIsApplicableForDigitalCertificate(DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				this.ClearIsApplicableForDigitalCertificateById(digitalCertificate.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Breaks the link to the single rule the getter returns, and makes no server call when
			/// that rule is null.
			/// </summary>
			public void ClearIsApplicableForDigitalCertificateById(Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				InventoryRule isApplicableForDigitalCertificateById = this.GetIsApplicableForDigitalCertificateById(digitalCertificateId, nsName, token, useHttps);
				if (isApplicableForDigitalCertificateById != null)
				{
					service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDigitalCertificate"), digitalCertificateId, new Guid[] { isApplicableForDigitalCertificateById.Id });
				}
			}

			public void SetIsApplicableForDigitalCertificate(DigitalCertificate digitalCertificate, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				this.SetIsApplicableForDigitalCertificateById(digitalCertificate.Id, isApplicable.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Clears the current applicable rule, then links childId, so at most one rule is
			/// linked afterwards from this method's point of view.
			/// </summary>
			public void SetIsApplicableForDigitalCertificateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				this.ClearIsApplicableForDigitalCertificateById(parentId, nsName, token, useHttps);
				service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForDigitalCertificate"), parentId, new Guid[] { childId });
			}

			public ServiceDeskIncident[] GetServiceDeskIncidentsForDigitalCertificate(DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				return this.GetServiceDeskIncidentsForDigitalCertificateById(digitalCertificate.Id, nsName, token, useHttps);
			}

			public ServiceDeskIncident[] GetServiceDeskIncidentsForDigitalCertificateById(Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				return (ServiceDeskIncident[]) ServiceHelper.GetAssociatedResourcesForParent(digitalCertificateId, "ServiceDeskIncidentsForDigitalCertificate", Type.GetType("LorveTra.DigitalCertificate"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
			}
			public void ClearServiceDeskIncidentsForDigitalCertificate(DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				this.ClearServiceDeskIncidentsForDigitalCertificateById(digitalCertificate.Id, nsName, token, useHttps);
			}

			public void ClearServiceDeskIncidentsForDigitalCertificateById(Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				ServiceDeskIncident[] serviceDeskIncidentsForDigitalCertificateById = this.GetServiceDeskIncidentsForDigitalCertificateById(digitalCertificateId, nsName, token, useHttps);
				if ((serviceDeskIncidentsForDigitalCertificateById != null) && (serviceDeskIncidentsForDigitalCertificateById.Length > 0))
				{
					service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDigitalCertificate"), digitalCertificateId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidentsForDigitalCertificateById));
				}
			}

			public void RemoveServiceDeskIncidentsForDigitalCertificate(ServiceDeskIncident[] serviceDeskIncidents, DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				this.RemoveServiceDeskIncidentsForDigitalCertificateById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), digitalCertificate.Id, nsName, token, useHttps);
			}

			public void RemoveServiceDeskIncidentsForDigitalCertificateById(Guid[] serviceDeskIncidentsIds, Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				if ((serviceDeskIncidentsIds != null) && (serviceDeskIncidentsIds.Length > 0))
				{
					service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDigitalCertificate"), digitalCertificateId, serviceDeskIncidentsIds);
				}
			}

			public void SetServiceDeskIncidentsForDigitalCertificate(DigitalCertificate digitalCertificate, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				this.SetServiceDeskIncidentsForDigitalCertificateById(digitalCertificate.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
			}

			public void SetServiceDeskIncidentsForDigitalCertificateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				this.ClearServiceDeskIncidentsForDigitalCertificateById(parentId, nsName, token, useHttps);
				service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDigitalCertificate"), parentId, new Guid[] { childId });
			}

			public InventoryRule GetIsUpgradableForDigitalCertificate(DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				return this.GetIsUpgradableForDigitalCertificateById(digitalCertificate.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// This is the third single-valued InventoryRule link, under
			/// IsUpgradableForDigitalCertificate. It returns the first element or null in the same
			/// way.
			/// </summary>
			public InventoryRule GetIsUpgradableForDigitalCertificateById(Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				InventoryRule[] isUpgradableForDigitalCertificate = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(digitalCertificateId, "IsUpgradableForDigitalCertificate", Type.GetType("LorveTra.DigitalCertificate"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
				if (isUpgradableForDigitalCertificate.Length > 0)
				{
					return isUpgradableForDigitalCertificate[0];
				}
				return null;
			}
			public void ClearIsUpgradableForDigitalCertificate(DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				this.ClearIsUpgradableForDigitalCertificateById(digitalCertificate.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// With several upgradable rules linked, only the first returned one is unlinked per
			/// call.
			/// </summary>
			public void ClearIsUpgradableForDigitalCertificateById(Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				InventoryRule isUpgradableForDigitalCertificateById = this.GetIsUpgradableForDigitalCertificateById(digitalCertificateId, nsName, token, useHttps);
				if (isUpgradableForDigitalCertificateById != null)
				{
					service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForDigitalCertificate"), digitalCertificateId, new Guid[] { isUpgradableForDigitalCertificateById.Id });
				}
			}

			public void SetIsUpgradableForDigitalCertificate(DigitalCertificate digitalCertificate, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				this.SetIsUpgradableForDigitalCertificateById(digitalCertificate.Id, isUpgradable.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Clear runs first, so the rule linked before is dropped and childId becomes the only
			/// rule this method leaves in place, provided at most one rule was linked before.
			/// </summary>
			public void SetIsUpgradableForDigitalCertificateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				this.ClearIsUpgradableForDigitalCertificateById(parentId, nsName, token, useHttps);
				service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForDigitalCertificate"), parentId, new Guid[] { childId });
			}

			public InventoryRule[] GetDefaultPackagePolicyForDigitalCertificate(DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				return this.GetDefaultPackagePolicyForDigitalCertificateById(digitalCertificate.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Unlike the other three InventoryRule associations, this one is returned as the full
			/// array, with no reduction to one element.
			/// </summary>
			public InventoryRule[] GetDefaultPackagePolicyForDigitalCertificateById(Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(digitalCertificateId, "DefaultPackagePolicyForDigitalCertificate", Type.GetType("LorveTra.DigitalCertificate"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			}
			public void ClearDefaultPackagePolicyForDigitalCertificate(DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				this.ClearDefaultPackagePolicyForDigitalCertificateById(digitalCertificate.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Breaks every linked policy rule in one call, and skips the call when the list is
			/// null or empty.
			/// </summary>
			public void ClearDefaultPackagePolicyForDigitalCertificateById(Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				InventoryRule[] defaultPackagePolicyForDigitalCertificateById = this.GetDefaultPackagePolicyForDigitalCertificateById(digitalCertificateId, nsName, token, useHttps);
				if ((defaultPackagePolicyForDigitalCertificateById != null) && (defaultPackagePolicyForDigitalCertificateById.Length > 0))
				{
					service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDigitalCertificate"), digitalCertificateId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicyForDigitalCertificateById));
				}
			}

			public void RemoveDefaultPackagePolicyForDigitalCertificate(InventoryRule[] defaultPackagePolicy, DigitalCertificate digitalCertificate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				this.RemoveDefaultPackagePolicyForDigitalCertificateById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), digitalCertificate.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Only the given policy ids are unlinked, and the rest stay linked. An empty or null
			/// array makes no call.
			/// </summary>
			public void RemoveDefaultPackagePolicyForDigitalCertificateById(Guid[] defaultPackagePolicyIds, Guid digitalCertificateId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				if ((defaultPackagePolicyIds != null) && (defaultPackagePolicyIds.Length > 0))
				{
					service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDigitalCertificate"), digitalCertificateId, defaultPackagePolicyIds);
				}
			}

			public void SetDefaultPackagePolicyForDigitalCertificate(DigitalCertificate digitalCertificate, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				this.SetDefaultPackagePolicyForDigitalCertificateById(digitalCertificate.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Even though the getter returns many rules, Set leaves one. Policies P1 and P2 become
			/// just P3 after P3 is set.
			/// </summary>
			public void SetDefaultPackagePolicyForDigitalCertificateById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
				this.ClearDefaultPackagePolicyForDigitalCertificateById(parentId, nsName, token, useHttps);
				service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDigitalCertificate"), parentId, new Guid[] { childId });
			}

			public DiskSubsystem[] GetDiskSubsystemByIds(Guid[] ids, DiskSubsystemDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				// Loads the disk subsystems with the given ids. fetchDataWith is passed to the
				// helper unchanged, and the result is cast to DiskSubsystem[].
				return (DiskSubsystem[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.DiskSubsystem"), nsName, token, useHttps);
			}


			public DiskSubsystem[] GetAllDiskSubsystems(DiskSubsystemDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
			{
				// Returns every DiskSubsystem resource that the helper finds for the type, in one
				// array, with fetchDataWith passed through unchanged.
				return (DiskSubsystem[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.DiskSubsystem"), fetchDataWith, nsName, token, useHttps);
			}
		}
}
